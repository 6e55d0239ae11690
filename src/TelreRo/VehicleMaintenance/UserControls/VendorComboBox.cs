using System.ComponentModel;
using System.Windows.Forms;

using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The vendor box of the contact and part pages: picks a vendor of the list, or takes the name of a new one.
    /// </summary>
    public class VendorComboBox : ComboBox
    {
        public VendorComboBox()
        {
            this.DisplayMember = "COMPANYNAME";
            this.ValueMember = "VENDORID";
        }

        /// <summary>
        /// Sets the vendors to choose from; call <see cref="BindSelectedVendor"/> afterwards.
        /// </summary>
        public VENDOR Vendors
        {
            set
            {
                // Old bindings are dropped before the list is replaced; the binding is made again
                // by BindSelectedVendor.
                this.DataBindings.Clear();
                this.DataSource = value.DefaultView;
            }
        }

        /// <summary>
        /// Gets or sets the id of the vendor in the box; -1 when the box holds a name that is not in the list, or none.
        /// </summary>
        public int VendorID
        {
            get { return DataComboBox.SelectedId(this); }

            set
            {
                this.SelectedValue = value;
            }
        }

        public string VendorName
        {
            get { return this.Text; }
        }

        /// <summary>
        /// Binds the box to the VENDOR_ID of the current record of the source, once the source has records.
        /// </summary>
        public void BindSelectedVendor(BindingSource source)
        {
            // Without a source or its data, the box is left unbound.
            if (source == null || source.DataSource == null) return;
            this.DataBindings.Clear();
            // OnPropertyChanged writes the choice to the source as soon as the selection changes,
            // not when the box loses focus.
            this.DataBindings.Add("SelectedValue", source, "VENDOR_ID", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        // A name of the list typed into the box picks that vendor, as choosing it from the list does.
        protected override void OnValidating(CancelEventArgs e)
        {
            // FindStringExact matches whole names without regard to case. The index is set only
            // when it differs, so picking the already-selected entry raises no selection change.
            int index = this.FindStringExact(this.Text);
            if (index >= 0 && index != this.SelectedIndex)
            {
                this.SelectedIndex = index;
            }
            base.OnValidating(e);
        }
    }
}
