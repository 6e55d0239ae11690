namespace TelreRo.VehicleMaintenance
{
    partial class VehicleView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.VehicleRemoved -= new System.EventHandler(this.Vehicle_VehicleRemoved);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.openFileDialogPicture = new System.Windows.Forms.OpenFileDialog();
            this.tabControlVehicle = new System.Windows.Forms.TabControl();
            this.tabPageDetails = new System.Windows.Forms.TabPage();
            this.panelDataEntry = new System.Windows.Forms.Panel();
            this.labelVehicleNumber = new System.Windows.Forms.Label();
            this.textBoxVehicleNumber = new System.Windows.Forms.TextBox();
            this.labelVin = new System.Windows.Forms.Label();
            this.textBoxVin = new System.Windows.Forms.TextBox();
            this.labelMake = new System.Windows.Forms.Label();
            this.textBoxMake = new System.Windows.Forms.TextBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.labelModelYear = new System.Windows.Forms.Label();
            this.textBoxModelYear = new System.Windows.Forms.TextBox();
            this.labelLicenseNumber = new System.Windows.Forms.Label();
            this.textBoxLicenseNumber = new System.Windows.Forms.TextBox();
            this.labelLicenseRenewal = new System.Windows.Forms.Label();
            this.dateTimePickerLicenseRenewal = new System.Windows.Forms.DateTimePicker();
            this.labelExteriorColor = new System.Windows.Forms.Label();
            this.textBoxExteriorColor = new System.Windows.Forms.TextBox();
            this.labelTireSize = new System.Windows.Forms.Label();
            this.textBoxTireSize = new System.Windows.Forms.TextBox();
            this.labelEngine = new System.Windows.Forms.Label();
            this.textBoxEngine = new System.Windows.Forms.TextBox();
            this.labelTransmission = new System.Windows.Forms.Label();
            this.textBoxTransmission = new System.Windows.Forms.TextBox();
            this.labelOdometer = new System.Windows.Forms.Label();
            this.textBoxOdometer = new System.Windows.Forms.TextBox();
            this.comboBoxOdometerUnit = new System.Windows.Forms.ComboBox();
            this.labelInsuranceCompany = new System.Windows.Forms.Label();
            this.textBoxInsuranceCompany = new System.Windows.Forms.TextBox();
            this.labelInsuranceAccount = new System.Windows.Forms.Label();
            this.textBoxInsuranceAccount = new System.Windows.Forms.TextBox();
            this.labelInsurancePremium = new System.Windows.Forms.Label();
            this.textBoxInsurancePremium = new System.Windows.Forms.TextBox();
            this.labelInsuranceDueDate = new System.Windows.Forms.Label();
            this.dateTimePickerInsuranceDueDate = new System.Windows.Forms.DateTimePicker();
            this.labelDepartment = new System.Windows.Forms.Label();
            this.comboBoxDepartment = new System.Windows.Forms.ComboBox();
            this.labelVehicleType = new System.Windows.Forms.Label();
            this.comboBoxVehicleType = new System.Windows.Forms.ComboBox();
            this.labelDriver = new System.Windows.Forms.Label();
            this.comboBoxDriver = new System.Windows.Forms.ComboBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.pictureBoxVehicle = new System.Windows.Forms.PictureBox();
            this.labelPicture = new System.Windows.Forms.Label();
            this.buttonAddPicture = new System.Windows.Forms.Button();
            this.buttonRemovePicture = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelStatusValue = new System.Windows.Forms.Label();
            this.labelSelectedVehicle = new System.Windows.Forms.Label();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSetActive = new System.Windows.Forms.Button();
            this.buttonSetInactive = new System.Windows.Forms.Button();
            this.tabPageServiceSchedule = new System.Windows.Forms.TabPage();
            this.serviceScheduleView = new TelreRo.VehicleMaintenance.UserControls.ServiceScheduleView();
            this.tabPageServiceHistory = new System.Windows.Forms.TabPage();
            this.serviceHistoryView = new TelreRo.VehicleMaintenance.UserControls.ServiceHistoryView();
            this.tabPageParts = new System.Windows.Forms.TabPage();
            this.vehiclePartView = new TelreRo.VehicleMaintenance.UserControls.VehiclePartView();
            this.tabPageAttachments = new System.Windows.Forms.TabPage();
            this.fileAttachmentControl = new TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl();
            this.panelList = new System.Windows.Forms.Panel();
            this.listViewVehicles = new System.Windows.Forms.ListView();
            this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVehicle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderService = new System.Windows.Forms.ColumnHeader();
            this.checkBoxActiveOnly = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVehicle)).BeginInit();
            this.tabControlVehicle.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.panelDataEntry.SuspendLayout();
            this.tabPageServiceSchedule.SuspendLayout();
            this.tabPageServiceHistory.SuspendLayout();
            this.tabPageParts.SuspendLayout();
            this.tabPageAttachments.SuspendLayout();
            this.panelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialogPicture
            // 
            this.openFileDialogPicture.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
            this.openFileDialogPicture.Title = "Add picture";
            // 
            // tabControlVehicle
            // 
            this.tabControlVehicle.Controls.Add(this.tabPageDetails);
            this.tabControlVehicle.Controls.Add(this.tabPageServiceSchedule);
            this.tabControlVehicle.Controls.Add(this.tabPageServiceHistory);
            this.tabControlVehicle.Controls.Add(this.tabPageParts);
            this.tabControlVehicle.Controls.Add(this.tabPageAttachments);
            this.tabControlVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlVehicle.SelectedIndex = 0;
            this.tabControlVehicle.TabIndex = 1;
            this.tabControlVehicle.Name = "tabControlVehicle";
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.panelDataEntry);
            this.tabPageDetails.Controls.Add(this.buttonNew);
            this.tabPageDetails.Controls.Add(this.buttonSave);
            this.tabPageDetails.Controls.Add(this.buttonDelete);
            this.tabPageDetails.Controls.Add(this.buttonSetActive);
            this.tabPageDetails.Controls.Add(this.buttonSetInactive);
            this.tabPageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetails.Text = "Details";
            this.tabPageDetails.UseVisualStyleBackColor = true;
            this.tabPageDetails.Name = "tabPageDetails";
            // 
            // panelDataEntry
            // 
            this.panelDataEntry.Controls.Add(this.labelVehicleNumber);
            this.panelDataEntry.Controls.Add(this.textBoxVehicleNumber);
            this.panelDataEntry.Controls.Add(this.labelVin);
            this.panelDataEntry.Controls.Add(this.textBoxVin);
            this.panelDataEntry.Controls.Add(this.labelMake);
            this.panelDataEntry.Controls.Add(this.textBoxMake);
            this.panelDataEntry.Controls.Add(this.labelModel);
            this.panelDataEntry.Controls.Add(this.textBoxModel);
            this.panelDataEntry.Controls.Add(this.labelModelYear);
            this.panelDataEntry.Controls.Add(this.textBoxModelYear);
            this.panelDataEntry.Controls.Add(this.labelLicenseNumber);
            this.panelDataEntry.Controls.Add(this.textBoxLicenseNumber);
            this.panelDataEntry.Controls.Add(this.labelLicenseRenewal);
            this.panelDataEntry.Controls.Add(this.dateTimePickerLicenseRenewal);
            this.panelDataEntry.Controls.Add(this.labelExteriorColor);
            this.panelDataEntry.Controls.Add(this.textBoxExteriorColor);
            this.panelDataEntry.Controls.Add(this.labelTireSize);
            this.panelDataEntry.Controls.Add(this.textBoxTireSize);
            this.panelDataEntry.Controls.Add(this.labelEngine);
            this.panelDataEntry.Controls.Add(this.textBoxEngine);
            this.panelDataEntry.Controls.Add(this.labelTransmission);
            this.panelDataEntry.Controls.Add(this.textBoxTransmission);
            this.panelDataEntry.Controls.Add(this.labelOdometer);
            this.panelDataEntry.Controls.Add(this.textBoxOdometer);
            this.panelDataEntry.Controls.Add(this.comboBoxOdometerUnit);
            this.panelDataEntry.Controls.Add(this.labelInsuranceCompany);
            this.panelDataEntry.Controls.Add(this.textBoxInsuranceCompany);
            this.panelDataEntry.Controls.Add(this.labelInsuranceAccount);
            this.panelDataEntry.Controls.Add(this.textBoxInsuranceAccount);
            this.panelDataEntry.Controls.Add(this.labelInsurancePremium);
            this.panelDataEntry.Controls.Add(this.textBoxInsurancePremium);
            this.panelDataEntry.Controls.Add(this.labelInsuranceDueDate);
            this.panelDataEntry.Controls.Add(this.dateTimePickerInsuranceDueDate);
            this.panelDataEntry.Controls.Add(this.labelDepartment);
            this.panelDataEntry.Controls.Add(this.comboBoxDepartment);
            this.panelDataEntry.Controls.Add(this.labelVehicleType);
            this.panelDataEntry.Controls.Add(this.comboBoxVehicleType);
            this.panelDataEntry.Controls.Add(this.labelDriver);
            this.panelDataEntry.Controls.Add(this.comboBoxDriver);
            this.panelDataEntry.Controls.Add(this.labelNotes);
            this.panelDataEntry.Controls.Add(this.textBoxNotes);
            this.panelDataEntry.Controls.Add(this.pictureBoxVehicle);
            this.panelDataEntry.Controls.Add(this.labelPicture);
            this.panelDataEntry.Controls.Add(this.buttonAddPicture);
            this.panelDataEntry.Controls.Add(this.buttonRemovePicture);
            this.panelDataEntry.Controls.Add(this.labelStatus);
            this.panelDataEntry.Controls.Add(this.labelStatusValue);
            this.panelDataEntry.Controls.Add(this.labelSelectedVehicle);
            this.panelDataEntry.Location = new System.Drawing.Point(0, 0);
            this.panelDataEntry.Size = new System.Drawing.Size(540, 420);
            this.panelDataEntry.TabIndex = 0;
            this.panelDataEntry.Name = "panelDataEntry";
            // 
            // labelVehicleNumber
            // 
            this.labelVehicleNumber.Location = new System.Drawing.Point(6, 11);
            this.labelVehicleNumber.Size = new System.Drawing.Size(96, 15);
            this.labelVehicleNumber.Text = "Vehicle number:";
            this.labelVehicleNumber.Name = "labelVehicleNumber";
            // 
            // textBoxVehicleNumber
            // 
            this.textBoxVehicleNumber.Location = new System.Drawing.Point(104, 8);
            this.textBoxVehicleNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxVehicleNumber.TabIndex = 1;
            this.textBoxVehicleNumber.Name = "textBoxVehicleNumber";
            this.textBoxVehicleNumber.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelVin
            // 
            this.labelVin.Location = new System.Drawing.Point(6, 37);
            this.labelVin.Size = new System.Drawing.Size(96, 15);
            this.labelVin.Text = "VIN:";
            this.labelVin.Name = "labelVin";
            // 
            // textBoxVin
            // 
            this.textBoxVin.Location = new System.Drawing.Point(104, 34);
            this.textBoxVin.Size = new System.Drawing.Size(150, 20);
            this.textBoxVin.TabIndex = 2;
            this.textBoxVin.Name = "textBoxVin";
            this.textBoxVin.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelMake
            // 
            this.labelMake.Location = new System.Drawing.Point(6, 63);
            this.labelMake.Size = new System.Drawing.Size(96, 15);
            this.labelMake.Text = "Make:";
            this.labelMake.Name = "labelMake";
            // 
            // textBoxMake
            // 
            this.textBoxMake.Location = new System.Drawing.Point(104, 60);
            this.textBoxMake.Size = new System.Drawing.Size(150, 20);
            this.textBoxMake.TabIndex = 3;
            this.textBoxMake.Name = "textBoxMake";
            this.textBoxMake.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelModel
            // 
            this.labelModel.Location = new System.Drawing.Point(6, 89);
            this.labelModel.Size = new System.Drawing.Size(96, 15);
            this.labelModel.Text = "Model:";
            this.labelModel.Name = "labelModel";
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new System.Drawing.Point(104, 86);
            this.textBoxModel.Size = new System.Drawing.Size(150, 20);
            this.textBoxModel.TabIndex = 4;
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelModelYear
            // 
            this.labelModelYear.Location = new System.Drawing.Point(6, 115);
            this.labelModelYear.Size = new System.Drawing.Size(96, 15);
            this.labelModelYear.Text = "Model year:";
            this.labelModelYear.Name = "labelModelYear";
            // 
            // textBoxModelYear
            // 
            this.textBoxModelYear.Location = new System.Drawing.Point(104, 112);
            this.textBoxModelYear.Size = new System.Drawing.Size(150, 20);
            this.textBoxModelYear.TabIndex = 5;
            this.textBoxModelYear.Name = "textBoxModelYear";
            this.textBoxModelYear.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelLicenseNumber
            // 
            this.labelLicenseNumber.Location = new System.Drawing.Point(6, 141);
            this.labelLicenseNumber.Size = new System.Drawing.Size(96, 15);
            this.labelLicenseNumber.Text = "Licence number:";
            this.labelLicenseNumber.Name = "labelLicenseNumber";
            // 
            // textBoxLicenseNumber
            // 
            this.textBoxLicenseNumber.Location = new System.Drawing.Point(104, 138);
            this.textBoxLicenseNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxLicenseNumber.TabIndex = 6;
            this.textBoxLicenseNumber.Name = "textBoxLicenseNumber";
            this.textBoxLicenseNumber.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelLicenseRenewal
            // 
            this.labelLicenseRenewal.Location = new System.Drawing.Point(6, 167);
            this.labelLicenseRenewal.Size = new System.Drawing.Size(96, 15);
            this.labelLicenseRenewal.Text = "Licence renewal:";
            this.labelLicenseRenewal.Name = "labelLicenseRenewal";
            // 
            // dateTimePickerLicenseRenewal
            // 
            this.dateTimePickerLicenseRenewal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerLicenseRenewal.Location = new System.Drawing.Point(104, 164);
            this.dateTimePickerLicenseRenewal.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerLicenseRenewal.TabIndex = 7;
            this.dateTimePickerLicenseRenewal.Name = "dateTimePickerLicenseRenewal";
            this.dateTimePickerLicenseRenewal.ValueChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelExteriorColor
            // 
            this.labelExteriorColor.Location = new System.Drawing.Point(6, 193);
            this.labelExteriorColor.Size = new System.Drawing.Size(96, 15);
            this.labelExteriorColor.Text = "Exterior colour:";
            this.labelExteriorColor.Name = "labelExteriorColor";
            // 
            // textBoxExteriorColor
            // 
            this.textBoxExteriorColor.Location = new System.Drawing.Point(104, 190);
            this.textBoxExteriorColor.Size = new System.Drawing.Size(150, 20);
            this.textBoxExteriorColor.TabIndex = 8;
            this.textBoxExteriorColor.Name = "textBoxExteriorColor";
            this.textBoxExteriorColor.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelTireSize
            // 
            this.labelTireSize.Location = new System.Drawing.Point(6, 219);
            this.labelTireSize.Size = new System.Drawing.Size(96, 15);
            this.labelTireSize.Text = "Tire size:";
            this.labelTireSize.Name = "labelTireSize";
            // 
            // textBoxTireSize
            // 
            this.textBoxTireSize.Location = new System.Drawing.Point(104, 216);
            this.textBoxTireSize.Size = new System.Drawing.Size(150, 20);
            this.textBoxTireSize.TabIndex = 9;
            this.textBoxTireSize.Name = "textBoxTireSize";
            this.textBoxTireSize.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelEngine
            // 
            this.labelEngine.Location = new System.Drawing.Point(6, 245);
            this.labelEngine.Size = new System.Drawing.Size(96, 15);
            this.labelEngine.Text = "Engine:";
            this.labelEngine.Name = "labelEngine";
            // 
            // textBoxEngine
            // 
            this.textBoxEngine.Location = new System.Drawing.Point(104, 242);
            this.textBoxEngine.Size = new System.Drawing.Size(150, 20);
            this.textBoxEngine.TabIndex = 10;
            this.textBoxEngine.Name = "textBoxEngine";
            this.textBoxEngine.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelTransmission
            // 
            this.labelTransmission.Location = new System.Drawing.Point(6, 271);
            this.labelTransmission.Size = new System.Drawing.Size(96, 15);
            this.labelTransmission.Text = "Transmission:";
            this.labelTransmission.Name = "labelTransmission";
            // 
            // textBoxTransmission
            // 
            this.textBoxTransmission.Location = new System.Drawing.Point(104, 268);
            this.textBoxTransmission.Size = new System.Drawing.Size(150, 20);
            this.textBoxTransmission.TabIndex = 11;
            this.textBoxTransmission.Name = "textBoxTransmission";
            this.textBoxTransmission.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelOdometer
            // 
            this.labelOdometer.Location = new System.Drawing.Point(264, 11);
            this.labelOdometer.Size = new System.Drawing.Size(100, 15);
            this.labelOdometer.Text = "Odometer:";
            this.labelOdometer.Name = "labelOdometer";
            // 
            // textBoxOdometer
            // 
            this.textBoxOdometer.Location = new System.Drawing.Point(368, 8);
            this.textBoxOdometer.Size = new System.Drawing.Size(84, 20);
            this.textBoxOdometer.TabIndex = 12;
            this.textBoxOdometer.Name = "textBoxOdometer";
            this.textBoxOdometer.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxOdometerUnit
            // 
            this.comboBoxOdometerUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOdometerUnit.Location = new System.Drawing.Point(456, 8);
            this.comboBoxOdometerUnit.Size = new System.Drawing.Size(72, 21);
            this.comboBoxOdometerUnit.TabIndex = 13;
            this.comboBoxOdometerUnit.Name = "comboBoxOdometerUnit";
            this.comboBoxOdometerUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxOdometerUnit_SelectedIndexChanged);
            // 
            // labelInsuranceCompany
            // 
            this.labelInsuranceCompany.Location = new System.Drawing.Point(264, 37);
            this.labelInsuranceCompany.Size = new System.Drawing.Size(100, 15);
            this.labelInsuranceCompany.Text = "Insurance company:";
            this.labelInsuranceCompany.Name = "labelInsuranceCompany";
            // 
            // textBoxInsuranceCompany
            // 
            this.textBoxInsuranceCompany.Location = new System.Drawing.Point(368, 34);
            this.textBoxInsuranceCompany.Size = new System.Drawing.Size(160, 20);
            this.textBoxInsuranceCompany.TabIndex = 14;
            this.textBoxInsuranceCompany.Name = "textBoxInsuranceCompany";
            this.textBoxInsuranceCompany.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelInsuranceAccount
            // 
            this.labelInsuranceAccount.Location = new System.Drawing.Point(264, 63);
            this.labelInsuranceAccount.Size = new System.Drawing.Size(100, 15);
            this.labelInsuranceAccount.Text = "Insurance account:";
            this.labelInsuranceAccount.Name = "labelInsuranceAccount";
            // 
            // textBoxInsuranceAccount
            // 
            this.textBoxInsuranceAccount.Location = new System.Drawing.Point(368, 60);
            this.textBoxInsuranceAccount.Size = new System.Drawing.Size(160, 20);
            this.textBoxInsuranceAccount.TabIndex = 15;
            this.textBoxInsuranceAccount.Name = "textBoxInsuranceAccount";
            this.textBoxInsuranceAccount.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelInsurancePremium
            // 
            this.labelInsurancePremium.Location = new System.Drawing.Point(264, 89);
            this.labelInsurancePremium.Size = new System.Drawing.Size(100, 15);
            this.labelInsurancePremium.Text = "Insurance premium:";
            this.labelInsurancePremium.Name = "labelInsurancePremium";
            // 
            // textBoxInsurancePremium
            // 
            this.textBoxInsurancePremium.Location = new System.Drawing.Point(368, 86);
            this.textBoxInsurancePremium.Size = new System.Drawing.Size(160, 20);
            this.textBoxInsurancePremium.TabIndex = 16;
            this.textBoxInsurancePremium.Name = "textBoxInsurancePremium";
            this.textBoxInsurancePremium.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelInsuranceDueDate
            // 
            this.labelInsuranceDueDate.Location = new System.Drawing.Point(264, 115);
            this.labelInsuranceDueDate.Size = new System.Drawing.Size(100, 15);
            this.labelInsuranceDueDate.Text = "Insurance due:";
            this.labelInsuranceDueDate.Name = "labelInsuranceDueDate";
            // 
            // dateTimePickerInsuranceDueDate
            // 
            this.dateTimePickerInsuranceDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerInsuranceDueDate.Location = new System.Drawing.Point(368, 112);
            this.dateTimePickerInsuranceDueDate.Size = new System.Drawing.Size(160, 20);
            this.dateTimePickerInsuranceDueDate.TabIndex = 17;
            this.dateTimePickerInsuranceDueDate.Name = "dateTimePickerInsuranceDueDate";
            this.dateTimePickerInsuranceDueDate.ValueChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelDepartment
            // 
            this.labelDepartment.Location = new System.Drawing.Point(264, 141);
            this.labelDepartment.Size = new System.Drawing.Size(100, 15);
            this.labelDepartment.Text = "Department:";
            this.labelDepartment.Name = "labelDepartment";
            // 
            // comboBoxDepartment
            // 
            this.comboBoxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxDepartment.Location = new System.Drawing.Point(368, 138);
            this.comboBoxDepartment.Size = new System.Drawing.Size(160, 21);
            this.comboBoxDepartment.TabIndex = 18;
            this.comboBoxDepartment.Name = "comboBoxDepartment";
            this.comboBoxDepartment.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelVehicleType
            // 
            this.labelVehicleType.Location = new System.Drawing.Point(264, 167);
            this.labelVehicleType.Size = new System.Drawing.Size(100, 15);
            this.labelVehicleType.Text = "Vehicle type:";
            this.labelVehicleType.Name = "labelVehicleType";
            // 
            // comboBoxVehicleType
            // 
            this.comboBoxVehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxVehicleType.Location = new System.Drawing.Point(368, 164);
            this.comboBoxVehicleType.Size = new System.Drawing.Size(160, 21);
            this.comboBoxVehicleType.TabIndex = 19;
            this.comboBoxVehicleType.Name = "comboBoxVehicleType";
            this.comboBoxVehicleType.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelDriver
            // 
            this.labelDriver.Location = new System.Drawing.Point(264, 193);
            this.labelDriver.Size = new System.Drawing.Size(100, 15);
            this.labelDriver.Text = "Driver:";
            this.labelDriver.Name = "labelDriver";
            // 
            // comboBoxDriver
            // 
            this.comboBoxDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDriver.Location = new System.Drawing.Point(368, 190);
            this.comboBoxDriver.Size = new System.Drawing.Size(160, 21);
            this.comboBoxDriver.TabIndex = 20;
            this.comboBoxDriver.Name = "comboBoxDriver";
            this.comboBoxDriver.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(264, 219);
            this.labelNotes.Size = new System.Drawing.Size(100, 15);
            this.labelNotes.Text = "Notes:";
            this.labelNotes.Name = "labelNotes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(368, 216);
            this.textBoxNotes.TabIndex = 21;
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Size = new System.Drawing.Size(160, 72);
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // pictureBoxVehicle
            // 
            this.pictureBoxVehicle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxVehicle.Location = new System.Drawing.Point(104, 300);
            this.pictureBoxVehicle.Size = new System.Drawing.Size(150, 110);
            this.pictureBoxVehicle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVehicle.TabStop = false;
            this.pictureBoxVehicle.Name = "pictureBoxVehicle";
            // 
            // labelPicture
            // 
            this.labelPicture.Location = new System.Drawing.Point(6, 303);
            this.labelPicture.Size = new System.Drawing.Size(96, 15);
            this.labelPicture.Text = "Picture:";
            this.labelPicture.Name = "labelPicture";
            // 
            // buttonAddPicture
            // 
            this.buttonAddPicture.Location = new System.Drawing.Point(6, 326);
            this.buttonAddPicture.Size = new System.Drawing.Size(92, 23);
            this.buttonAddPicture.TabIndex = 22;
            this.buttonAddPicture.Text = "Add picture";
            this.buttonAddPicture.Name = "buttonAddPicture";
            this.buttonAddPicture.Click += new System.EventHandler(this.buttonAddPicture_Click);
            // 
            // buttonRemovePicture
            // 
            this.buttonRemovePicture.Location = new System.Drawing.Point(6, 354);
            this.buttonRemovePicture.Size = new System.Drawing.Size(92, 23);
            this.buttonRemovePicture.TabIndex = 23;
            this.buttonRemovePicture.Text = "Remove picture";
            this.buttonRemovePicture.Name = "buttonRemovePicture";
            this.buttonRemovePicture.Click += new System.EventHandler(this.buttonRemovePicture_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(264, 303);
            this.labelStatus.Size = new System.Drawing.Size(100, 15);
            this.labelStatus.Text = "Status:";
            this.labelStatus.Name = "labelStatus";
            // 
            // labelStatusValue
            // 
            this.labelStatusValue.Location = new System.Drawing.Point(368, 303);
            this.labelStatusValue.Size = new System.Drawing.Size(160, 15);
            this.labelStatusValue.Name = "labelStatusValue";
            // 
            // labelSelectedVehicle
            // 
            this.labelSelectedVehicle.Location = new System.Drawing.Point(264, 330);
            this.labelSelectedVehicle.Size = new System.Drawing.Size(264, 30);
            this.labelSelectedVehicle.Name = "labelSelectedVehicle";
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(6, 428);
            this.buttonNew.Size = new System.Drawing.Size(75, 23);
            this.buttonNew.TabIndex = 24;
            this.buttonNew.Text = "New";
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(87, 428);
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 25;
            this.buttonSave.Text = "Save";
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(168, 428);
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 26;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSetActive
            // 
            this.buttonSetActive.Location = new System.Drawing.Point(264, 428);
            this.buttonSetActive.Size = new System.Drawing.Size(75, 23);
            this.buttonSetActive.TabIndex = 27;
            this.buttonSetActive.Text = "Set Active";
            this.buttonSetActive.Name = "buttonSetActive";
            this.buttonSetActive.Click += new System.EventHandler(this.buttonSetActive_Click);
            // 
            // buttonSetInactive
            // 
            this.buttonSetInactive.Location = new System.Drawing.Point(345, 428);
            this.buttonSetInactive.Size = new System.Drawing.Size(85, 23);
            this.buttonSetInactive.TabIndex = 28;
            this.buttonSetInactive.Text = "Set Inactive";
            this.buttonSetInactive.Name = "buttonSetInactive";
            this.buttonSetInactive.Click += new System.EventHandler(this.buttonSetInactive_Click);
            // 
            // tabPageServiceSchedule
            // 
            this.tabPageServiceSchedule.Controls.Add(this.serviceScheduleView);
            this.tabPageServiceSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServiceSchedule.Text = "Service Schedule";
            this.tabPageServiceSchedule.UseVisualStyleBackColor = true;
            this.tabPageServiceSchedule.Name = "tabPageServiceSchedule";
            // 
            // serviceScheduleView
            // 
            this.serviceScheduleView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceScheduleView.TabIndex = 0;
            this.serviceScheduleView.Name = "serviceScheduleView";
            // 
            // tabPageServiceHistory
            // 
            this.tabPageServiceHistory.Controls.Add(this.serviceHistoryView);
            this.tabPageServiceHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServiceHistory.Text = "Service History";
            this.tabPageServiceHistory.UseVisualStyleBackColor = true;
            this.tabPageServiceHistory.Name = "tabPageServiceHistory";
            // 
            // serviceHistoryView
            // 
            this.serviceHistoryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceHistoryView.TabIndex = 0;
            this.serviceHistoryView.Name = "serviceHistoryView";
            // 
            // tabPageParts
            // 
            this.tabPageParts.Controls.Add(this.vehiclePartView);
            this.tabPageParts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParts.Text = "Parts";
            this.tabPageParts.UseVisualStyleBackColor = true;
            this.tabPageParts.Name = "tabPageParts";
            // 
            // vehiclePartView
            // 
            this.vehiclePartView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vehiclePartView.TabIndex = 0;
            this.vehiclePartView.Name = "vehiclePartView";
            // 
            // tabPageAttachments
            // 
            this.tabPageAttachments.Controls.Add(this.fileAttachmentControl);
            this.tabPageAttachments.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAttachments.Text = "Attachments";
            this.tabPageAttachments.UseVisualStyleBackColor = true;
            this.tabPageAttachments.Name = "tabPageAttachments";
            // 
            // fileAttachmentControl
            // 
            this.fileAttachmentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileAttachmentControl.TabIndex = 0;
            this.fileAttachmentControl.Name = "fileAttachmentControl";
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.listViewVehicles);
            this.panelList.Controls.Add(this.checkBoxActiveOnly);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelList.Size = new System.Drawing.Size(270, 550);
            this.panelList.TabIndex = 0;
            this.panelList.Name = "panelList";
            // 
            // listViewVehicles
            // 
            this.listViewVehicles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNumber,
            this.columnHeaderVehicle,
            this.columnHeaderStatus,
            this.columnHeaderService});
            this.listViewVehicles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewVehicles.FullRowSelect = true;
            this.listViewVehicles.HideSelection = false;
            this.listViewVehicles.MultiSelect = false;
            this.listViewVehicles.TabIndex = 1;
            this.listViewVehicles.View = System.Windows.Forms.View.Details;
            this.listViewVehicles.Name = "listViewVehicles";
            this.listViewVehicles.SelectedIndexChanged += new System.EventHandler(this.listViewVehicles_SelectedIndexChanged);
            // 
            // columnHeaderNumber
            // 
            this.columnHeaderNumber.Text = "No.";
            this.columnHeaderNumber.Width = 40;
            // 
            // columnHeaderVehicle
            // 
            this.columnHeaderVehicle.Text = "Vehicle";
            this.columnHeaderVehicle.Width = 115;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 55;
            // 
            // columnHeaderService
            // 
            this.columnHeaderService.Text = "Service";
            this.columnHeaderService.Width = 65;
            // 
            // checkBoxActiveOnly
            // 
            this.checkBoxActiveOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxActiveOnly.Size = new System.Drawing.Size(250, 24);
            this.checkBoxActiveOnly.TabIndex = 0;
            this.checkBoxActiveOnly.Text = "Show active vehicles only";
            this.checkBoxActiveOnly.Name = "checkBoxActiveOnly";
            this.checkBoxActiveOnly.CheckedChanged += new System.EventHandler(this.checkBoxActiveOnly_CheckedChanged);
            // 
            // VehicleView
            // 
            this.Controls.Add(this.tabControlVehicle);
            this.Controls.Add(this.panelList);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(800, 550);
            this.Name = "VehicleView";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVehicle)).EndInit();
            this.tabControlVehicle.ResumeLayout(false);
            this.tabControlVehicle.PerformLayout();
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageDetails.PerformLayout();
            this.panelDataEntry.ResumeLayout(false);
            this.panelDataEntry.PerformLayout();
            this.tabPageServiceSchedule.ResumeLayout(false);
            this.tabPageServiceSchedule.PerformLayout();
            this.tabPageServiceHistory.ResumeLayout(false);
            this.tabPageServiceHistory.PerformLayout();
            this.tabPageParts.ResumeLayout(false);
            this.tabPageParts.PerformLayout();
            this.tabPageAttachments.ResumeLayout(false);
            this.tabPageAttachments.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelList.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialogPicture;
        private System.Windows.Forms.TabControl tabControlVehicle;
        private System.Windows.Forms.TabPage tabPageDetails;
        private System.Windows.Forms.Panel panelDataEntry;
        private System.Windows.Forms.Label labelVehicleNumber;
        private System.Windows.Forms.TextBox textBoxVehicleNumber;
        private System.Windows.Forms.Label labelVin;
        private System.Windows.Forms.TextBox textBoxVin;
        private System.Windows.Forms.Label labelMake;
        private System.Windows.Forms.TextBox textBoxMake;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.TextBox textBoxModel;
        private System.Windows.Forms.Label labelModelYear;
        private System.Windows.Forms.TextBox textBoxModelYear;
        private System.Windows.Forms.Label labelLicenseNumber;
        private System.Windows.Forms.TextBox textBoxLicenseNumber;
        private System.Windows.Forms.Label labelLicenseRenewal;
        private System.Windows.Forms.DateTimePicker dateTimePickerLicenseRenewal;
        private System.Windows.Forms.Label labelExteriorColor;
        private System.Windows.Forms.TextBox textBoxExteriorColor;
        private System.Windows.Forms.Label labelTireSize;
        private System.Windows.Forms.TextBox textBoxTireSize;
        private System.Windows.Forms.Label labelEngine;
        private System.Windows.Forms.TextBox textBoxEngine;
        private System.Windows.Forms.Label labelTransmission;
        private System.Windows.Forms.TextBox textBoxTransmission;
        private System.Windows.Forms.Label labelOdometer;
        private System.Windows.Forms.TextBox textBoxOdometer;
        private System.Windows.Forms.ComboBox comboBoxOdometerUnit;
        private System.Windows.Forms.Label labelInsuranceCompany;
        private System.Windows.Forms.TextBox textBoxInsuranceCompany;
        private System.Windows.Forms.Label labelInsuranceAccount;
        private System.Windows.Forms.TextBox textBoxInsuranceAccount;
        private System.Windows.Forms.Label labelInsurancePremium;
        private System.Windows.Forms.TextBox textBoxInsurancePremium;
        private System.Windows.Forms.Label labelInsuranceDueDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerInsuranceDueDate;
        private System.Windows.Forms.Label labelDepartment;
        private System.Windows.Forms.ComboBox comboBoxDepartment;
        private System.Windows.Forms.Label labelVehicleType;
        private System.Windows.Forms.ComboBox comboBoxVehicleType;
        private System.Windows.Forms.Label labelDriver;
        private System.Windows.Forms.ComboBox comboBoxDriver;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.PictureBox pictureBoxVehicle;
        private System.Windows.Forms.Label labelPicture;
        private System.Windows.Forms.Button buttonAddPicture;
        private System.Windows.Forms.Button buttonRemovePicture;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelStatusValue;
        private System.Windows.Forms.Label labelSelectedVehicle;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSetActive;
        private System.Windows.Forms.Button buttonSetInactive;
        private System.Windows.Forms.TabPage tabPageServiceSchedule;
        private TelreRo.VehicleMaintenance.UserControls.ServiceScheduleView serviceScheduleView;
        private System.Windows.Forms.TabPage tabPageServiceHistory;
        private TelreRo.VehicleMaintenance.UserControls.ServiceHistoryView serviceHistoryView;
        private System.Windows.Forms.TabPage tabPageParts;
        private TelreRo.VehicleMaintenance.UserControls.VehiclePartView vehiclePartView;
        private System.Windows.Forms.TabPage tabPageAttachments;
        private TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl fileAttachmentControl;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.ListView listViewVehicles;
        private System.Windows.Forms.ColumnHeader columnHeaderNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderVehicle;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.ColumnHeader columnHeaderService;
        private System.Windows.Forms.CheckBox checkBoxActiveOnly;
    }
}
