using System;
using System.Data;

using MyGeneration.dOOdads;

using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.Interfaces;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The parts tab of the vehicles page: the parts linked to the selected vehicle, and a part and its vendor
    /// to link, either chosen from the lists or typed in new.
    /// </summary>
    public partial class VehiclePartView : DataEntryControlBase
    {
        public VehiclePartView()
        {
            InitializeComponent();
        }

        #region Properties

        public IDataEntryView DataEntryView
        {
            get { return this; }
        }

        public PARTSVIEW PartDataSource
        {
            set { DataComboBox.Bind(this.comboBoxPart, value.DefaultView, "PARTNAMEANDNUMBER", "PARTID"); }
        }

        /// <summary>
        /// Gets or sets the id of the part in the box; -1 when the box holds a name that is not in the list, or none.
        /// </summary>
        public int Part_Id
        {
            get { return DataComboBox.SelectedId(this.comboBoxPart); }
            set { DataComboBox.SelectId(this.comboBoxPart, value); }
        }

        public VENDOR VendorDataSource
        {
            set { this.comboBoxVendor.Vendors = value; }
        }

        public int VendorID
        {
            get { return this.comboBoxVendor.VendorID; }
            set { DataComboBox.SelectId(this.comboBoxVendor, value); }
        }

        public string VendorName
        {
            get { return this.comboBoxVendor.VendorName.Trim(); }
        }

        public bool EnableDataEntry
        {
            set
            {
                this.panelInput.Enabled = value;
                this.buttonSave.Enabled = value;
            }
        }

        public int ListViewCount
        {
            get { return this.GridViewCount; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the parts linked to the selected vehicle, with the given part (-1: none) current.
        /// </summary>
        public void SetGridBindingSource(int partIdToSelect)
        {
            Vehicle vehicle = Vehicle.SelectedVehicle;
            // With no vehicle selected, or one with no rows, the grid is emptied rather than
            // loaded.
            if (vehicle == null || vehicle.RowCount == 0)
            {
                this.ClearGridView();
                return;
            }

            VEHICLEPARTSVIEW parts = new VEHICLEPARTSVIEW();
            parts.Where.VEHICLE_ID.Value = vehicle.VEHICLEID;
            parts.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            parts.Query.Load();
            this.LoadGrid(parts, "PARTNAMEANDNUMBER ASC");

            // Find gives -1 when the id is not among the rows, as for -1 itself; the grid then
            // stays at its current position.
            int position = this.GridViewBindingSource.Find("PARTID", partIdToSelect);
            if (position >= 0)
            {
                this.GridViewBindingSource.Position = position;
            }
            this.UpdateRecordCount();
        }

        public void ClearGridView()
        {
            this.ClearListViewEntries();
            this.UpdateRecordCount();
        }

        /// <summary>
        /// Saves the part in the box, a new PART when its name is typed in, with the vendor in the vendor box.
        /// </summary>
        /// <returns>the part's id, or -1 when there is no part or it could not be saved</returns>
        public int SavePart()
        {
            PART part = new PART();
            // There are three cases. A listed part is loaded by its id. A name typed that is not
            // in the list becomes a new PART; for example, a typed "Oil filter" gives PRICE 0 and
            // QUANTITY 1. With an empty box nothing is saved.
            int partId = this.Part_Id;
            if (partId != -1)
            {
                part.LoadByPrimaryKey(partId);
            }
            else if (this.comboBoxPart.Text.Trim().Length > 0)
            {
                part.AddNew();
                part.PRICE = 0;
                part.QUANTITY = 1;
                part.PARTNAME = this.comboBoxPart.Text.Trim();
            }
            else
            {
                return -1;
            }

            // VENDOR_ID is set only for a vendor picked from the list. With a typed unknown name
            // or no vendor, an existing part keeps its stored vendor and a new part gets none.
            if (this.VendorID != -1)
            {
                part.VENDOR_ID = this.VendorID;
            }

            try
            {
                part.Save();
            }
            catch (ApplicationException exception)
            {
                MessageBoxInformation.Show(exception.Message, "Part not saved");
                return -1;
            }
            return part.PARTID;
        }

        protected override void OnNewEntry(object sender)
        {
            // Both boxes are emptied before the base's new-entry handling runs.
            this.Part_Id = -1;
            this.VendorID = -1;
            base.OnNewEntry(sender);
        }

        protected override void OnSelectedGridRowChanged(object sender)
        {
            DataRowView row = sender as DataRowView;
            if (row != null)
            {
                this.Part_Id = (int)row["PARTID"];
                // A part without a vendor has a null VENDORID, which becomes -1 and so clears the
                // vendor box.
                this.VendorID = row["VENDORID"] == DBNull.Value ? -1 : (int)row["VENDORID"];
            }
            base.OnSelectedGridRowChanged(sender);
        }

        #endregion
    }
}
