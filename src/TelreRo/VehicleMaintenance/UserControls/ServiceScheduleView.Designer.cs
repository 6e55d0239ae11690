namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class ServiceScheduleView
    {
        private void InitializeComponent()
        {
            this.columnHeaderService = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFrequency = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNextDueDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNextDueOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLastCompleted = new System.Windows.Forms.ColumnHeader();
            this.buttonComplete = new System.Windows.Forms.Button();
            this.linkLabelApplyTemplate = new System.Windows.Forms.LinkLabel();
            this.labelServiceItem = new System.Windows.Forms.Label();
            this.comboBoxServiceItem = new System.Windows.Forms.ComboBox();
            this.labelServiceDue = new System.Windows.Forms.Label();
            this.comboBoxServiceDue = new System.Windows.Forms.ComboBox();
            this.panelSchedule = new System.Windows.Forms.Panel();
            this.labelOdometerFrequency = new System.Windows.Forms.Label();
            this.textBoxOdometerFrequency = new System.Windows.Forms.TextBox();
            this.labelOdometerFrequencyUnit = new System.Windows.Forms.Label();
            this.labelNextDueDate = new System.Windows.Forms.Label();
            this.dateTimePickerNextDue = new System.Windows.Forms.DateTimePicker();
            this.labelNextDueOdometer = new System.Windows.Forms.Label();
            this.textBoxNextDueOdometer = new System.Windows.Forms.TextBox();
            this.labelNextDueOdometerUnit = new System.Windows.Forms.Label();
            this.labelReminder = new System.Windows.Forms.Label();
            this.comboBoxReminder = new System.Windows.Forms.ComboBox();
            this.labelOdometerReminder = new System.Windows.Forms.Label();
            this.textBoxOdometerReminder = new System.Windows.Forms.TextBox();
            this.labelOdometerReminderUnit = new System.Windows.Forms.Label();
            this.fileAttachmentControl = new TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.panelSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewEntries
            // 
            this.listViewEntries.CheckBoxes = true;
            this.listViewEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderService,
            this.columnHeaderFrequency,
            this.columnHeaderNextDueDate,
            this.columnHeaderNextDueOdometer,
            this.columnHeaderStatus,
            this.columnHeaderLastCompleted});
            this.columnHeaderService.Text = "Service";
            this.columnHeaderService.Width = 120;
            this.columnHeaderFrequency.Text = "Frequency";
            this.columnHeaderFrequency.Width = 150;
            this.columnHeaderNextDueDate.Text = "Next due";
            this.columnHeaderNextDueDate.Width = 75;
            this.columnHeaderNextDueOdometer.Text = "Due at";
            this.columnHeaderNextDueOdometer.Width = 60;
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 110;
            this.columnHeaderLastCompleted.Text = "Last done";
            this.columnHeaderLastCompleted.Width = 75;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonComplete);
            this.panelButtons.Controls.Add(this.linkLabelApplyTemplate);
            this.panelButtons.Size = new System.Drawing.Size(640, 62);
            this.buttonRefresh.Visible = true;
            // 
            // buttonComplete
            // 
            this.buttonComplete.Location = new System.Drawing.Point(4, 34);
            this.buttonComplete.Name = "buttonComplete";
            this.buttonComplete.Size = new System.Drawing.Size(170, 23);
            this.buttonComplete.TabIndex = 6;
            this.buttonComplete.Text = "Complete ticked services...";
            this.buttonComplete.Click += new System.EventHandler(this.buttonComplete_Click);
            // 
            // linkLabelApplyTemplate
            // 
            this.linkLabelApplyTemplate.Location = new System.Drawing.Point(185, 39);
            this.linkLabelApplyTemplate.Name = "linkLabelApplyTemplate";
            this.linkLabelApplyTemplate.Size = new System.Drawing.Size(160, 15);
            this.linkLabelApplyTemplate.TabIndex = 7;
            this.linkLabelApplyTemplate.TabStop = true;
            this.linkLabelApplyTemplate.Text = "Apply service template...";
            this.linkLabelApplyTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelApplyTemplate_LinkClicked);
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelServiceItem);
            this.panelInput.Controls.Add(this.comboBoxServiceItem);
            this.panelInput.Controls.Add(this.labelServiceDue);
            this.panelInput.Controls.Add(this.comboBoxServiceDue);
            this.panelInput.Controls.Add(this.panelSchedule);
            this.panelInput.Controls.Add(this.fileAttachmentControl);
            this.panelInput.Controls.Add(this.labelNotes);
            this.panelInput.Controls.Add(this.textBoxNotes);
            this.panelInput.Size = new System.Drawing.Size(640, 215);
            // 
            // labelServiceItem
            // 
            this.labelServiceItem.Location = new System.Drawing.Point(4, 9);
            this.labelServiceItem.Name = "labelServiceItem";
            this.labelServiceItem.Size = new System.Drawing.Size(90, 15);
            this.labelServiceItem.Text = "Service";
            // 
            // comboBoxServiceItem
            // 
            this.comboBoxServiceItem.DisplayMember = "Description";
            this.comboBoxServiceItem.Location = new System.Drawing.Point(100, 6);
            this.comboBoxServiceItem.Name = "comboBoxServiceItem";
            this.comboBoxServiceItem.Size = new System.Drawing.Size(190, 21);
            this.comboBoxServiceItem.TabIndex = 0;
            this.comboBoxServiceItem.SelectedIndexChanged += new System.EventHandler(this.comboBoxServiceItem_SelectedIndexChanged);
            // 
            // labelServiceDue
            // 
            this.labelServiceDue.Location = new System.Drawing.Point(4, 36);
            this.labelServiceDue.Name = "labelServiceDue";
            this.labelServiceDue.Size = new System.Drawing.Size(90, 15);
            this.labelServiceDue.Text = "Due";
            // 
            // comboBoxServiceDue
            // 
            this.comboBoxServiceDue.Items.AddRange(new object[] {
            "As Needed",
            "Daily",
            "Weekly",
            "Monthly",
            "Yearly",
            "Every 2 Weeks",
            "Every 3 Months",
            "Every 6 Months",
            "Every 2 Years"});
            this.comboBoxServiceDue.Location = new System.Drawing.Point(100, 33);
            this.comboBoxServiceDue.Name = "comboBoxServiceDue";
            this.comboBoxServiceDue.Size = new System.Drawing.Size(130, 21);
            this.comboBoxServiceDue.TabIndex = 1;
            this.comboBoxServiceDue.SelectedIndexChanged += new System.EventHandler(this.comboBoxServiceDue_SelectedIndexChanged);
            // 
            // panelSchedule
            // 
            this.panelSchedule.Controls.Add(this.labelOdometerFrequency);
            this.panelSchedule.Controls.Add(this.textBoxOdometerFrequency);
            this.panelSchedule.Controls.Add(this.labelOdometerFrequencyUnit);
            this.panelSchedule.Controls.Add(this.labelNextDueDate);
            this.panelSchedule.Controls.Add(this.dateTimePickerNextDue);
            this.panelSchedule.Controls.Add(this.labelNextDueOdometer);
            this.panelSchedule.Controls.Add(this.textBoxNextDueOdometer);
            this.panelSchedule.Controls.Add(this.labelNextDueOdometerUnit);
            this.panelSchedule.Controls.Add(this.labelReminder);
            this.panelSchedule.Controls.Add(this.comboBoxReminder);
            this.panelSchedule.Controls.Add(this.labelOdometerReminder);
            this.panelSchedule.Controls.Add(this.textBoxOdometerReminder);
            this.panelSchedule.Controls.Add(this.labelOdometerReminderUnit);
            this.panelSchedule.Location = new System.Drawing.Point(0, 57);
            this.panelSchedule.Name = "panelSchedule";
            this.panelSchedule.Size = new System.Drawing.Size(295, 150);
            this.panelSchedule.TabIndex = 2;
            // 
            // labelOdometerFrequency
            // 
            this.labelOdometerFrequency.Location = new System.Drawing.Point(4, 6);
            this.labelOdometerFrequency.Name = "labelOdometerFrequency";
            this.labelOdometerFrequency.Size = new System.Drawing.Size(90, 15);
            this.labelOdometerFrequency.Text = "Or every";
            // 
            // textBoxOdometerFrequency
            // 
            this.textBoxOdometerFrequency.Location = new System.Drawing.Point(100, 3);
            this.textBoxOdometerFrequency.Name = "textBoxOdometerFrequency";
            this.textBoxOdometerFrequency.Size = new System.Drawing.Size(80, 20);
            this.textBoxOdometerFrequency.TabIndex = 0;
            this.textBoxOdometerFrequency.TextChanged += new System.EventHandler(this.textBoxWholeNumber_TextChanged);
            this.textBoxOdometerFrequency.Validated += new System.EventHandler(this.textBoxOdometerFrequency_Validated);
            // 
            // labelOdometerFrequencyUnit
            // 
            this.labelOdometerFrequencyUnit.Location = new System.Drawing.Point(185, 6);
            this.labelOdometerFrequencyUnit.Name = "labelOdometerFrequencyUnit";
            this.labelOdometerFrequencyUnit.Size = new System.Drawing.Size(105, 15);
            // 
            // labelNextDueDate
            // 
            this.labelNextDueDate.Location = new System.Drawing.Point(4, 33);
            this.labelNextDueDate.Name = "labelNextDueDate";
            this.labelNextDueDate.Size = new System.Drawing.Size(90, 15);
            this.labelNextDueDate.Text = "Next due";
            // 
            // dateTimePickerNextDue
            // 
            this.dateTimePickerNextDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerNextDue.Location = new System.Drawing.Point(100, 30);
            this.dateTimePickerNextDue.Name = "dateTimePickerNextDue";
            this.dateTimePickerNextDue.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerNextDue.TabIndex = 1;
            // 
            // labelNextDueOdometer
            // 
            this.labelNextDueOdometer.Location = new System.Drawing.Point(4, 60);
            this.labelNextDueOdometer.Name = "labelNextDueOdometer";
            this.labelNextDueOdometer.Size = new System.Drawing.Size(90, 15);
            this.labelNextDueOdometer.Text = "Or at";
            // 
            // textBoxNextDueOdometer
            // 
            this.textBoxNextDueOdometer.Location = new System.Drawing.Point(100, 57);
            this.textBoxNextDueOdometer.Name = "textBoxNextDueOdometer";
            this.textBoxNextDueOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxNextDueOdometer.TabIndex = 2;
            this.textBoxNextDueOdometer.TextChanged += new System.EventHandler(this.textBoxWholeNumber_TextChanged);
            // 
            // labelNextDueOdometerUnit
            // 
            this.labelNextDueOdometerUnit.Location = new System.Drawing.Point(185, 60);
            this.labelNextDueOdometerUnit.Name = "labelNextDueOdometerUnit";
            this.labelNextDueOdometerUnit.Size = new System.Drawing.Size(105, 15);
            // 
            // labelReminder
            // 
            this.labelReminder.Location = new System.Drawing.Point(4, 87);
            this.labelReminder.Name = "labelReminder";
            this.labelReminder.Size = new System.Drawing.Size(90, 15);
            this.labelReminder.Text = "Remind";
            // 
            // comboBoxReminder
            // 
            this.comboBoxReminder.Items.AddRange(new object[] {
            "1 Days Before Due",
            "1 Weeks Before Due",
            "2 Weeks Before Due",
            "1 Months Before Due"});
            this.comboBoxReminder.Location = new System.Drawing.Point(100, 84);
            this.comboBoxReminder.Name = "comboBoxReminder";
            this.comboBoxReminder.Size = new System.Drawing.Size(130, 21);
            this.comboBoxReminder.TabIndex = 3;
            // 
            // labelOdometerReminder
            // 
            this.labelOdometerReminder.Location = new System.Drawing.Point(4, 114);
            this.labelOdometerReminder.Name = "labelOdometerReminder";
            this.labelOdometerReminder.Size = new System.Drawing.Size(90, 15);
            this.labelOdometerReminder.Text = "Or remind";
            // 
            // textBoxOdometerReminder
            // 
            this.textBoxOdometerReminder.Location = new System.Drawing.Point(100, 111);
            this.textBoxOdometerReminder.Name = "textBoxOdometerReminder";
            this.textBoxOdometerReminder.Size = new System.Drawing.Size(80, 20);
            this.textBoxOdometerReminder.TabIndex = 4;
            this.textBoxOdometerReminder.TextChanged += new System.EventHandler(this.textBoxWholeNumber_TextChanged);
            // 
            // labelOdometerReminderUnit
            // 
            this.labelOdometerReminderUnit.Location = new System.Drawing.Point(185, 114);
            this.labelOdometerReminderUnit.Name = "labelOdometerReminderUnit";
            this.labelOdometerReminderUnit.Size = new System.Drawing.Size(105, 15);
            // 
            // fileAttachmentControl
            // 
            this.fileAttachmentControl.Location = new System.Drawing.Point(295, 3);
            this.fileAttachmentControl.Name = "fileAttachmentControl";
            this.fileAttachmentControl.Size = new System.Drawing.Size(290, 135);
            this.fileAttachmentControl.TabIndex = 4;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(298, 141);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(90, 15);
            this.labelNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(298, 158);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(285, 50);
            this.textBoxNotes.TabIndex = 3;
            // 
            // ServiceScheduleView
            // 
            this.Name = "ServiceScheduleView";
            this.panelSchedule.ResumeLayout(false);
            this.panelSchedule.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeaderService;
        private System.Windows.Forms.ColumnHeader columnHeaderFrequency;
        private System.Windows.Forms.ColumnHeader columnHeaderNextDueDate;
        private System.Windows.Forms.ColumnHeader columnHeaderNextDueOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.ColumnHeader columnHeaderLastCompleted;
        private System.Windows.Forms.Button buttonComplete;
        private System.Windows.Forms.LinkLabel linkLabelApplyTemplate;
        private System.Windows.Forms.Label labelServiceItem;
        private System.Windows.Forms.ComboBox comboBoxServiceItem;
        private System.Windows.Forms.Label labelServiceDue;
        private System.Windows.Forms.ComboBox comboBoxServiceDue;
        private System.Windows.Forms.Panel panelSchedule;
        private System.Windows.Forms.Label labelOdometerFrequency;
        private System.Windows.Forms.TextBox textBoxOdometerFrequency;
        private System.Windows.Forms.Label labelOdometerFrequencyUnit;
        private System.Windows.Forms.Label labelNextDueDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerNextDue;
        private System.Windows.Forms.Label labelNextDueOdometer;
        private System.Windows.Forms.TextBox textBoxNextDueOdometer;
        private System.Windows.Forms.Label labelNextDueOdometerUnit;
        private System.Windows.Forms.Label labelReminder;
        private System.Windows.Forms.ComboBox comboBoxReminder;
        private System.Windows.Forms.Label labelOdometerReminder;
        private System.Windows.Forms.TextBox textBoxOdometerReminder;
        private System.Windows.Forms.Label labelOdometerReminderUnit;
        private TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl fileAttachmentControl;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
    }
}
