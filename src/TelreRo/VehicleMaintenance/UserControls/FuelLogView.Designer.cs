namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class FuelLogView
    {
        private void InitializeComponent()
        {
            this.panelTotals = new System.Windows.Forms.Panel();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEndOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOdometerChange = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVolume = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTotal = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderComplete = new System.Windows.Forms.ColumnHeader();
            this.labelFillupDate = new System.Windows.Forms.Label();
            this.dateTimePickerFillupDate = new System.Windows.Forms.DateTimePicker();
            this.labelBeginOdometer = new System.Windows.Forms.Label();
            this.textBoxBeginOdometer = new System.Windows.Forms.TextBox();
            this.labelBeginOdometerUnit = new System.Windows.Forms.Label();
            this.labelEndOdometer = new System.Windows.Forms.Label();
            this.textBoxEndOdometer = new System.Windows.Forms.TextBox();
            this.labelEndOdometerUnit = new System.Windows.Forms.Label();
            this.labelOdometerChange = new System.Windows.Forms.Label();
            this.textBoxOdometerChange = new System.Windows.Forms.TextBox();
            this.labelOdometerChangeUnit = new System.Windows.Forms.Label();
            this.labelVolume = new System.Windows.Forms.Label();
            this.textBoxVolume = new System.Windows.Forms.TextBox();
            this.labelVolumeUnit = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.textBoxTotal = new System.Windows.Forms.TextBox();
            this.labelTotalUnit = new System.Windows.Forms.Label();
            this.labelBrand = new System.Windows.Forms.Label();
            this.comboBoxBrand = new System.Windows.Forms.ComboBox();
            this.labelFuelGrade = new System.Windows.Forms.Label();
            this.comboBoxFuelGrade = new System.Windows.Forms.ComboBox();
            this.labelStateProvince = new System.Windows.Forms.Label();
            this.comboBoxStateProvince = new System.Windows.Forms.ComboBox();
            this.labelDriver = new System.Windows.Forms.Label();
            this.comboBoxDriver = new System.Windows.Forms.ComboBox();
            this.checkBoxCompleteFillUp = new System.Windows.Forms.CheckBox();
            this.checkBoxBusinessExpense = new System.Windows.Forms.CheckBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.labelTotalFuelCost = new System.Windows.Forms.Label();
            this.labelAverageFuelEfficiency = new System.Windows.Forms.Label();
            this.panelInput.SuspendLayout();
            this.panelTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewEntries
            // 
            this.listViewEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDate,
            this.columnHeaderEndOdometer,
            this.columnHeaderOdometerChange,
            this.columnHeaderVolume,
            this.columnHeaderTotal,
            this.columnHeaderComplete});
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 75;
            this.columnHeaderEndOdometer.Text = "Odometer";
            this.columnHeaderEndOdometer.Width = 95;
            this.columnHeaderOdometerChange.Text = "Distance";
            this.columnHeaderOdometerChange.Width = 95;
            this.columnHeaderVolume.Text = "Volume";
            this.columnHeaderVolume.Width = 95;
            this.columnHeaderTotal.Text = "Total";
            this.columnHeaderTotal.Width = 80;
            this.columnHeaderComplete.Text = "Complete";
            this.columnHeaderComplete.Width = 65;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelFillupDate);
            this.panelInput.Controls.Add(this.dateTimePickerFillupDate);
            this.panelInput.Controls.Add(this.labelBeginOdometer);
            this.panelInput.Controls.Add(this.textBoxBeginOdometer);
            this.panelInput.Controls.Add(this.labelBeginOdometerUnit);
            this.panelInput.Controls.Add(this.labelEndOdometer);
            this.panelInput.Controls.Add(this.textBoxEndOdometer);
            this.panelInput.Controls.Add(this.labelEndOdometerUnit);
            this.panelInput.Controls.Add(this.labelOdometerChange);
            this.panelInput.Controls.Add(this.textBoxOdometerChange);
            this.panelInput.Controls.Add(this.labelOdometerChangeUnit);
            this.panelInput.Controls.Add(this.labelVolume);
            this.panelInput.Controls.Add(this.textBoxVolume);
            this.panelInput.Controls.Add(this.labelVolumeUnit);
            this.panelInput.Controls.Add(this.labelTotal);
            this.panelInput.Controls.Add(this.textBoxTotal);
            this.panelInput.Controls.Add(this.labelTotalUnit);
            this.panelInput.Controls.Add(this.labelBrand);
            this.panelInput.Controls.Add(this.comboBoxBrand);
            this.panelInput.Controls.Add(this.labelFuelGrade);
            this.panelInput.Controls.Add(this.comboBoxFuelGrade);
            this.panelInput.Controls.Add(this.labelStateProvince);
            this.panelInput.Controls.Add(this.comboBoxStateProvince);
            this.panelInput.Controls.Add(this.labelDriver);
            this.panelInput.Controls.Add(this.comboBoxDriver);
            this.panelInput.Controls.Add(this.checkBoxCompleteFillUp);
            this.panelInput.Controls.Add(this.checkBoxBusinessExpense);
            this.panelInput.Controls.Add(this.labelNotes);
            this.panelInput.Controls.Add(this.textBoxNotes);
            this.panelInput.Size = new System.Drawing.Size(640, 190);
            // 
            // labelFillupDate
            // 
            this.labelFillupDate.Location = new System.Drawing.Point(4, 9);
            this.labelFillupDate.Name = "labelFillupDate";
            this.labelFillupDate.Size = new System.Drawing.Size(108, 15);
            this.labelFillupDate.Text = "Date";
            // 
            // dateTimePickerFillupDate
            // 
            this.dateTimePickerFillupDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFillupDate.Location = new System.Drawing.Point(115, 6);
            this.dateTimePickerFillupDate.Name = "dateTimePickerFillupDate";
            this.dateTimePickerFillupDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerFillupDate.TabIndex = 0;
            // 
            // labelBeginOdometer
            // 
            this.labelBeginOdometer.Location = new System.Drawing.Point(4, 36);
            this.labelBeginOdometer.Name = "labelBeginOdometer";
            this.labelBeginOdometer.Size = new System.Drawing.Size(108, 15);
            this.labelBeginOdometer.Text = "Begin odometer";
            // 
            // textBoxBeginOdometer
            // 
            this.textBoxBeginOdometer.Location = new System.Drawing.Point(115, 33);
            this.textBoxBeginOdometer.Name = "textBoxBeginOdometer";
            this.textBoxBeginOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxBeginOdometer.TabIndex = 1;
            this.textBoxBeginOdometer.TextChanged += new System.EventHandler(this.textBoxOdometer_TextChanged);
            // 
            // labelBeginOdometerUnit
            // 
            this.labelBeginOdometerUnit.Location = new System.Drawing.Point(200, 36);
            this.labelBeginOdometerUnit.Name = "labelBeginOdometerUnit";
            this.labelBeginOdometerUnit.Size = new System.Drawing.Size(95, 15);
            // 
            // labelEndOdometer
            // 
            this.labelEndOdometer.Location = new System.Drawing.Point(4, 63);
            this.labelEndOdometer.Name = "labelEndOdometer";
            this.labelEndOdometer.Size = new System.Drawing.Size(108, 15);
            this.labelEndOdometer.Text = "End odometer";
            // 
            // textBoxEndOdometer
            // 
            this.textBoxEndOdometer.Location = new System.Drawing.Point(115, 60);
            this.textBoxEndOdometer.Name = "textBoxEndOdometer";
            this.textBoxEndOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxEndOdometer.TabIndex = 2;
            this.textBoxEndOdometer.TextChanged += new System.EventHandler(this.textBoxOdometer_TextChanged);
            // 
            // labelEndOdometerUnit
            // 
            this.labelEndOdometerUnit.Location = new System.Drawing.Point(200, 63);
            this.labelEndOdometerUnit.Name = "labelEndOdometerUnit";
            this.labelEndOdometerUnit.Size = new System.Drawing.Size(95, 15);
            // 
            // labelOdometerChange
            // 
            this.labelOdometerChange.Location = new System.Drawing.Point(4, 90);
            this.labelOdometerChange.Name = "labelOdometerChange";
            this.labelOdometerChange.Size = new System.Drawing.Size(108, 15);
            this.labelOdometerChange.Text = "Odometer change";
            // 
            // textBoxOdometerChange
            // 
            this.textBoxOdometerChange.Location = new System.Drawing.Point(115, 87);
            this.textBoxOdometerChange.Name = "textBoxOdometerChange";
            this.textBoxOdometerChange.Size = new System.Drawing.Size(80, 20);
            this.textBoxOdometerChange.TabIndex = 3;
            // 
            // labelOdometerChangeUnit
            // 
            this.labelOdometerChangeUnit.Location = new System.Drawing.Point(200, 90);
            this.labelOdometerChangeUnit.Name = "labelOdometerChangeUnit";
            this.labelOdometerChangeUnit.Size = new System.Drawing.Size(95, 15);
            // 
            // labelVolume
            // 
            this.labelVolume.Location = new System.Drawing.Point(4, 117);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(108, 15);
            this.labelVolume.Text = "Volume";
            // 
            // textBoxVolume
            // 
            this.textBoxVolume.Location = new System.Drawing.Point(115, 114);
            this.textBoxVolume.Name = "textBoxVolume";
            this.textBoxVolume.Size = new System.Drawing.Size(80, 20);
            this.textBoxVolume.TabIndex = 4;
            // 
            // labelVolumeUnit
            // 
            this.labelVolumeUnit.Location = new System.Drawing.Point(200, 117);
            this.labelVolumeUnit.Name = "labelVolumeUnit";
            this.labelVolumeUnit.Size = new System.Drawing.Size(95, 15);
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(4, 144);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(108, 15);
            this.labelTotal.Text = "Total";
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Location = new System.Drawing.Point(115, 141);
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Size = new System.Drawing.Size(80, 20);
            this.textBoxTotal.TabIndex = 5;
            // 
            // labelTotalUnit
            // 
            this.labelTotalUnit.Location = new System.Drawing.Point(200, 144);
            this.labelTotalUnit.Name = "labelTotalUnit";
            this.labelTotalUnit.Size = new System.Drawing.Size(95, 15);
            // 
            // labelBrand
            // 
            this.labelBrand.Location = new System.Drawing.Point(305, 9);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Size = new System.Drawing.Size(90, 15);
            this.labelBrand.Text = "Brand";
            // 
            // comboBoxBrand
            // 
            this.comboBoxBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxBrand.Location = new System.Drawing.Point(400, 6);
            this.comboBoxBrand.Name = "comboBoxBrand";
            this.comboBoxBrand.Size = new System.Drawing.Size(160, 21);
            this.comboBoxBrand.TabIndex = 6;
            // 
            // labelFuelGrade
            // 
            this.labelFuelGrade.Location = new System.Drawing.Point(305, 36);
            this.labelFuelGrade.Name = "labelFuelGrade";
            this.labelFuelGrade.Size = new System.Drawing.Size(90, 15);
            this.labelFuelGrade.Text = "Fuel grade";
            // 
            // comboBoxFuelGrade
            // 
            this.comboBoxFuelGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxFuelGrade.Location = new System.Drawing.Point(400, 33);
            this.comboBoxFuelGrade.Name = "comboBoxFuelGrade";
            this.comboBoxFuelGrade.Size = new System.Drawing.Size(160, 21);
            this.comboBoxFuelGrade.TabIndex = 7;
            // 
            // labelStateProvince
            // 
            this.labelStateProvince.Location = new System.Drawing.Point(305, 63);
            this.labelStateProvince.Name = "labelStateProvince";
            this.labelStateProvince.Size = new System.Drawing.Size(90, 15);
            this.labelStateProvince.Text = "State/Province";
            // 
            // comboBoxStateProvince
            // 
            this.comboBoxStateProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxStateProvince.Location = new System.Drawing.Point(400, 60);
            this.comboBoxStateProvince.Name = "comboBoxStateProvince";
            this.comboBoxStateProvince.Size = new System.Drawing.Size(160, 21);
            this.comboBoxStateProvince.TabIndex = 8;
            // 
            // labelDriver
            // 
            this.labelDriver.Location = new System.Drawing.Point(305, 90);
            this.labelDriver.Name = "labelDriver";
            this.labelDriver.Size = new System.Drawing.Size(90, 15);
            this.labelDriver.Text = "Driver";
            // 
            // comboBoxDriver
            // 
            this.comboBoxDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDriver.Location = new System.Drawing.Point(400, 87);
            this.comboBoxDriver.Name = "comboBoxDriver";
            this.comboBoxDriver.Size = new System.Drawing.Size(160, 21);
            this.comboBoxDriver.TabIndex = 9;
            // 
            // checkBoxCompleteFillUp
            // 
            this.checkBoxCompleteFillUp.Text = "Complete fill-up";
            this.checkBoxCompleteFillUp.Location = new System.Drawing.Point(305, 114);
            this.checkBoxCompleteFillUp.Name = "checkBoxCompleteFillUp";
            this.checkBoxCompleteFillUp.Size = new System.Drawing.Size(125, 20);
            this.checkBoxCompleteFillUp.TabIndex = 10;
            // 
            // checkBoxBusinessExpense
            // 
            this.checkBoxBusinessExpense.Text = "Business expense";
            this.checkBoxBusinessExpense.Location = new System.Drawing.Point(435, 114);
            this.checkBoxBusinessExpense.Name = "checkBoxBusinessExpense";
            this.checkBoxBusinessExpense.Size = new System.Drawing.Size(125, 20);
            this.checkBoxBusinessExpense.TabIndex = 11;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(305, 144);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(90, 15);
            this.labelNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Location = new System.Drawing.Point(400, 141);
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(160, 40);
            this.textBoxNotes.TabIndex = 12;
            // 
            // panelTotals
            // 
            this.panelTotals.Controls.Add(this.labelTotalFuelCost);
            this.panelTotals.Controls.Add(this.labelAverageFuelEfficiency);
            this.panelTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotals.Name = "panelTotals";
            this.panelTotals.Size = new System.Drawing.Size(640, 24);
            // 
            // labelTotalFuelCost
            // 
            this.labelTotalFuelCost.Location = new System.Drawing.Point(4, 5);
            this.labelTotalFuelCost.Name = "labelTotalFuelCost";
            this.labelTotalFuelCost.Size = new System.Drawing.Size(250, 15);
            // 
            // labelAverageFuelEfficiency
            // 
            this.labelAverageFuelEfficiency.Location = new System.Drawing.Point(260, 5);
            this.labelAverageFuelEfficiency.Name = "labelAverageFuelEfficiency";
            this.labelAverageFuelEfficiency.Size = new System.Drawing.Size(300, 15);
            // 
            // FuelLogView
            // 
            this.Controls.Add(this.panelTotals);
            this.Name = "FuelLogView";
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panelTotals.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTotals;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderEndOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderOdometerChange;
        private System.Windows.Forms.ColumnHeader columnHeaderVolume;
        private System.Windows.Forms.ColumnHeader columnHeaderTotal;
        private System.Windows.Forms.ColumnHeader columnHeaderComplete;
        private System.Windows.Forms.Label labelFillupDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerFillupDate;
        private System.Windows.Forms.Label labelBeginOdometer;
        private System.Windows.Forms.TextBox textBoxBeginOdometer;
        private System.Windows.Forms.Label labelBeginOdometerUnit;
        private System.Windows.Forms.Label labelEndOdometer;
        private System.Windows.Forms.TextBox textBoxEndOdometer;
        private System.Windows.Forms.Label labelEndOdometerUnit;
        private System.Windows.Forms.Label labelOdometerChange;
        private System.Windows.Forms.TextBox textBoxOdometerChange;
        private System.Windows.Forms.Label labelOdometerChangeUnit;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.TextBox textBoxVolume;
        private System.Windows.Forms.Label labelVolumeUnit;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.TextBox textBoxTotal;
        private System.Windows.Forms.Label labelTotalUnit;
        private System.Windows.Forms.Label labelBrand;
        private System.Windows.Forms.ComboBox comboBoxBrand;
        private System.Windows.Forms.Label labelFuelGrade;
        private System.Windows.Forms.ComboBox comboBoxFuelGrade;
        private System.Windows.Forms.Label labelStateProvince;
        private System.Windows.Forms.ComboBox comboBoxStateProvince;
        private System.Windows.Forms.Label labelDriver;
        private System.Windows.Forms.ComboBox comboBoxDriver;
        private System.Windows.Forms.CheckBox checkBoxCompleteFillUp;
        private System.Windows.Forms.CheckBox checkBoxBusinessExpense;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label labelTotalFuelCost;
        private System.Windows.Forms.Label labelAverageFuelEfficiency;
    }
}

