/*
 * Shows the parts table as an editable grid, with a vendor combo box filled from the vendor table
 * plus one blank entry. The constructor loads vendors and parts, then wires the view's save,
 * delete, sort and refresh events and the static VENDOR and PART change events to handlers here. A
 * save first adds any vendor name the user typed, then saves the bound PART table and turns
 * duplicate or missing-name exceptions into messages. SaveInProgress is set while this presenter
 * saves or deletes, and the part added or updated handlers skip their grid reload while it is set.
 * ReloadGrid is cleared for the length of a save and set again afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.Interfaces;
using VehicleManager.Presenters;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public class PartPresenter : DataEntryControlPresenterBase
    {
        public PartPresenter(PartView partView)
            : base(partView)
        {
            // DeletePartEntry passes IdColumnName to Find to locate the row it removes.
            IdColumnName = "PARTID";
            RecordType = "Parts";
            // The sort order is read from saved settings, and KzDataGridView_Sorted writes it back
            // whenever the user sorts.
            SortExpression = Common.AppSettings.Default.SortExpressionParts;
            
            BindVendorComboBox();
            LoadDataAndGridView(null);
            // All three vendor events rebuild the combo box, so vendors changed elsewhere show up
            // in this view's list.
            VENDOR.VendorAdded += CurrentVendors_VendorChanged;
            VENDOR.VendorDeleted += CurrentVendors_VendorChanged;
            VENDOR.VendorUpdated += CurrentVendors_VendorChanged;
            DataEntryView.SaveEntry += UpdateModel;
            DataEntryView.DeleteEntry += DeletePartEntry;
            DataEntryView.EntryGridView.Sorted += KzDataGridView_Sorted;
            DataEntryView.RefreshClicked += DataEntryView_RefreshClicked;
            // A part added or updated elsewhere reloads the grid and reselects that part, unless
            // this presenter is itself saving.
            PART.PartAdded += PART_PartAdded;
            PART.PartUpdated += PART_PartUpdated;
        }

        private void BindVendorComboBox()
        {
            VENDOR vendors = new VENDOR();
            vendors.LoadAll();
            // Add a blank vendor item
            DataRow newRow = vendors.DefaultView.Table.NewRow();
            // The blank row has a null VENDORID so a part can be left without a vendor, and the
            // ascending COMPANYNAME sort puts its empty name first.
            newRow["VENDORID"] = DBNull.Value;
            newRow["COMPANYNAME"] = string.Empty;
            vendors.DefaultView.Table.Rows.Add(newRow);

            vendors.Sort = "COMPANYNAME ASC";  

            ((PartView)DataEntryView).VendorDataSource = vendors;

            ((PartView)DataEntryView).BindSelectedVendor();
        }

        /// <summary>
        /// If a new vendor was entered in the parts tab, then add it to the database and 
        /// get the id
        /// </summary>
        private void AddVendorIfNew()
        {
            // A VendorID of -1 together with non-blank text is taken as a newly typed vendor name;
            // text of only spaces trims to empty and adds nothing.
            if (((PartView)DataEntryView).VendorID == -1 && ((PartView)DataEntryView).VendorName.Trim().Length > 0)
            {
                VENDOR vendor = new VENDOR();
                vendor.AddNew();
                vendor.COMPANYNAME = ((PartView)DataEntryView).VendorName;
                // After the save the combo box is rebuilt, so the new vendor's row is in its list
                // before the view's VendorID is set to the new key.
                vendor.Save();
                // Refresh the VendorID on the view
                BindVendorComboBox();
                ((PartView)DataEntryView).VendorID = vendor.VENDORID;
            }
        }

        private void LoadDataAndGridView(int? partid)
        {
            PART parts = new PART();
            parts.LoadAll();

            LoadGridView(parts);

            // With an id given, the reloaded grid moves back to that part; for example
            // LoadDataAndGridView(12) finds the row whose partid is 12 and makes it current.
            if (partid != null)
            {
                // Re-select the last selected record
                try
                {
                    // Any exception from the lookup or the position change is swallowed, so a
                    // failed reselect leaves the grid where the load put it.
                    int idx = DataEntryView.GridViewBindingSource.Find("partid", partid);
                    DataEntryView.GridViewBindingSource.Position = idx;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Checks the expenses table to see if any expenses reference the supplied part id
        /// </summary>
        private bool PartIsUsedOnExpense(int partID)
        {
            EXPENSE expense = new EXPENSE();
            expense.Where.PART_ID.Value = partID;
            expense.Where.PART_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            expense.Query.Load();
            // True as soon as one or more expense rows carry this PART_ID.
            return expense.RowCount > 0;
        }

        private bool ConfirmPartDelete()
        {
            string caption = "Delete part and related expenses?";
            var msg = "This part is used on existing expenses in the service log." + Environment.NewLine +
                      "If you delete the part, the expenses will be removed also." + Environment.NewLine +
                      "Are you sure you want to delete this part and all related expenses?";
            var answer =  MessageBoxYesNoQuestion.Show(msg, caption);
            // Only an explicit Yes confirms the delete; any other answer keeps the part.
            return answer == DialogResult.Yes;
        }

        private void UpdateModel(object sender, EventArgs e)
        {
            // Data must be valid to update the model
            if (!((PartView)DataEntryView).ValidateForm())
                return;

            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            try
            {
                // If a new vendor was added during editing, then add it before saving the part
                AddVendorIfNew();

                // The current record is remembered so that the same row can be selected again once
                // the save is done.
                LastSelectedRecord = DataEntryView.GridViewBindingSource.Current;
                DataEntryView.SaveInProgress = true;
                // EndEdit commits pending cell edits into the bound table so that Save writes
                // them.
                DataEntryView.GridViewBindingSource.EndEdit();
                ReloadGrid = false;
                ((PART)DataEntryView.GridViewBindingSource.DataSource).Save();
                DataEntryView.IsDirty = false;

                // Restore position
                var newPos = DataEntryView.GridViewBindingSource.CurrencyManager.List.IndexOf(LastSelectedRecord);
                // IndexOf returns -1 when the record is no longer in the list, and then the
                // position is left unchanged.
                if (newPos >= 0)
                {
                    DataEntryView.GridViewBindingSource.Position = newPos;
                }
            }
            catch (DuplicatePartNameAndNumberException)
            {
                // A duplicate name and number together is refused outright; unlike the number-only
                // case below, the user gets no override.
                MessageBoxInformation.Show("A matching part name and number has already been entered in the database. Duplicate entries cannot be added.",
                    "Duplicate Part Name and Number");
            }
            catch (DuplicatePartNumberException)
            {
                const string caption = "Duplicate Part Number";
                const string msg = "A matching part number already exists in the database. Are you sure you want to add this entry to the database?";
                var answer= MessageBoxYesNoQuestion.Show(msg, caption);
                // On Yes, the duplicate-number check is switched off on the bound PART table and
                // the save is retried; any other answer leaves the changes unsaved.
                if (answer == DialogResult.Yes)
                {
                    ((PART)DataEntryView.GridViewBindingSource.DataSource).ThrowErrorOnDuplicatePartNumber = false;
                    ((PART)DataEntryView.GridViewBindingSource.DataSource).Save();
                    DataEntryView.IsDirty = false;
                }

            }
            catch (MissingPartNameException)
            {
                const string caption = "Missing Part Name";
                const string msg = "All Parts must have a part name. Fill in any missing part names, and then Save again.";
                MessageBoxInformation.Show(msg, caption);
            }
            finally
            {
                // Runs whether the save succeeded, raised one of the handled exceptions or failed,
                // so the flags are never left set.
                ReloadGrid = true;
                DataEntryView.SaveInProgress = false;
            }
        }

        private void DeletePartEntry(object sender, EventArgs e)
        {
            DataEntryView.SaveInProgress = true;
            try
            {
                foreach (DataGridViewRow row in (DataGridViewSelectedRowCollection)sender)
                {
                    // Column 0 is read as the part id, and DBNull there marks a row that was never
                    // saved, so it is only removed from the grid and needs no expense check.
                    var partIsNew = ((DataRowView)row.DataBoundItem)[0] == DBNull.Value;
                    if (partIsNew)
                    {
                        DataEntryView.EntryGridView.Rows.Remove(row);
                        continue;
                    }

                    var skipDelete = false;

                    // Check if you're deleting a part that is already used on an expense, and warn
                    // that those expenses will be deleted also
                    var partID = Convert.ToInt32(((DataRowView)row.DataBoundItem)[0]);
                    // A part used on expenses needs the user's confirmation; declining sets
                    // skipDelete, and that row stays.
                    if (PartIsUsedOnExpense(partID))
                    {
                        if (!ConfirmPartDelete())
                            skipDelete = true;
                    }

                    var pos =
                        DataEntryView.GridViewBindingSource.Find(IdColumnName,
                                                              ((DataRowView) row.DataBoundItem)[IdColumnName]);
                    // Find returns -1 when no row matches, so the index is checked against the
                    // list bounds first; every removal is then written by one Save after the loop.
                    if ((DataEntryView.GridViewBindingSource.Count > pos) && (pos >= 0) && (!skipDelete))
                    {
                         DataEntryView.GridViewBindingSource.RemoveAt(pos);
                    }
                }
                ((PART)DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            catch (AuthorizationFailedException)
            {
                // When modification is not authorized, the pending edit is cancelled and the
                // table's changes are rejected, so rows removed in the loop come back.
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                DataEntryView.GridViewBindingSource.CancelEdit();
                ((PART)DataEntryView.GridViewBindingSource.DataSource).RejectChanges();
            }
            finally
            {
                // Both flags are cleared on success and on failure alike.
                DataEntryView.SaveInProgress = false;
                DataEntryView.IsDirty = false;
            }
        }

        private void CurrentVendors_VendorChanged(object sender, EventArgs e)
        {
            BindVendorComboBox();
        }

        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            // Sorting is not an edit, so the dirty flag is cleared, and the new sort string is
            // stored for the constructor to use next time.
            DataEntryView.IsDirty = false;
            if (DataEntryView.GridViewBindingSource != null)
                Common.AppSettings.Default.SortExpressionParts = ((PART) DataEntryView.GridViewBindingSource.DataSource).Sort;
        }

        private void DataEntryView_RefreshClicked(object sender, EventArgs e)
        {
            LoadDataAndGridView(null);
        }

        // New Part record was added to the database - need to reload grid
        // and move the grid cursor to the new record.
        private void PART_PartAdded(object sender, EventArgs e)
        {
            int? id = null;

            // The sender is cast to a DataTable whose first row holds the part, and its PARTID
            // becomes the row to reselect; a null sender reloads without reselecting.
            if (sender != null)
            {
                var partRow = ((DataTable)sender).Rows[0];
                id = Convert.ToInt32(partRow["PARTID"]);
            }

            // Skipped during this presenter's own save or delete, which set SaveInProgress.
            if (!DataEntryView.SaveInProgress) LoadDataAndGridView(id);
        }

        private void PART_PartUpdated(object sender, EventArgs e)
        {
            int? id = null;

            if (sender != null)
            {
                // Reads the updated part's id the same way PART_PartAdded does.
                var partRow = ((DataTable)sender).Rows[0];
                id = Convert.ToInt32(partRow["PARTID"]);
            }

            // Again skipped while this presenter has a save or delete in progress.
            if (!DataEntryView.SaveInProgress) LoadDataAndGridView(id);
        }
    }
}
