/*
 * Edits vendor rows through the grid's binding source and lists the contacts of whichever vendor
 * row is current. BindInputControls ties each text box to a column of that source.
 * LoadRelatedContacts reads the current row's VENDORID and loads the CONTACT rows whose VENDOR_ID
 * equals it. OnNewEntry adds a row before the base handling runs.
 */
using System;
using System.Data;

using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.UserControls;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// The vendors page: the grid and the input controls edit VENDOR rows; the list shows the selected vendor's contacts.
    /// </summary>
    public partial class VendorsView : DataEntryControlBase
    {
        public VendorsView()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Each call pairs a text box's Text with one column of GridViewBindingSource's rows.
        /// </summary>
        public override void BindInputControls()
        {
            BindControl(this.textBoxCompanyName, "Text", this.GridViewBindingSource, "COMPANYNAME");
            BindControl(this.textBoxStreetAddress1, "Text", this.GridViewBindingSource, "STREETADDRESS1");
            BindControl(this.textBoxStreetAddress2, "Text", this.GridViewBindingSource, "STREETADDRESS2");
            BindControl(this.textBoxCity, "Text", this.GridViewBindingSource, "CITY");
            BindControl(this.textBoxState, "Text", this.GridViewBindingSource, "STATE");
            BindControl(this.textBoxPostalCode, "Text", this.GridViewBindingSource, "POSTALCODE");
            BindControl(this.textBoxPhoneNumber, "Text", this.GridViewBindingSource, "PHONENUMBER");
            BindControl(this.textBoxWebsite, "Text", this.GridViewBindingSource, "WEBSITE");
            BindControl(this.textBoxNotes, "Text", this.GridViewBindingSource, "NOTES");
        }

        /// <summary>
        /// Lists the contacts of the selected vendor.
        /// </summary>
        public void LoadRelatedContacts()
        {
            // The list is cleared before the early return, so a previous vendor's contacts never
            // stay listed.
            this.listBoxContacts.Items.Clear();
            DataRowView current = this.GridViewBindingSource.Current as DataRowView;
            // With no current row, or a row whose VENDORID is DBNull, the method returns before
            // any query.
            if (current == null || current["VENDORID"] == DBNull.Value) return;

            CONTACT contacts = new CONTACT();
            contacts.Where.VENDOR_ID.Value = current["VENDORID"];
            contacts.Where.VENDOR_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            contacts.Query.Load();
            foreach (DataRowView contact in contacts.DefaultView)
            {
                // Concatenating a DBNull name yields an empty string, so a contact with no first
                // name is listed as its last name followed by ", ".
                this.listBoxContacts.Items.Add(contact["LASTNAME"] + ", " + contact["FIRSTNAME"]);
            }
        }

        protected override void OnNewEntry(object sender)
        {
            // The row is added first, so it is already current when the base handler runs.
            this.GridViewBindingSource.CurrencyManager.AddNew();
            base.OnNewEntry(sender);
        }

        #endregion
    }
}
