/*
 * Edits personnel records: the grid and the input controls share one binding source, so selecting
 * a row fills the text boxes and three check boxes, and changing them writes back into that row.
 * Each check box stands for a column that stores one of two values, and a Format/Parse pair
 * converts between that value and the box's state. The picture column is hidden from the grid.
 * Clicks on the picture links are only passed on as events, so the host loads or clears the image
 * and sets it through PersonnelImage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The personnel page: the grid and the input controls edit PERSONNEL rows, with the person's picture
    /// and file attachments.
    /// </summary>
    public partial class PersonnelView : DataEntryControlBase
    {
        public PersonnelView()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so it also sees the columns that the grid generates
            // later from its data source.
            this.EntryGridView.ColumnAdded += new DataGridViewColumnEventHandler(this.EntryGridView_ColumnAdded);
        }

        #region Events

        public event EventHandler AddPictureLinkClicked;

        public event EventHandler RemovePictureLinkClicked;

        #endregion

        #region Properties

        public FileAttachmentControl FileAttachmentControl
        {
            get { return this.fileAttachmentControl; }
        }

        public Image PersonnelImage
        {
            set { this.pictureBoxPersonnel.Image = value; }
        }

        public DataEntryMode EntryMode
        {
            get { return this.Mode; }
            set { this.Mode = value; }
        }

        #endregion

        #region Methods

        public override void BindInputControls()
        {
            BindControl(this.textBoxFirstName, "Text", this.GridViewBindingSource, "FIRSTNAME");
            BindControl(this.textBoxLastName, "Text", this.GridViewBindingSource, "LASTNAME");
            BindControl(this.textBoxPersonnelNumber, "Text", this.GridViewBindingSource, "PERSONNELNUMBER");
            BindControl(this.textBoxDriversLicenseNumber, "Text", this.GridViewBindingSource, "DRIVERSLICENSENUMBER");
            BindControl(this.textBoxOfficePhone, "Text", this.GridViewBindingSource, "OFFICEPHONE");
            BindControl(this.textBoxMobilePhone, "Text", this.GridViewBindingSource, "MOBILEPHONE");
            // The two values must have the type the column stores, because the check compares them
            // with Equals. A boxed int 1 does not equal a boxed short 1, so the ISDRIVER box would
            // never show as ticked.
            this.bindFlag(this.checkBoxActive, "EMPLOYMENTSTATUS", "Active", "Inactive");
            this.bindFlag(this.checkBoxDriver, "ISDRIVER", (short)1, (short)0);
            this.bindFlag(this.checkBoxTechnician, "ISTECHNICIAN", (short)1, (short)0);
        }

        /// <summary>
        /// Offers to save the current record when it has unsaved changes.
        /// </summary>
        public void CheckForUnsavedRecord()
        {
            // When the record is unchanged, no question is shown. Answering No only skips the save
            // here.
            if (this.IsDirty && MessageBoxYesNoQuestion.Show("The current record has been updated. Would you like to save the changes?", "Save Changes?") == DialogResult.Yes)
            {
                this.OnSaveEntry(this);
            }
        }

        // A column of two values shows as a check box.
        private void bindFlag(CheckBox checkBox, string column, object checkedValue, object uncheckedValue)
        {
            // formattingEnabled must be true or Format and Parse never run. OnPropertyChanged
            // writes to the row as soon as the box is ticked, not when focus leaves it.
            Binding binding = new Binding("Checked", this.GridViewBindingSource, column, true, DataSourceUpdateMode.OnPropertyChanged);
            // Any other stored value, DBNull included, shows as unchecked.
            binding.Format += delegate(object sender, ConvertEventArgs e) { e.Value = checkedValue.Equals(e.Value); };
            binding.Parse += delegate(object sender, ConvertEventArgs e) { e.Value = (bool)e.Value ? checkedValue : uncheckedValue; };
            // Binding the same property twice throws, so calling BindInputControls a second time
            // needs the old binding removed first.
            checkBox.DataBindings.Clear();
            checkBox.DataBindings.Add(binding);
        }

        #endregion

        #region Event handlers

        private void EntryGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // The picture bytes are shown through PersonnelImage, not as a grid column.
            if (e.Column.DataPropertyName == "PICTURE") e.Column.Visible = false;
        }

        private void linkLabelAddPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.AddPictureLinkClicked != null) this.AddPictureLinkClicked(this, EventArgs.Empty);
        }

        private void linkLabelRemovePicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.RemovePictureLinkClicked != null) this.RemovePictureLinkClicked(this, EventArgs.Empty);
        }

        #endregion
    }
}
