using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public partial class VehiclePartPresenter
    {
        enum EntryMode { New, Edit };

        /// <summary>
        /// Both combos are filled before any event is wired. With no vehicle selected in the
        /// business layer, data entry is disabled and the grid stays empty until
        /// SelectedVehicleChanged fires.
        /// </summary>
        public VehiclePartPresenter()
        {
            bindVendorComboBox();
            bindPartComboBox();

            ViewManager.VehicleView.SelectedVehicleChanged += loadViewFromModel;
            ViewManager.VehicleView.VehiclePartView.DataEntryView.NewEntry += DataEntryView_NewEntry;
            ViewManager.VehicleView.VehiclePartView.DataEntryView.DeleteEntry += deletePartEntry;
            ViewManager.VehicleView.VehiclePartView.SaveEntry += updateModel;

            PART.PartAdded += PART_PartAdded;
            PART.PartDeleted += PART_PartDeleted;
            PART.PartUpdated += PART_PartUpdated;

            VENDOR.VendorAdded += CurrentVendors_VendorAdded;
            VENDOR.VendorDeleted += CurrentVendors_VendorRemoved;
            VENDOR.VendorUpdated += CurrentVendors_VendorUpdated;

            VEHICLEPART.PartLinkedToVehicle += VEHICLEPART_PartLinkedToVehicle;
            VEHICLEPART.PartUnlinkedFromVehicle += VEHICLEPART_PartUnlinkedFromVehicle;
            Vehicle.VehicleRemoved += Vehicle_VehicleRemoved;

            if( TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle == null )
            {
                ViewManager.VehicleView.VehiclePartView.DataEntryView.Mode = DataEntryMode.Disabled;
                return;
            }

            loadViewFromModel(null, null);
        }

        /// <summary>
        /// Replacing the data source can reset the selection, so the chosen vendor id is read first
        /// and written back afterwards. The added row with a DBNull id and empty name gives the
        /// combo a blank choice.
        /// </summary>
        private void bindVendorComboBox()
        {
            int saveSelectedIndex = ViewManager.VehicleView.VehiclePartView.VendorID;
            VENDOR vendor = new VENDOR();
            vendor.LoadAll();
            DataRow newRow = vendor.DefaultView.Table.NewRow();
            newRow["VENDORID"] = DBNull.Value;
            newRow["COMPANYNAME"] = string.Empty;
            vendor.DefaultView.Table.Rows.Add(newRow);
            vendor.Sort = "COMPANYNAME ASC";
            ViewManager.VehicleView.VehiclePartView.VendorDataSource = vendor;
            ViewManager.VehicleView.VehiclePartView.VendorID = saveSelectedIndex;
        }

        /// <summary>
        /// Same read, blank row and restore pattern as the vendor combo, keyed on Part_Id.
        /// </summary>
        private void bindPartComboBox()
        {
            int saveSelectedIndex = ViewManager.VehicleView.VehiclePartView.Part_Id;
            PARTSVIEW partView = new PARTSVIEW();
            partView.LoadAll();
            DataRow newRow = partView.DefaultView.Table.NewRow();
            newRow["PARTID"] = DBNull.Value;
            newRow["PARTNAMEANDNUMBER"] = string.Empty;
            partView.DefaultView.Table.Rows.Add(newRow);
            partView.Sort = "PARTNAMEANDNUMBER ASC";
            ViewManager.VehicleView.VehiclePartView.PartDataSource = partView;
            ViewManager.VehicleView.VehiclePartView.Part_Id = saveSelectedIndex;
        }

        private void addNewVendor()
        {
            // A VendorID of -1 with typed text means the name matches no listed vendor, so it is
            // saved as a new vendor.
            if( (ViewManager.VehicleView.VehiclePartView.VendorID == -1 )
                    && ( ViewManager.VehicleView.VehiclePartView.VendorName.Length > 0 ) )
            {
                VENDOR vendor = new VENDOR();
                vendor.AddNew();
                vendor.COMPANYNAME = ViewManager.VehicleView.VehiclePartView.VendorName;
                vendor.Save();
                // The combo is rebound before the new id is selected; selecting first would find
                // no matching row.
                this.bindVendorComboBox();
                ViewManager.VehicleView.VehiclePartView.VendorID = vendor.VENDORID;
            }
        }

        private void loadViewFromModel(object sender, EventArgs e)
        {
            // -1 selects no particular part. Data entry is enabled only when the grid has at least
            // one row.
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource( -1 );
            ViewManager.VehicleView.VehiclePartView.EnableDataEntry = (ViewManager.VehicleView.VehiclePartView.ListViewCount > 0);
        }

        private void updateModel(object sender, EventArgs e)
        {
            try
            {
                // A read-only login stops here with a message, and nothing is written.
                if( DatabaseSecurity.CheckAuthorizationToModify() == false )
                {
                    throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
                }
            }
            catch(AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Runs before SavePart so a newly typed vendor already has an id when the part is
            // saved.
            addNewVendor();

            int partID = ViewManager.VehicleView.VehiclePartView.SavePart();
            // SavePart returns -1 when nothing was saved; only a saved part is linked to the
            // selected vehicle.
            if( partID != -1 )
            {
                VEHICLEPART.LinkPartToVehicle(partID, ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            }
        }

        private void DataEntryView_NewEntry(object sender, EventArgs e)
        {
            ViewManager.VehicleView.VehiclePartView.EnableDataEntry = true;
        }

        private void Vehicle_VehicleRemoved(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.HasVehiclesLoaded == false)
            {
                ViewManager.VehicleView.VehiclePartView.ClearGridView();
            }
        }

        private void deletePartEntry(Object sender, EventArgs e)
        {
            try
            {
                if (DatabaseSecurity.CheckAuthorizationToModify() == false)
                {
                    throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
                }
            }
            catch( AuthorizationFailedException )
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Check for duplicate part IDs. It is possible (though unlikely) that
            // we might produce a part ID for more than one selected item -
            // consider the user creates a new item with a save as copy, then
            // modifies that new item and then does a multiple select and deletes it.
            // The first select route in the multi-select will update the database,
            // which will then call the BLL code that will regenerate all the items
            // in the grid, re-sorting them and thus the second one in the multi-select
            // list will now contain the another part in the grid. To prevent this,
            // we will iterate thought the item, and if we get a part ID that we
            // haven't seen yet then we use it and remember it. 

            Hashtable partIds = new Hashtable();
            // The sender must be the grid's selected row collection, and each row must be bound to
            // a DataRowView.
            foreach( DataGridViewRow gridRow in (DataGridViewSelectedRowCollection)sender )
            {
                object objPartID = ((DataRowView)gridRow.DataBoundItem).Row["PARTID"];
                // Rows with a DBNull PARTID, such as the blank entry, are skipped.
                if( objPartID != DBNull.Value )
                {
                    int partID = Convert.ToInt32( objPartID);
                    partIds[ partID ] = partID;
                }
            }
            // All ids are gathered before the first unlink because each unlink can rebuild and
            // re-sort the grid under the selection.
            foreach( int partID in partIds.Keys )
            {
                VEHICLEPART.UnlinkPartFromVehicle(partID, ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            }
        }


        private void PART_PartUpdated(object sender, EventArgs e)
        {
            // Read before the rebind so the grid can reselect the same part afterwards.
            int previousPartId = ViewManager.VehicleView.VehiclePartView.Part_Id;

            bindPartComboBox();
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(previousPartId);

        }

        private void PART_PartDeleted(object sender, EventArgs e)
        {
            bindPartComboBox();
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(-1);
        }

        private void PART_PartAdded(object sender, EventArgs e)
        {
            // The sender must be a DataTable whose first row holds the new part; an empty table
            // throws here.
            DataTable sourceTable = (DataTable)sender;
            int newPartId = Convert.ToInt32(sourceTable.Rows[0]["PARTID"]);

            bindPartComboBox();
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(newPartId);

        }

        private void CurrentVendors_VendorAdded(object sender, EventArgs e)
        {
            bindVendorComboBox();
        }

        private void CurrentVendors_VendorRemoved(object sender, EventArgs e)
        {
            bindVendorComboBox();
        }

        private void CurrentVendors_VendorUpdated(object sender, EventArgs e)
        {
            bindVendorComboBox();
        }

        private void VEHICLEPART_PartUnlinkedFromVehicle(object sender, EventArgs e)
        {
            // We don't use the part Id because it is not accurate because the parts used control is
            // bound to a dataview that is filtered to only include those parts that were
            // linked to the vehicle.
            int id = ViewManager.VehicleView.VehiclePartView.Part_Id;
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(id);
        }
    } // public partial class VehiclePartPresenter
} // namespace TelreRo.VehicleMaintenance.Presenters
