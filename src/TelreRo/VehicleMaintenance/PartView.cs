/*
 * Edits PART rows. The grid and the input controls share GridViewBindingSource, so choosing a grid
 * row shows that part in the text boxes and the vendor box, and each text change is written
 * straight back to the row. The caller runs ValidateForm before saving. OnNewEntry adds a row with
 * PART defaults before the base raises NewEntry.
 */
using System;
using System.Globalization;

using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.UserControls;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// The parts page: the grid and the input controls edit PART rows.
    /// </summary>
    public partial class PartView : DataEntryControlBase
    {
        public PartView()
        {
            InitializeComponent();
        }

        #region Properties

        public VENDOR VendorDataSource
        {
            set { this.comboBoxVendor.Vendors = value; }
        }

        public int VendorID
        {
            get { return this.comboBoxVendor.VendorID; }
            set { this.comboBoxVendor.VendorID = value; }
        }

        public string VendorName
        {
            get { return this.comboBoxVendor.VendorName; }
        }

        #endregion

        #region Methods

        public void BindSelectedVendor()
        {
            this.comboBoxVendor.BindSelectedVendor(this.GridViewBindingSource);
        }

        /// <summary>
        /// Rebinds every input control to the grid's current row. BindControl clears a control's
        /// old bindings first, so calling this again after a new LoadGrid replaces the bindings
        /// rather than stacking them.
        /// </summary>
        public override void BindInputControls()
        {
            BindControl(this.textBoxPartName, "Text", this.GridViewBindingSource, "PARTNAME");
            BindControl(this.textBoxPartNumber, "Text", this.GridViewBindingSource, "PARTNUMBER");
            BindControl(this.textBoxManufacturer, "Text", this.GridViewBindingSource, "MANUFACTURER");
            BindControl(this.textBoxPartType, "Text", this.GridViewBindingSource, "PARTTYPE");
            BindControl(this.textBoxPrice, "Text", this.GridViewBindingSource, "PRICE");
            BindControl(this.textBoxQuantity, "Text", this.GridViewBindingSource, "QUANTITY");
            BindControl(this.textBoxNotes, "Text", this.GridViewBindingSource, "NOTES");
            this.BindSelectedVendor();
        }

        /// <summary>
        /// Checks that the price and the quantity are numbers; says which is not.
        /// </summary>
        public bool ValidateForm()
        {
            float number;
            // Parsing uses the current culture and the Float style, which has no thousands
            // separators. In en-US "12.5" passes, while "1,250" and an empty box fail. Price is
            // checked first, so only one message shows even when both values are wrong.
            if (!float.TryParse(this.textBoxPrice.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                MessageBoxInformation.Show("The price must be a number.", "Invalid price");
                return false;
            }
            if (!float.TryParse(this.textBoxQuantity.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                MessageBoxInformation.Show("The quantity must be a number.", "Invalid quantity");
                return false;
            }
            return true;
        }

        protected override void OnNewEntry(object sender)
        {
            ((PART)this.GridViewBindingSource.DataSource).SetColumnDefaults();
            this.GridViewBindingSource.CurrencyManager.AddNew();
            base.OnNewEntry(sender);
        }

        #endregion
    }
}
