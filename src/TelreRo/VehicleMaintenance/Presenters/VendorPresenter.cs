/*
 * Presents the vendor list through the shared data entry presenter base. The constructor
 * configures the base with the id column, record type and saved sort order, loads all vendors into
 * the grid, and subscribes to the view's save, delete, sort and selection events. It also
 * subscribes to the static vendor-added event. The save and delete handlers raise SaveInProgress
 * around their writes, so the vendor-added handler skips reloading the grid while this presenter
 * is itself saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using MyGeneration.dOOdads;
using VehicleManager.Presenters;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public class VendorPresenter : global::VehicleManager.Presenters.DataEntryControlPresenterBase
    {
        public VendorPresenter(VendorsView vendorView ) : base(vendorView)
        {
            this.IdColumnName = "VENDORID";
            this.RecordType = "Vendors";
            // The sort order is restored from application settings. KzDataGridView_Sorted writes
            // it back whenever the user re-sorts.
            this.SortExpression = AppSettings.Default.SortExpressionVendors;

            VENDOR newVendor = new VENDOR();
            newVendor.LoadAll();
            this.LoadGridView(newVendor);
            ((VendorsView)this.DataEntryView).LoadRelatedContacts();

            this.DataEntryView.SaveEntry += this.UpdateModel;
            this.DataEntryView.DeleteEntry += this.DeleteVendorEntry;
            this.DataEntryView.EntryGridView.Sorted += this.KzDataGridView_Sorted;

            this.DataEntryView.CurrentItemChanged += this.Vendorview_SelectedItemChanged;
            VENDOR.VendorAdded +=VENDOR_VendorAdded;
            // VendorAdded is static, so it would keep this presenter alive and keep reloading a
            // closed view. Unsubscribing on Disposed ends that.
            vendorView.Disposed += delegate { VENDOR.VendorAdded -= VENDOR_VendorAdded; };
        } // public VendorPresenter(VendorsView vendorView)

        private void UpdateModel(Object sender, EventArgs e)
        {
            // The authorization check comes before the try, so a refusal leaves the flags that the
            // finally block resets untouched.
            if(DatabaseSecurity.CheckAuthorizationToModify() == false )
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage(); 
                return;
            }

            try
            {
                // The current row object is remembered so the grid position can be restored after
                // Save.
                this.LastSelectedRecord = this.DataEntryView.GridViewBindingSource.Current;
                this.DataEntryView.SaveInProgress = true; 

                // EndEdit pushes the pending edit into the underlying row before it is saved.
                this.DataEntryView.GridViewBindingSource.EndEdit();
                DataRowState dataRowState = ((DataRowView)this.DataEntryView.GridViewBindingSource.Current).Row.RowState;
                // This stays off during the save, and the finally block turns it back on.
                this.ReloadGrid = false;
                ((VENDOR)this.DataEntryView.GridViewBindingSource.DataSource).Save();
                // if the current record was removed on the edit or add (due to unique constraints, etc)
                // reset the current position to the last valid row. If there is no such row, the grid will
                // automatically reset itself to row -1.
                int lastSelectedRowIndex = this.DataEntryView.GridViewBindingSource.CurrencyManager.List.IndexOf(this.LastSelectedRecord);
                // IndexOf returns -1 when the row is gone, and in that case the position is left
                // as the grid sets it.
                if( lastSelectedRowIndex >= 0 )
                {
                    this.DataEntryView.GridViewBindingSource.Position = lastSelectedRowIndex;
                }
            }
            finally
            {
                // These resets run even if Save throws, so the view is never left marked as saving
                // or dirty.
                this.ReloadGrid = true;
                this.DataEntryView.SaveInProgress = false; 
                this.DataEntryView.IsDirty = false;
            }
        }

        private void DeleteVendorEntry(Object sender, EventArgs e)
        {
            if(DatabaseSecurity.CheckAuthorizationToModify() == false )
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage(); 
                return;
            }

            try
            {
                this.DataEntryView.SaveInProgress = true; 
                // The selected rows passed as sender are removed from the bound vendor entity, and
                // Save then writes the deletions.
                this.RemoveGridRows(sender);
                ((VENDOR)this.DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            finally
            {
                this.DataEntryView.SaveInProgress = false; 
                this.DataEntryView.IsDirty = false;
            }
        }

        private void Vendorview_SelectedItemChanged(object sender, EventArgs e)
        {
            ((VendorsView)this.DataEntryView).LoadRelatedContacts();
        }

        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            this.DataEntryView.IsDirty = false;
            if (this.DataEntryView.GridViewBindingSource != null)
            {
                // The entity's current sort string is stored so the next VendorPresenter opens
                // with the same order.
                AppSettings.Default.SortExpressionVendors = ((BusinessEntity)this.DataEntryView.GridViewBindingSource.DataSource).Sort;
            }
        }

        private void VENDOR_VendorAdded(object sender, EventArgs e)
        {
            // A vendor added by this presenter's own save is skipped. One added elsewhere causes a
            // full reload of every vendor.
            if( this.DataEntryView.SaveInProgress == false )
            {
                VENDOR vendor = new VENDOR();
                vendor.LoadAll();
                this.LoadGridView(vendor);
            }
        }
    } // public class VendorPresenter
}
