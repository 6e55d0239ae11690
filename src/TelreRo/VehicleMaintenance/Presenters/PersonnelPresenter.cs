/*
 * Shows personnel records in an editable grid, along with the picture and file attachments of the
 * selected person. The constructor loads all PERSONNEL rows, shows the current row's picture and
 * attachments, wires the view's events and sets the table's column defaults. Adding or removing a
 * picture and adding or removing an attachment each store the change and then call UpdateModel.
 * UpdateModel saves the table, reselects the edited record and saves the attachments under the
 * saved PERSONNELID. SaveInProgress is set during saves and deletes so the row-change handler
 * ignores the selection moves they cause.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.Interfaces;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.UserControls;
using VehicleManager.Presenters;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public class PersonnelPresenter : DataEntryControlPresenterBase
    {
        public PersonnelPresenter(PersonnelView personnelView)
            : base(personnelView)
        {
            // RemoveGridRows, used when deleting, is passed this key column through the base
            // class.
            IdColumnName = "PERSONNELID";
            RecordType = "Personnel";
            SortExpression = Common.AppSettings.Default.SortExpressionPersonnel;
            
            PERSONNEL personnel = new PERSONNEL();
            personnel.LoadAll();
            LoadGridView(personnel);

            // Called directly with null arguments so the first current row's picture and
            // attachments appear before any selection event fires.
            DataEntryView_SelectedGridRowChanged(null, null);
            DataEntryView.SaveEntry += UpdateModel;
            DataEntryView.DeleteEntry += Personnelview_DeleteEntry;
            DataEntryView.EntryGridView.Sorted += KzDataGridView_Sorted;
            DataEntryView.SelectedGridRowChanged += DataEntryView_SelectedGridRowChanged;
            DataEntryView.NewEntry += Personnelview_NewEntry;
            ((PersonnelView) DataEntryView).FileAttachmentControl.FileAdded += FileAttachmentControl_FileAdded;
            ((PersonnelView) DataEntryView).FileAttachmentControl.FileRemoved += FileAttachmentControl_FileRemoved;
            ((PersonnelView) DataEntryView).AddPictureLinkClicked += Personnelview_AddPictureLinkClicked;
            ((PersonnelView)DataEntryView).RemovePictureLinkClicked += Personnelview_RemovePictureLinkClicked;
            ((PERSONNEL)((PersonnelView)DataEntryView).GridViewBindingSource.DataSource).SetColumnDefaults();
        }

        private void DataEntryView_SelectedGridRowChanged(object sender, EventArgs e)
        {
            // Skipped during a save or delete, when the current row can move, and on an empty
            // grid, where there is no current row to read.
            if (DataEntryView.SaveInProgress || DataEntryView.GridViewCount == 0) return;

            ((PersonnelView)DataEntryView).PersonnelImage = null;
            // PICTURE holds the image bytes; DBNull leaves the image cleared by the line above.
            var pic = ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"];
            if (pic != DBNull.Value)
            {
                ((PersonnelView)DataEntryView).PersonnelImage = new Bitmap(new MemoryStream((byte[])pic));
            }

            var personID = ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PERSONNELID"];
            // A row without an id has no stored attachments; otherwise the attachment control is
            // pointed at this person's id with type "Personnel" and rebuilt.
            if (personID != DBNull.Value)
            {
                ((PersonnelView)DataEntryView).FileAttachmentControl.RecordNumber = Convert.ToInt32(personID);
                ((PersonnelView)DataEntryView).FileAttachmentControl.RecordType = "Personnel";
                ((PersonnelView) DataEntryView).FileAttachmentControl.Build();
            }
        }

        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            // Sorting is not an edit, so the dirty flag is cleared, and the sort string is stored
            // for the constructor's next use.
            DataEntryView.IsDirty = false;
            if (DataEntryView.GridViewBindingSource != null )
                Common.AppSettings.Default.SortExpressionPersonnel = ((PERSONNEL) DataEntryView.GridViewBindingSource.DataSource).Sort;
        }

        private void Personnelview_RemovePictureLinkClicked(object sender, EventArgs e)
        {
            // Authorization is checked before the row is touched, so a denied user changes
            // nothing.
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"] = DBNull.Value;
            // The cleared picture is saved at once rather than waiting for a Save click.
            UpdateModel(null, null);
            ((PersonnelView) DataEntryView).PersonnelImage = null;
        }

        private void Personnelview_AddPictureLinkClicked(object sender, EventArgs e)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            // Only .jpg files are offered.
            var ofd = new OpenFileDialog
            {
                Title = "Select a picture",
                Filter = "Image Files|*.jpg"
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The file's bytes from Vehicle.ReadBitmap2ByteArray go into PICTURE and are
                // saved, and the shown image is then rebuilt from the stored bytes.
                try
                {
                    ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"] =
                        Vehicle.ReadBitmap2ByteArray(ofd.FileName, true);
                    UpdateModel(null, null);
                    ((PersonnelView) DataEntryView).PersonnelImage =
                        new Bitmap(
                            new MemoryStream(
                                (byte[])((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PICTURE"]));
                }
                catch (IOException)
                {
                    // A read failure is reported and the row is left as it was.
                    MessageBox.Show("Unable to read the file due to an IO exception.", "Cannot read file",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show(
                        "Unable to read the file due to an unauthorized access exception. You may not have permission to the selected file.",
                        "Cannot read file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                catch (ArgumentException)
                {
                    // Argument errors while reading the file, storing it or building the bitmap
                    // are reported as a corrupt or invalid file.
                    MessageBox.Show("Unable to add the file. The file may be corrupt or in an invalid format.", "Cannot add file",
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            // Attachment changes are saved immediately through UpdateModel.
            UpdateModel(null, null);
        }

        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            UpdateModel(null, null);
        }

        private void Personnelview_DeleteEntry(object sender, EventArgs e)
        {
            try
            {
                // SaveInProgress is set before the rows are removed so the row-change handler
                // ignores the moves that removal causes.
                DataEntryView.SaveInProgress = true;
                RemoveGridRows(sender);
                ((PERSONNEL)DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            finally
            {
                DataEntryView.SaveInProgress = false;
                DataEntryView.IsDirty = false;
            }
        }

        /// <summary>
        /// CheckForUnsavedRecord runs before anything else, and column defaults are set before
        /// AddNew so the new row gets them; the picture is cleared and the attachment control is
        /// reset to record number 0.
        /// </summary>
        private void Personnelview_NewEntry(object sender, EventArgs e)
        {
            ((PersonnelView)DataEntryView).CheckForUnsavedRecord();
            ((PERSONNEL)((PersonnelView)DataEntryView).GridViewBindingSource.DataSource).SetColumnDefaults();
            ((PersonnelView)DataEntryView).GridViewBindingSource.CurrencyManager.AddNew();
            ((PersonnelView)DataEntryView).EntryMode = DataEntryMode.New;
            ((PersonnelView)DataEntryView).IsDirty = true;
            ((PersonnelView)DataEntryView).PersonnelImage = null;

            ((PersonnelView)DataEntryView).FileAttachmentControl.RecordNumber = 0;
            ((PersonnelView)DataEntryView).FileAttachmentControl.RecordType = "Personnel";
            ((PersonnelView)DataEntryView).FileAttachmentControl.Build();
        }

        private void UpdateModel(object sender, EventArgs e)
        {
            // Unlike the part save, no form validation runs here; only authorization is checked.
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            try
            {
                // The current record is remembered so it can be selected again after the save.
                LastSelectedRecord = DataEntryView.GridViewBindingSource.Current;
                DataEntryView.SaveInProgress = true;
                // EndEdit commits pending cell edits into the bound table before Save writes it.
                DataEntryView.GridViewBindingSource.EndEdit();
                ReloadGrid = false;
                ((PERSONNEL) DataEntryView.GridViewBindingSource.DataSource).Save();

                // Restore position
                var newPos = DataEntryView.GridViewBindingSource.CurrencyManager.List.IndexOf(LastSelectedRecord);
                // IndexOf returns -1 when the record is gone, and then the position is left as the
                // save left it.
                if (newPos >= 0)
                {
                    DataEntryView.GridViewBindingSource.Position = newPos;
                }

                // After the save a new person's row holds its PERSONNELID, so attachments are
                // saved against that id; a row still without an id skips the attachment save.
                var personID = ((DataRowView)DataEntryView.GridViewBindingSource.Current).Row["PERSONNELID"];
                if (personID != DBNull.Value)
                {
                    ((PersonnelView)DataEntryView).FileAttachmentControl.RecordNumber = Convert.ToInt32(personID);
                    ((PersonnelView)DataEntryView).FileAttachmentControl.RecordType = "Personnel";
                    ((PersonnelView)DataEntryView).FileAttachmentControl.Save(true);
                }
            }
            finally
            {
                // The flags are restored whether or not the save threw.
                ReloadGrid = true;
                DataEntryView.SaveInProgress = false;
                DataEntryView.IsDirty = false;
            }
        }

        /// <summary>
        /// Showing the view clears its dirty flag so nothing counts as an unsaved edit.
        /// </summary>
        public void ShowView()
        {
            ((PersonnelView) DataEntryView).IsDirty = false;
        }
    }
}
