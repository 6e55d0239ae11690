/*
 * Shows one vehicle's fill-ups in the list of a ListDataEntryControl and the chosen entry in the
 * input fields below it. The presenter pushes units, the entry collection, combo lists, totals and
 * four enable flags into it, and reads the entered values back through the properties. Number
 * boxes are read through readNumber and written through formatNumber, so an empty box and
 * float.NaN stand for each other. Once a collection is set, its added, updated and removed events
 * keep the list in step. The three unit setters must run before SetDefaultColumnText, which reads
 * their symbols.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The fuel log page: the selected vehicle's fill-ups, the date, odometer, volume, cost and details of the
    /// selected or new one, and the vehicle's total fuel cost and average fuel efficiency. The control is its own
    /// DataEntryView, so the IsLoading that the presenter sets is the one it reads there.
    /// </summary>
    public partial class FuelLogView : ListDataEntryControl, IFuelLogView
    {
        /// <summary>
        /// Only the collection set last has its events handled here; the setter detaches the
        /// previous one first.
        /// </summary>
        private FuelLogCollection fuelLogEntries;

        /// <summary>
        /// Kept so that SetDefaultColumnText can build the column headers after the labels are set.
        /// </summary>
        private UnitOfMeasure currencyUnit;
        private UnitOfMeasure odometerUnit;
        private UnitOfMeasure volumeUnit;

        /// <summary>
        /// Each Enable setter stores its flag and then reapplies all four through
        /// setEnabledControls, so the flags can be set in any order.
        /// </summary>
        private bool enableDataEntry;
        private bool enableDelete;
        private bool enableNew;
        private bool enableSave;

        public FuelLogView()
        {
            InitializeComponent();
        }

        #region Properties

        public UnitOfMeasure CurrencyUnit
        {
            set
            {
                this.currencyUnit = value;
                // The currency label shows the unit's Symbol, while the odometer and volume labels
                // show its Description.
                this.labelTotalUnit.Text = value.Symbol;
            }
        }

        public UnitOfMeasure OdometerUnit
        {
            set
            {
                this.odometerUnit = value;
                this.labelBeginOdometerUnit.Text = value.Description;
                this.labelEndOdometerUnit.Text = value.Description;
                this.labelOdometerChangeUnit.Text = value.Description;
            }
        }

        public UnitOfMeasure VolumeUnitOfMeasure
        {
            set
            {
                this.volumeUnit = value;
                this.labelVolumeUnit.Text = value.Description;
            }
        }

        public FuelLogCollection FuelLogEntries
        {
            get { return this.fuelLogEntries; }
            set
            {
                if (this.fuelLogEntries != null)
                {
                    // Detaching stops a replaced collection from writing its entries into this
                    // list.
                    this.fuelLogEntries.FuelLogAdded -= this.fuelLogEntries_FuelLogAdded;
                    this.fuelLogEntries.FuelLogUpdated -= this.fuelLogEntries_FuelLogUpdated;
                    this.fuelLogEntries.FuelLogRemoved -= this.fuelLogEntries_FuelLogRemoved;
                }
                this.fuelLogEntries = value;
                // Clearing also resets the record count label before the new entries are added.
                this.ClearListViewEntries();
                foreach (FuelLog entry in value)
                {
                    this.setFuelLogItem(entry);
                }
                // The handlers are attached only after the loop, so the entries already in the
                // collection are listed once, by the loop, and are not selected.
                value.FuelLogAdded += this.fuelLogEntries_FuelLogAdded;
                value.FuelLogUpdated += this.fuelLogEntries_FuelLogUpdated;
                value.FuelLogRemoved += this.fuelLogEntries_FuelLogRemoved;
            }
        }

        public FuelLog SelectedFuelLogEntry { get; set; }

        public int VehicleId
        {
            // Reads SelectedFuelLogEntry, so the presenter must set that entry before asking for
            // the vehicle.
            get { return this.SelectedFuelLogEntry.VehicleId; }
        }

        public DateTime FuelLogDate
        {
            get { return this.dateTimePickerFillupDate.Value.Date; }
            // The picker rejects a value below its MinDate, so a date such as DateTime.MinValue is
            // shown as today instead.
            set { this.dateTimePickerFillupDate.Value = value < this.dateTimePickerFillupDate.MinDate ? DateTime.Today : value; }
        }

        public float BeginOdometer
        {
            // An empty box reads as NaN and setting NaN empties it, so a missing reading survives
            // a round trip.
            get { return readNumber(this.textBoxBeginOdometer); }
            set { this.textBoxBeginOdometer.Text = formatNumber(value); }
        }

        public float EndOdometer
        {
            get { return readNumber(this.textBoxEndOdometer); }
            set { this.textBoxEndOdometer.Text = formatNumber(value); }
        }

        public float OdometerChange
        {
            get { return readNumber(this.textBoxOdometerChange); }
            set { this.textBoxOdometerChange.Text = formatNumber(value); }
        }

        public float Volume
        {
            get { return readNumber(this.textBoxVolume); }
            set { this.textBoxVolume.Text = formatNumber(value); }
        }

        public float Total
        {
            get { return readNumber(this.textBoxTotal); }
            set { this.textBoxTotal.Text = formatNumber(value); }
        }

        public bool IsBusinessExpense
        {
            get { return this.checkBoxBusinessExpense.Checked; }
            set { this.checkBoxBusinessExpense.Checked = value; }
        }

        public bool IsCompleteFillUp
        {
            get { return this.checkBoxCompleteFillUp.Checked; }
            set { this.checkBoxCompleteFillUp.Checked = value; }
        }

        public PickListItem SelectedBrand
        {
            // The id comes from DataComboBox and the text from the box itself; the setter selects
            // by id only.
            get { return new PickListItem(DataComboBox.PickListValueId(this.comboBoxBrand, 1), this.comboBoxBrand.Text); }
            set { DataComboBox.SelectId(this.comboBoxBrand, value.PickListValueID); }
        }

        public PickListItem SelectedFuelGrade
        {
            get { return new PickListItem(DataComboBox.PickListValueId(this.comboBoxFuelGrade, 2), this.comboBoxFuelGrade.Text); }
            set { DataComboBox.SelectId(this.comboBoxFuelGrade, value.PickListValueID); }
        }

        public PickListItem SelectedStateProvince
        {
            get { return new PickListItem(DataComboBox.PickListValueId(this.comboBoxStateProvince, 3), this.comboBoxStateProvince.Text); }
            set { DataComboBox.SelectId(this.comboBoxStateProvince, value.PickListValueID); }
        }

        public PersonItem SelectedPersonItem
        {
            get
            {
                object id = this.comboBoxDriver.SelectedValue;
                // SelectedValue holds an int only when a bound row is selected; otherwise an empty
                // PersonItem is returned.
                return id is int ? new PersonItem((int)id, this.comboBoxDriver.Text) : new PersonItem();
            }
            set { this.comboBoxDriver.SelectedValue = value.PersonnelID; }
        }

        public string Notes
        {
            get { return this.textBoxNotes.Text; }
            set { this.textBoxNotes.Text = value; }
        }

        public bool EnableDataEntry
        {
            set
            {
                this.enableDataEntry = value;
                this.setEnabledControls();
            }
        }

        public bool EnableDelete
        {
            set
            {
                this.enableDelete = value;
                this.setEnabledControls();
            }
        }

        public bool EnableNew
        {
            set
            {
                this.enableNew = value;
                this.setEnabledControls();
            }
        }

        public bool EnableSave
        {
            set
            {
                this.enableSave = value;
                this.setEnabledControls();
            }
        }

        #endregion

        #region Methods

        public void SelectFuelLogEntryInListView(int fuelLogId)
        {
            this.SelectListItem(fuelLogId);
        }

        public void SetDefaultColumnText()
        {
            // The symbols of all three units are read here, so CurrencyUnit, OdometerUnit and
            // VolumeUnitOfMeasure must be set first.
            this.columnHeaderEndOdometer.Text = "Odometer (" + this.odometerUnit.Symbol + ")";
            this.columnHeaderOdometerChange.Text = "Distance (" + this.odometerUnit.Symbol + ")";
            this.columnHeaderVolume.Text = "Volume (" + this.volumeUnit.Symbol + ")";
            this.columnHeaderTotal.Text = "Total (" + this.currencyUnit.Symbol + ")";
        }

        public void AlternateListViewColors()
        {
            for (int i = 0; i < this.listViewEntries.Items.Count; i++)
            {
                // Even rows get the window colour and odd rows AliceBlue; an add or remove shifts
                // rows, so the handlers recolour the whole list.
                this.listViewEntries.Items[i].BackColor = i % 2 == 0 ? SystemColors.Window : Color.AliceBlue;
            }
        }

        public void CommitDateChanges()
        {
            // Validate raises validation on the focused control, so a value typed but not yet
            // accepted is taken in before the presenter reads the fields.
            this.Validate();
        }

        public void LoadPersonnelCombo(PERSONNELVIEW personnel)
        {
            // The combo shows the DISPLAYNAME column and reports PERSONNELID as its SelectedValue,
            // which SelectedPersonItem reads back.
            DataComboBox.Bind(this.comboBoxDriver, personnel.DefaultView, "DISPLAYNAME", "PERSONNELID");
        }

        public void LoadStateProvinceCombo(PickListValues statesProvinces)
        {
            DataComboBox.Bind(this.comboBoxStateProvince, statesProvinces.DefaultView, "DisplayText", "PickListValueID");
        }

        public void LoadFuelGradeCombo(PickListValues fuelGrades)
        {
            DataComboBox.Bind(this.comboBoxFuelGrade, fuelGrades.DefaultView, "DisplayText", "PickListValueID");
        }

        public void LoadBrandCombo(PickListValues brands)
        {
            DataComboBox.Bind(this.comboBoxBrand, brands.DefaultView, "DisplayText", "PickListValueID");
        }

        public void SetTotalFuelCost(string totalFuelCost)
        {
            this.labelTotalFuelCost.Text = totalFuelCost;
        }

        /// <summary>
        /// Shows the average efficiency followed by the symbol of the efficiency unit in use.
        /// </summary>
        public void SetAverageFuelEfficiency(string averageFuelEfficiency)
        {
            // An empty text stays empty rather than showing the unit symbol alone; "7.5" becomes
            // "7.5" plus a space and the efficiency unit's symbol.
            this.labelAverageFuelEfficiency.Text = averageFuelEfficiency.Length == 0 ? averageFuelEfficiency :
                averageFuelEfficiency + " " + FuelEfficiencyCalculator.EfficiencyUnit.Symbol;
        }

        // an empty box, or one that holds no number, reads as float.NaN
        private static float readNumber(TextBox textBox)
        {
            float value;
            // The current culture decides the separators; in an en-US culture "12,345.6" reads as
            // 12345.6, while "" or "abc" reads as NaN.
            return float.TryParse(textBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value) ?
                value : float.NaN;
        }

        private static string formatNumber(float value)
        {
            // Empty for NaN, so readNumber turns the text back into NaN.
            return float.IsNaN(value) ? string.Empty : value.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Enables the input controls and buttons as the presenter's flags say. The list leaves New mode when New is
        /// enabled again; entering New mode takes the selection off the list.
        /// </summary>
        private void setEnabledControls()
        {
            // Enabling New means an entry is being edited; disabling it means a new entry is open.
            DataEntryMode mode = this.enableNew ? DataEntryMode.EditOne : DataEntryMode.New;
            // The mode is assigned only on a change, because entering New clears the list
            // selection each time it is set.
            if (this.Mode != mode)
            {
                this.Mode = mode;
            }
            // These lines come after the mode change because the Mode setter also enables the
            // panel and buttons; the presenter's flags must have the last word.
            this.panelInput.Enabled = this.enableDataEntry;
            this.buttonDelete.Enabled = this.enableDelete;
            this.buttonNew.Enabled = this.enableNew;
            this.buttonSave.Enabled = this.enableSave;
        }

        private void setFuelLogItem(FuelLog entry)
        {
            // The columns are date, end odometer, distance, volume, total and complete fill-up; an
            // existing item for the id is rewritten in place.
            this.SetListItem(entry.FuelLogId,
                entry.FillupDate.ToShortDateString(),
                formatNumber(entry.EndOdometer),
                formatNumber(entry.OdometerChange),
                formatNumber(entry.Volume),
                float.IsNaN(entry.Total) ? string.Empty : string.Format(UnitOfMeasure.CurrencyFormatString, entry.Total),
                entry.IsCompleteFillUp ? "Yes" : "No");
        }

        #endregion

        #region Event handlers

        private void fuelLogEntries_FuelLogAdded(object sender, EventArgs e)
        {
            // The sender is the FuelLog itself, not the collection.
            FuelLog entry = (FuelLog)sender;
            this.setFuelLogItem(entry);
            this.AlternateListViewColors();
            // Selecting the new item raises CurrentItemChanged with its id, so the presenter shows
            // the entry just added.
            this.SelectListItem(entry.FuelLogId);
        }

        private void fuelLogEntries_FuelLogUpdated(object sender, EventArgs e)
        {
            this.setFuelLogItem((FuelLog)sender);
        }

        private void fuelLogEntries_FuelLogRemoved(object sender, EventArgs e)
        {
            // When the removed item was selected, the first remaining item is selected in its
            // place.
            this.RemoveListItem(((FuelLog)sender).FuelLogId);
            this.AlternateListViewColors();
        }

        // the odometer change follows the begin and end readings
        private void textBoxOdometer_TextChanged(object sender, EventArgs e)
        {
            // NaN minus any value is NaN, so while either reading is empty the distance box keeps
            // its last value; begin 12000 and end 12350 give 350.
            float change = this.EndOdometer - this.BeginOdometer;
            if (!float.IsNaN(change))
            {
                this.OdometerChange = change;
            }
        }

        #endregion
    }
}
