/*
 * Lists contacts in the grid while the input controls edit a second source, InputBindingSource,
 * which holds the CONTACT rows. Whenever the grid's current row changes, the input source moves to
 * the CONTACT row with the same CONTACTID, so both show one contact. InputBindingSource must be
 * set before BindInputControls, which binds the inputs to it and then aligns it once.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The contacts page: the grid lists CONTACTVIEW, the input controls edit the CONTACT row of the selected contact.
    /// </summary>
    public partial class ContactView : DataEntryControlBase
    {
        private BindingSource inputBindingSource;

        public ContactView()
        {
            InitializeComponent();
            // Attached after InitializeComponent, which creates the grid source. It runs alongside
            // the base's own CurrentChanged handler.
            this.GridViewBindingSource.CurrentChanged += new EventHandler(this.GridViewBindingSource_CurrentChanged);
        }

        #region Properties

        /// <summary>Gets or sets the source of the input controls: the CONTACT rows.</summary>
        public BindingSource InputBindingSource
        {
            get { return this.inputBindingSource; }
            set { this.inputBindingSource = value; }
        }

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
            // Unlike the parts page, the vendor box follows the CONTACT row, not the grid row.
            this.comboBoxVendor.BindSelectedVendor(this.inputBindingSource);
        }

        public override void BindInputControls()
        {
            BindControl(this.textBoxFirstName, "Text", this.inputBindingSource, "FIRSTNAME");
            BindControl(this.textBoxMiddleName, "Text", this.inputBindingSource, "MIDDLENAME");
            BindControl(this.textBoxLastName, "Text", this.inputBindingSource, "LASTNAME");
            BindControl(this.textBoxBusinessPhone, "Text", this.inputBindingSource, "BUSINESSPHONE");
            BindControl(this.textBoxMobilePhone, "Text", this.inputBindingSource, "MOBILEPHONE");
            BindControl(this.textBoxHomePhone, "Text", this.inputBindingSource, "HOMEPHONE");
            BindControl(this.textBoxEmail, "Text", this.inputBindingSource, "EMAIL");
            BindControl(this.textBoxNotes, "Text", this.inputBindingSource, "NOTES");
            this.BindSelectedVendor();
            // Aligns the input source with the grid row already selected, without waiting for the
            // selection to change. Sender and e are unused.
            this.GridViewBindingSource_CurrentChanged(null, null);
        }

        protected override void OnNewEntry(object sender)
        {
            // The new row goes into the CONTACT rows only and leaves the grid's list unchanged.
            this.inputBindingSource.CurrencyManager.AddNew();
            base.OnNewEntry(sender);
        }

        #endregion

        #region Event handlers

        // The input controls follow the contact selected in the grid.
        private void GridViewBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView current = this.GridViewBindingSource.Current as DataRowView;
            // Nothing to do when the grid has no current row or before InputBindingSource is set.
            if (current == null || this.inputBindingSource == null) return;
            // Example: the grid's current row has CONTACTID 7, Find returns 3, the index of that
            // CONTACT row, and Position becomes 3.
            this.inputBindingSource.Position = this.inputBindingSource.Find("CONTACTID", current["CONTACTID"]);
        }

        #endregion
    }
}
