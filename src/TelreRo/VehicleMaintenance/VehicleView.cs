/*
 * Shows the vehicle list, the selected vehicle's fields and its nested views in one Windows Forms
 * control. Button clicks and unit changes go to listeners as events, but the control loads the
 * list and each vehicle's service status itself. Loading, selecting and the list's
 * SelectedIndexChanged handler share selectedVehicle and changingSelection. changingSelection is
 * raised around list changes made in code, so those changes are not taken for user clicks.
 * field_Changed marks the view dirty unless LoadingVehicleInfo is set, so a listener filling the
 * fields should set that flag first and clear it afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Presenters;
using TelreRo.VehicleMaintenance.UserControls;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// The vehicles page: the vehicle list, the selected vehicle's details and its nested views
    /// </summary>
    public partial class VehicleView : UserControl
    {
        #region Fields

        /// <summary>
        /// Backing field for SelectedVehicle, and null when nothing is chosen. Code checks RowCount
        /// &gt; 0 before reading VEHICLEID, so an object with no rows counts as no vehicle.
        /// </summary>
        private Vehicle selectedVehicle;
        /// <summary>
        /// Rows loaded by LoadAllVehicles, counted before the active-only filter, so it can exceed
        /// the number of list items; AddVehicleToListView adds one.
        /// </summary>
        private int vehicleCount;
        /// <summary>
        /// Set by field_Changed and cleared by buttonNew_Click or the IsDirty setter.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// True while code, not the user, rebuilds or selects list items;
        /// listViewVehicles_SelectedIndexChanged returns at once while it is set, so code-driven
        /// selection raises no BeforeRecordChange and loads no vehicle twice.
        /// </summary>
        private bool changingSelection;

        #endregion

        #region Events

        public event EventHandler SetActive;
        public event EventHandler SetInactive;
        public event EventHandler SaveVehicle;
        public event EventHandler NewVehicle;
        public event EventHandler DeleteVehicle;
        public event EventHandler SelectedVehicleChanged;
        /// <summary>
        /// Raised with the chosen file name as the sender, not this control.
        /// </summary>
        public event EventHandler PictureAdded;
        public event EventHandler RemovePictureClicked;
        /// <summary>
        /// Raised before the list moves to another vehicle or is reloaded by the active-only
        /// checkbox, while selectedVehicle and the fields still hold the previous vehicle.
        /// </summary>
        public event EventHandler BeforeRecordChange;
        public event EventHandler VehiclesLoaded;
        public event EventHandler SelectedOdometerUnitChanged;

        #endregion

        public VehicleView()
        {
            InitializeComponent();
            // VehicleRemoved is a static event on Vehicle, so this view reloads whenever it is
            // raised, whichever code removed the vehicle.
            Vehicle.VehicleRemoved += new EventHandler(this.Vehicle_VehicleRemoved);
        }

        #region Vehicle list

        /// <summary>
        /// The vehicle chosen in the list; Vehicle.SelectedVehicle follows it
        /// </summary>
        public Vehicle SelectedVehicle
        {
            get { return selectedVehicle; }
            set
            {
                selectedVehicle = value;
                // The static Vehicle.SelectedVehicle is kept equal to this property, including
                // null.
                Vehicle.SelectedVehicle = value;
                // An object with no rows has no VEHICLEID to look up, so only the references
                // change. Otherwise the list line's number and description are rewritten from the
                // vehicle, so edits since loading show in the list, and the label copies the
                // description column.
                if (value != null && value.RowCount > 0)
                {
                    ListViewItem item = findListItem(value.VEHICLEID);
                    if (item != null)
                    {
                        setItemText(item, value);
                        labelSelectedVehicle.Text = "Selected Vehicle: " + item.SubItems[1].Text;
                    }
                }
            }
        }

        public bool HasVehiclesLoaded
        {
            // Counts listed items only, so with the active-only filter on this can be false while
            // VehicleCount is above zero.
            get { return listViewVehicles.Items.Count > 0; }
        }

        public int VehicleCount
        {
            get { return vehicleCount; }
        }

        public bool IsFiltered
        {
            get { return checkBoxActiveOnly.Checked; }
        }

        /// <summary>
        /// (Re)loads the list, all vehicles or only the active ones, and selects the first
        /// </summary>
        public void LoadAllVehicles()
        {
            // Loads every vehicle row; the active-only filter is applied row by row below, not in
            // the load.
            VEHICLE vehicles = new VEHICLE();
            vehicles.LoadAll();
            vehicleCount = vehicles.RowCount;

            // Clearing and filling the list can change its selection, so the flag stops the
            // handler from treating that as the user picking a vehicle.
            changingSelection = true;
            listViewVehicles.BeginUpdate();
            listViewVehicles.Items.Clear();
            if (vehicles.RowCount > 0)
            {
                vehicles.Sort = "VEHICLENUMBER ASC, MODELYEAR ASC, MAKE ASC, MODEL ASC";
                foreach (DataRowView row in vehicles.DefaultView)
                {
                    // A null STATUS counts as inactive and only 1 means active, so 0 or 2 both
                    // show as Inactive.
                    bool active = row["STATUS"] != DBNull.Value && Convert.ToInt32(row["STATUS"], CultureInfo.InvariantCulture) == 1;
                    if (active || !IsFiltered)
                    {
                        // Columns are 0 vehicle number, 1 description, 2 Active/Inactive, 3
                        // service status; other methods index SubItems by these positions.
                        ListViewItem item = new ListViewItem(new string[] { row["VEHICLENUMBER"].ToString(), describe(row["MODELYEAR"], row["MAKE"], row["MODEL"]), active ? "Active" : "Inactive", string.Empty });
                        // The Tag holds the vehicle id as a boxed int, which findListItem and the
                        // selection handler cast back with (int).
                        item.Tag = Convert.ToInt32(row["VEHICLEID"], CultureInfo.InvariantCulture);
                        listViewVehicles.Items.Add(item);
                        // Loads the schedules of each listed vehicle, one load per item.
                        refreshStatus(item);
                    }
                }
            }
            listViewVehicles.EndUpdate();
            changingSelection = false;

            // The first item in sort order is selected; with nothing listed the selection is
            // cleared and SelectedVehicleChanged is still raised, so listeners hear of the empty
            // selection.
            if (HasVehiclesLoaded)
            {
                selectVehicle((int)listViewVehicles.Items[0].Tag);
            }
            else
            {
                SelectedVehicle = null;
                raise(SelectedVehicleChanged, this);
            }
            // Raised last, after the selection has settled.
            raise(VehiclesLoaded, this);
        }

        /// <summary>
        /// Adds a vehicle just saved to the list and selects it
        /// </summary>
        public void AddVehicleToListView(Vehicle vehicle)
        {
            // Four empty columns keep the SubItems indexes used elsewhere valid; setItemText fills
            // only number and description, so the status and service columns stay empty until
            // IsActive or RefreshSelectedVehicleStatus writes them.
            ListViewItem item = new ListViewItem(new string[] { string.Empty, string.Empty, string.Empty, string.Empty });
            item.Tag = vehicle.VEHICLEID;
            setItemText(item, vehicle);
            listViewVehicles.Items.Add(item);
            // The item is added even when the active-only filter is on, since no status is checked
            // here.
            vehicleCount++;

            SelectedVehicle = vehicle;
            selectListItem(vehicle.VEHICLEID);
            raise(SelectedVehicleChanged, this);
        }

        /// <summary>
        /// Shows the service status of a vehicle's schedules in its list line
        /// </summary>
        public void RefreshSelectedVehicleStatus(int vehicleId)
        {
            ListViewItem item = findListItem(vehicleId);
            if (item != null)
            {
                refreshStatus(item);
            }
        }

        /// <summary>
        /// 'Past due' as soon as any schedule's status starts with PastDue, else 'Due soon' if any
        /// starts with Upcoming, else 'Up to date'. If LoadByVehicleID returns false the column is
        /// emptied. Example: Upcoming then PastDue gives Past due; Upcoming then anything else
        /// gives Due soon.
        /// </summary>
        private void refreshStatus(ListViewItem item)
        {
            ServiceScheduleWithStatus schedules = new ServiceScheduleWithStatus();
            string status = string.Empty;
            if (schedules.LoadByVehicleID((int)item.Tag, false))
            {
                status = "Up to date";
                // A do-while checks the schedule current after loading before MoveNext advances.
                do
                {
                    if (schedules.ServiceStatus.StartsWith("PastDue", StringComparison.Ordinal))
                    {
                        status = "Past due";
                        break;
                    }
                    if (schedules.ServiceStatus.StartsWith("Upcoming", StringComparison.Ordinal))
                    {
                        status = "Due soon";
                    }
                }
                while (schedules.MoveNext());
            }
            item.SubItems[3].Text = status;
        }

        private void selectVehicle(int vehicleId)
        {
            // A new Vehicle is built from the id each time rather than reusing the list row.
            SelectedVehicle = new Vehicle(vehicleId);
            selectListItem(vehicleId);
            raise(SelectedVehicleChanged, this);
        }

        private void selectListItem(int vehicleId)
        {
            // Setting Selected raises SelectedIndexChanged; the flag makes that call return at
            // once.
            changingSelection = true;
            ListViewItem item = findListItem(vehicleId);
            if (item != null)
            {
                item.Selected = true;
                item.EnsureVisible();
            }
            changingSelection = false;
        }

        /// <summary>
        /// Linear scan by Tag; returns the first match, or null when the id is not listed, for
        /// example an inactive vehicle hidden by the filter.
        /// </summary>
        private ListViewItem findListItem(int vehicleId)
        {
            foreach (ListViewItem item in listViewVehicles.Items)
            {
                if ((int)item.Tag == vehicleId)
                {
                    return item;
                }
            }
            return null;
        }

        private static void setItemText(ListViewItem item, Vehicle vehicle)
        {
            item.SubItems[0].Text = vehicle.s_VEHICLENUMBER;
            item.SubItems[1].Text = describe(vehicle.s_MODELYEAR, vehicle.s_MAKE, vehicle.s_MODEL);
        }

        private static string describe(object year, object make, object model)
        {
            // Joins year, make and model with spaces and trims the ends: 2015, X, Y gives '2015 X
            // Y'; an empty year gives 'X Y'. A missing make leaves a double space inside, since
            // Trim only touches the ends.
            return (Convert.ToString(year, CultureInfo.CurrentCulture) + " " + make + " " + model).Trim();
        }

        private void listViewVehicles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips code-driven changes and the moments when nothing is selected, which occur as
            // one item is deselected before the next is selected.
            if (changingSelection || listViewVehicles.SelectedItems.Count == 0)
            {
                return;
            }
            int vehicleId = (int)listViewVehicles.SelectedItems[0].Tag;
            // Clicking the vehicle already shown does nothing: no BeforeRecordChange and no
            // reload.
            if (selectedVehicle != null && selectedVehicle.RowCount > 0 && selectedVehicle.VEHICLEID == vehicleId)
            {
                return;
            }
            // Goes out before selectVehicle so listeners still see the old vehicle in
            // selectedVehicle and the fields.
            raise(BeforeRecordChange, this);
            selectVehicle(vehicleId);
        }

        private void checkBoxActiveOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Raised before the reload because LoadAllVehicles replaces the selection with the
            // first listed vehicle.
            raise(BeforeRecordChange, this);
            LoadAllVehicles();
        }

        private void Vehicle_VehicleRemoved(object sender, EventArgs e)
        {
            // The selection is cleared, then LoadAllVehicles selects the first listed vehicle, if
            // any.
            SelectedVehicle = null;
            LoadAllVehicles();
        }

        #endregion

        #region Vehicle details

        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        /// <summary>
        /// While true, field_Changed leaves isDirty alone, so filling the fields from a loaded
        /// vehicle does not count as an edit.
        /// </summary>
        public bool LoadingVehicleInfo
        {
            get;
            set;
        }

        public bool EnableDataEntry
        {
            set { panelDataEntry.Enabled = value; }
        }

        public bool EnableSave
        {
            set { buttonSave.Enabled = value; }
        }

        public bool EnableDelete
        {
            set { buttonDelete.Enabled = value; }
        }

        public bool IsActive
        {
            set
            {
                // Exactly one of the two buttons is enabled, and the selected vehicle's list
                // status column gets the same text.
                labelStatusValue.Text = value ? "Active" : "Inactive";
                buttonSetActive.Enabled = !value;
                buttonSetInactive.Enabled = value;
                if (selectedVehicle != null && selectedVehicle.RowCount > 0)
                {
                    ListViewItem item = findListItem(selectedVehicle.VEHICLEID);
                    if (item != null)
                    {
                        item.SubItems[2].Text = labelStatusValue.Text;
                    }
                }
            }
        }

        public string VehicleNumber
        {
            get { return textBoxVehicleNumber.Text; }
            set { textBoxVehicleNumber.Text = value; }
        }

        public string VIN
        {
            get { return textBoxVin.Text; }
            set { textBoxVin.Text = value; }
        }

        public string Make
        {
            get { return textBoxMake.Text; }
            set { textBoxMake.Text = value; }
        }

        public string Model
        {
            get { return textBoxModel.Text; }
            set { textBoxModel.Text = value; }
        }

        /// <summary>
        /// The model year; throws FormatException when the text is not a number
        /// </summary>
        public int MODELYEAR
        {
            // Parsed in the current culture: '2015' gives 2015, while empty text or '2015a'
            // throws.
            get { return int.Parse(textBoxModelYear.Text, NumberStyles.Integer, CultureInfo.CurrentCulture); }
            set { textBoxModelYear.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public string LicenseNumber
        {
            get { return textBoxLicenseNumber.Text; }
            set { textBoxLicenseNumber.Text = value; }
        }

        public DateTime LicenseRenewal
        {
            get { return dateTimePickerLicenseRenewal.Value; }
            set { dateTimePickerLicenseRenewal.Value = value; }
        }

        public string ExteriorColor
        {
            get { return textBoxExteriorColor.Text; }
            set { textBoxExteriorColor.Text = value; }
        }

        public string TireSize
        {
            get { return textBoxTireSize.Text; }
            set { textBoxTireSize.Text = value; }
        }

        public string ENGINE
        {
            get { return textBoxEngine.Text; }
            set { textBoxEngine.Text = value; }
        }

        public string Transmission
        {
            get { return textBoxTransmission.Text; }
            set { textBoxTransmission.Text = value; }
        }

        /// <summary>
        /// The odometer reading; throws FormatException when the text is not a number
        /// </summary>
        public float CurrentOdometer
        {
            // Float with thousands separators in the current culture, so in en-US '12,345.6' reads
            // as 12345.6.
            get { return float.Parse(textBoxOdometer.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture); }
            set { textBoxOdometer.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public string OdometerUnit
        {
            get { return comboBoxOdometerUnit.Text; }
            set { comboBoxOdometerUnit.SelectedItem = value; }
        }

        public string INSURANCECOMPANY
        {
            get { return textBoxInsuranceCompany.Text; }
            set { textBoxInsuranceCompany.Text = value; }
        }

        public string InsuranceAccount
        {
            get { return textBoxInsuranceAccount.Text; }
            set { textBoxInsuranceAccount.Text = value; }
        }

        /// <summary>
        /// The insurance premium; throws FormatException when the text is not a number
        /// </summary>
        public float InsurancePremium
        {
            get { return float.Parse(textBoxInsurancePremium.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture); }
            // Written with two decimals, so in en-US 120.5 shows as 120.50.
            set { textBoxInsurancePremium.Text = value.ToString("0.00", CultureInfo.CurrentCulture); }
        }

        public DateTime InsuranceDueDate
        {
            get { return dateTimePickerInsuranceDueDate.Value; }
            set { dateTimePickerInsuranceDueDate.Value = value; }
        }

        public string Notes
        {
            get { return textBoxNotes.Text; }
            set { textBoxNotes.Text = value; }
        }

        public string VehicleLabel
        {
            set { labelSelectedVehicle.Text = value; }
        }

        public Image VehicleImage
        {
            set { pictureBoxVehicle.Image = value; }
        }

        public PickListItem SelectedDepartment
        {
            // Built from the combo's current id and text on every read, so each get returns a new
            // object.
            get { return new PickListItem(DataComboBox.PickListValueId(comboBoxDepartment, 5), comboBoxDepartment.Text); }
            // A null value is passed to SelectId as id -1.
            set { DataComboBox.SelectId(comboBoxDepartment, value == null ? -1 : value.PickListValueID); }
        }

        public PickListItem SelectedVehicleType
        {
            get { return new PickListItem(DataComboBox.PickListValueId(comboBoxVehicleType, 4), comboBoxVehicleType.Text); }
            set { DataComboBox.SelectId(comboBoxVehicleType, value == null ? -1 : value.PickListValueID); }
        }

        public PersonItem SelectedPersonItem
        {
            get { return new PersonItem(DataComboBox.SelectedId(comboBoxDriver), comboBoxDriver.Text); }
            set { DataComboBox.SelectId(comboBoxDriver, value == null ? -1 : value.PersonnelID); }
        }

        public void LoadDepartmentCombo(PickListValues departments)
        {
            DataComboBox.Bind(comboBoxDepartment, departments.DefaultView, "DisplayText", "PickListValueID");
        }

        public void LoadVehicleTypeCombo(PickListValues vehicleTypes)
        {
            DataComboBox.Bind(comboBoxVehicleType, vehicleTypes.DefaultView, "DisplayText", "PickListValueID");
        }

        public void LoadPersonnelCombo(PERSONNELVIEW personnel)
        {
            DataComboBox.Bind(comboBoxDriver, personnel.DefaultView, "DISPLAYNAME", "PERSONNELID");
        }

        /// <summary>
        /// Fills the odometer unit list from UNITOFMEASURE and selects the default unit
        /// </summary>
        public void LoadOdometerUnits()
        {
            // Cleared first so calling this again does not duplicate the units.
            comboBoxOdometerUnit.Items.Clear();
            foreach (UnitOfMeasure unit in new UnitOfMeasureCollection("Odometer"))
            {
                comboBoxOdometerUnit.Items.Add(unit.Description);
            }
            comboBoxOdometerUnit.SelectedItem = UnitOfMeasure.DefaultOdometerUnit.Description;
        }

        /// <summary>
        /// Shared change handler for the entry fields.
        /// </summary>
        private void field_Changed(object sender, EventArgs e)
        {
            if (!LoadingVehicleInfo)
            {
                isDirty = true;
            }
        }

        private void comboBoxOdometerUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            field_Changed(sender, e);
            // The dirty flag is set before this check, so clearing the selection still counts as
            // an edit, but no unit is applied.
            if (comboBoxOdometerUnit.SelectedIndex < 0)
            {
                return;
            }
            // Replaces the static default odometer unit and updates the fuel efficiency units
            // before listeners are told, so other code reading DefaultOdometerUnit sees the change
            // at once.
            UnitOfMeasure.DefaultOdometerUnit = new UnitOfMeasure("Odometer", comboBoxOdometerUnit.Text);
            FuelEfficiencyCalculator.UpdateEfficiencyUnit(UnitOfMeasure.DefaultOdometerUnit, UnitOfMeasure.DefaultEfficiencyUnit);
            raise(SelectedOdometerUnitChanged, this);
        }

        #endregion

        #region Nested views

        public FileAttachmentControl FileAttachmentControl
        {
            get { return fileAttachmentControl; }
        }

        public ServiceScheduleView ServiceScheduleView
        {
            get { return serviceScheduleView; }
        }

        public ServiceHistoryView ServiceHistoryView
        {
            get { return serviceHistoryView; }
        }

        public VehiclePartView VehiclePartView
        {
            get { return vehiclePartView; }
        }

        #endregion

        #region Buttons

        private void buttonNew_Click(object sender, EventArgs e)
        {
            raise(NewVehicle, this);
            // the fields the presenter filled for the new vehicle are not the user's changes
            isDirty = false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Listeners throw these format exceptions when a number field will not parse; they
                // become messages here, and any other exception passes up to the caller.
                raise(SaveVehicle, this);
            }
            catch (InsurancePremiumFormatException)
            {
                MessageBoxInformation.Show("Please enter the insurance premium as a number.", "Incorrect format - Insurance Premium");
            }
            catch (CurrentOdometerFormatException)
            {
                MessageBoxInformation.Show("Please enter the odometer reading as a number.", "Incorrect format - Odometer");
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            raise(DeleteVehicle, this);
        }

        private void buttonSetActive_Click(object sender, EventArgs e)
        {
            raise(SetActive, this);
        }

        private void buttonSetInactive_Click(object sender, EventArgs e)
        {
            raise(SetInactive, this);
        }

        private void buttonAddPicture_Click(object sender, EventArgs e)
        {
            if (openFileDialogPicture.ShowDialog(this) == DialogResult.OK)
            {
                // The file name goes out as the sender, so handlers read it from that argument.
                raise(PictureAdded, openFileDialogPicture.FileName);
            }
        }

        private void buttonRemovePicture_Click(object sender, EventArgs e)
        {
            raise(RemovePictureClicked, this);
        }

        private static void raise(EventHandler handler, object sender)
        {
            // The delegate is passed by value, so the check and the call use the same subscriber
            // list; with no subscribers nothing happens.
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }

        #endregion
    }
}
