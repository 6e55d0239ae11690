namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class ServiceTemplatesView
    {
        private void InitializeComponent()
        {
            this.columnHeaderService = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFrequencyTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFrequencyOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderReminderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderReminderOdometer = new System.Windows.Forms.ColumnHeader();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.comboBoxTemplates = new System.Windows.Forms.ComboBox();
            this.textBoxTemplateName = new System.Windows.Forms.TextBox();
            this.buttonNewTemplate = new System.Windows.Forms.Button();
            this.labelServiceItem = new System.Windows.Forms.Label();
            this.comboBoxServiceItems = new System.Windows.Forms.ComboBox();
            this.buttonAddItem = new System.Windows.Forms.Button();
            this.labelFrequencyTime = new System.Windows.Forms.Label();
            this.comboBoxFrequencyTime = new System.Windows.Forms.ComboBox();
            this.labelFrequencyOdometer = new System.Windows.Forms.Label();
            this.textBoxFrequencyOdometer = new System.Windows.Forms.TextBox();
            this.labelReminderTime = new System.Windows.Forms.Label();
            this.comboBoxReminderTime = new System.Windows.Forms.ComboBox();
            this.labelReminderOdometer = new System.Windows.Forms.Label();
            this.textBoxReminderOdometer = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listViewEntries
            // 
            this.listViewEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderService,
            this.columnHeaderFrequencyTime,
            this.columnHeaderFrequencyOdometer,
            this.columnHeaderReminderTime,
            this.columnHeaderReminderOdometer});
            this.columnHeaderService.Text = "Service";
            this.columnHeaderService.Width = 150;
            this.columnHeaderFrequencyTime.Text = "Due";
            this.columnHeaderFrequencyTime.Width = 100;
            this.columnHeaderFrequencyOdometer.Text = "Or every";
            this.columnHeaderFrequencyOdometer.Width = 70;
            this.columnHeaderReminderTime.Text = "Remind";
            this.columnHeaderReminderTime.Width = 120;
            this.columnHeaderReminderOdometer.Text = "Or remind";
            this.columnHeaderReminderOdometer.Width = 70;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.labelTemplate);
            this.panelButtons.Controls.Add(this.comboBoxTemplates);
            this.panelButtons.Controls.Add(this.textBoxTemplateName);
            this.panelButtons.Controls.Add(this.buttonNewTemplate);
            this.panelButtons.Controls.Add(this.labelServiceItem);
            this.panelButtons.Controls.Add(this.comboBoxServiceItems);
            this.panelButtons.Controls.Add(this.buttonAddItem);
            this.buttonNew.Visible = false;
            this.buttonDelete.Visible = false;
            this.panelButtons.Size = new System.Drawing.Size(640, 92);
            // 
            // labelTemplate
            // 
            this.labelTemplate.Location = new System.Drawing.Point(4, 39);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size(60, 15);
            this.labelTemplate.Text = "Template";
            // 
            // comboBoxTemplates
            // 
            this.comboBoxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplates.Location = new System.Drawing.Point(70, 35);
            this.comboBoxTemplates.Name = "comboBoxTemplates";
            this.comboBoxTemplates.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTemplates.TabIndex = 6;
            this.comboBoxTemplates.SelectedIndexChanged += new System.EventHandler(this.comboBoxTemplates_SelectedIndexChanged);
            // 
            // textBoxTemplateName
            // 
            this.textBoxTemplateName.Location = new System.Drawing.Point(285, 35);
            this.textBoxTemplateName.Name = "textBoxTemplateName";
            this.textBoxTemplateName.Size = new System.Drawing.Size(120, 20);
            this.textBoxTemplateName.TabIndex = 7;
            // 
            // buttonNewTemplate
            // 
            this.buttonNewTemplate.Location = new System.Drawing.Point(410, 34);
            this.buttonNewTemplate.Name = "buttonNewTemplate";
            this.buttonNewTemplate.Size = new System.Drawing.Size(95, 23);
            this.buttonNewTemplate.TabIndex = 8;
            this.buttonNewTemplate.Text = "New template";
            this.buttonNewTemplate.Click += new System.EventHandler(this.buttonNewTemplate_Click);
            // 
            // labelServiceItem
            // 
            this.labelServiceItem.Location = new System.Drawing.Point(4, 69);
            this.labelServiceItem.Name = "labelServiceItem";
            this.labelServiceItem.Size = new System.Drawing.Size(60, 15);
            this.labelServiceItem.Text = "Service";
            // 
            // comboBoxServiceItems
            // 
            this.comboBoxServiceItems.DisplayMember = "Description";
            this.comboBoxServiceItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServiceItems.Location = new System.Drawing.Point(70, 65);
            this.comboBoxServiceItems.Name = "comboBoxServiceItems";
            this.comboBoxServiceItems.Size = new System.Drawing.Size(200, 21);
            this.comboBoxServiceItems.TabIndex = 9;
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(285, 64);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(120, 23);
            this.buttonAddItem.TabIndex = 10;
            this.buttonAddItem.Text = "Add to template";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelFrequencyTime);
            this.panelInput.Controls.Add(this.comboBoxFrequencyTime);
            this.panelInput.Controls.Add(this.labelFrequencyOdometer);
            this.panelInput.Controls.Add(this.textBoxFrequencyOdometer);
            this.panelInput.Controls.Add(this.labelReminderTime);
            this.panelInput.Controls.Add(this.comboBoxReminderTime);
            this.panelInput.Controls.Add(this.labelReminderOdometer);
            this.panelInput.Controls.Add(this.textBoxReminderOdometer);
            this.panelInput.Size = new System.Drawing.Size(640, 120);
            // 
            // labelFrequencyTime
            // 
            this.labelFrequencyTime.Location = new System.Drawing.Point(4, 9);
            this.labelFrequencyTime.Name = "labelFrequencyTime";
            this.labelFrequencyTime.Size = new System.Drawing.Size(90, 15);
            this.labelFrequencyTime.Text = "Due";
            // 
            // comboBoxFrequencyTime
            // 
            this.comboBoxFrequencyTime.Items.AddRange(new object[] {
            "As Needed",
            "Daily",
            "Weekly",
            "Monthly",
            "Yearly",
            "Every 2 Weeks",
            "Every 3 Months",
            "Every 6 Months",
            "Every 2 Years"});
            this.comboBoxFrequencyTime.Location = new System.Drawing.Point(100, 6);
            this.comboBoxFrequencyTime.Name = "comboBoxFrequencyTime";
            this.comboBoxFrequencyTime.Size = new System.Drawing.Size(130, 21);
            this.comboBoxFrequencyTime.TabIndex = 0;
            // 
            // labelFrequencyOdometer
            // 
            this.labelFrequencyOdometer.Location = new System.Drawing.Point(4, 36);
            this.labelFrequencyOdometer.Name = "labelFrequencyOdometer";
            this.labelFrequencyOdometer.Size = new System.Drawing.Size(90, 15);
            this.labelFrequencyOdometer.Text = "Or every";
            // 
            // textBoxFrequencyOdometer
            // 
            this.textBoxFrequencyOdometer.Location = new System.Drawing.Point(100, 33);
            this.textBoxFrequencyOdometer.Name = "textBoxFrequencyOdometer";
            this.textBoxFrequencyOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxFrequencyOdometer.TabIndex = 1;
            // 
            // labelReminderTime
            // 
            this.labelReminderTime.Location = new System.Drawing.Point(4, 63);
            this.labelReminderTime.Name = "labelReminderTime";
            this.labelReminderTime.Size = new System.Drawing.Size(90, 15);
            this.labelReminderTime.Text = "Remind";
            // 
            // comboBoxReminderTime
            // 
            this.comboBoxReminderTime.Items.AddRange(new object[] {
            "1 Days Before Due",
            "1 Weeks Before Due",
            "2 Weeks Before Due",
            "1 Months Before Due"});
            this.comboBoxReminderTime.Location = new System.Drawing.Point(100, 60);
            this.comboBoxReminderTime.Name = "comboBoxReminderTime";
            this.comboBoxReminderTime.Size = new System.Drawing.Size(130, 21);
            this.comboBoxReminderTime.TabIndex = 2;
            // 
            // labelReminderOdometer
            // 
            this.labelReminderOdometer.Location = new System.Drawing.Point(4, 90);
            this.labelReminderOdometer.Name = "labelReminderOdometer";
            this.labelReminderOdometer.Size = new System.Drawing.Size(90, 15);
            this.labelReminderOdometer.Text = "Or remind";
            // 
            // textBoxReminderOdometer
            // 
            this.textBoxReminderOdometer.Location = new System.Drawing.Point(100, 87);
            this.textBoxReminderOdometer.Name = "textBoxReminderOdometer";
            this.textBoxReminderOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxReminderOdometer.TabIndex = 3;
            // 
            // ServiceTemplatesView
            // 
            this.Name = "ServiceTemplatesView";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeaderService;
        private System.Windows.Forms.ColumnHeader columnHeaderFrequencyTime;
        private System.Windows.Forms.ColumnHeader columnHeaderFrequencyOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderReminderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderReminderOdometer;
        private System.Windows.Forms.Label labelTemplate;
        private System.Windows.Forms.ComboBox comboBoxTemplates;
        private System.Windows.Forms.TextBox textBoxTemplateName;
        private System.Windows.Forms.Button buttonNewTemplate;
        private System.Windows.Forms.Label labelServiceItem;
        private System.Windows.Forms.ComboBox comboBoxServiceItems;
        private System.Windows.Forms.Button buttonAddItem;
        private System.Windows.Forms.Label labelFrequencyTime;
        private System.Windows.Forms.ComboBox comboBoxFrequencyTime;
        private System.Windows.Forms.Label labelFrequencyOdometer;
        private System.Windows.Forms.TextBox textBoxFrequencyOdometer;
        private System.Windows.Forms.Label labelReminderTime;
        private System.Windows.Forms.ComboBox comboBoxReminderTime;
        private System.Windows.Forms.Label labelReminderOdometer;
        private System.Windows.Forms.TextBox textBoxReminderOdometer;
    }
}
