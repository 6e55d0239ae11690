namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class ServiceHistoryView
    {
        private void InitializeComponent()
        {
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderService = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderExpenses = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNotes = new System.Windows.Forms.ColumnHeader();
            this.labelServiceItem = new System.Windows.Forms.Label();
            this.comboBoxServiceItem = new System.Windows.Forms.ComboBox();
            this.labelCompletionDate = new System.Windows.Forms.Label();
            this.dateTimePickerCompletion = new System.Windows.Forms.DateTimePicker();
            this.labelOdometer = new System.Windows.Forms.Label();
            this.textBoxOdometer = new System.Windows.Forms.TextBox();
            this.labelOdometerUnit = new System.Windows.Forms.Label();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.fileAttachmentControl = new TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl();
            this.dataGridViewExpenses = new System.Windows.Forms.DataGridView();
            this.columnExpenseType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPart = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnTaxable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelTotalExpenses = new System.Windows.Forms.Label();
            this.buttonAddExpense = new System.Windows.Forms.Button();
            this.buttonDeleteExpense = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExpenses)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewEntries
            // 
            this.listViewEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDate,
            this.columnHeaderService,
            this.columnHeaderOdometer,
            this.columnHeaderExpenses,
            this.columnHeaderNotes});
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 75;
            this.columnHeaderService.Text = "Service";
            this.columnHeaderService.Width = 130;
            this.columnHeaderOdometer.Text = "Odometer";
            this.columnHeaderOdometer.Width = 70;
            this.columnHeaderExpenses.Text = "Expenses";
            this.columnHeaderExpenses.Width = 75;
            this.columnHeaderNotes.Text = "Notes";
            this.columnHeaderNotes.Width = 180;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelServiceItem);
            this.panelInput.Controls.Add(this.comboBoxServiceItem);
            this.panelInput.Controls.Add(this.labelCompletionDate);
            this.panelInput.Controls.Add(this.dateTimePickerCompletion);
            this.panelInput.Controls.Add(this.labelOdometer);
            this.panelInput.Controls.Add(this.textBoxOdometer);
            this.panelInput.Controls.Add(this.labelOdometerUnit);
            this.panelInput.Controls.Add(this.labelNotes);
            this.panelInput.Controls.Add(this.textBoxNotes);
            this.panelInput.Controls.Add(this.fileAttachmentControl);
            this.panelInput.Controls.Add(this.dataGridViewExpenses);
            this.panelInput.Controls.Add(this.labelTotalExpenses);
            this.panelInput.Controls.Add(this.buttonAddExpense);
            this.panelInput.Controls.Add(this.buttonDeleteExpense);
            this.panelInput.Size = new System.Drawing.Size(640, 272);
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
            // 
            // labelCompletionDate
            // 
            this.labelCompletionDate.Location = new System.Drawing.Point(4, 36);
            this.labelCompletionDate.Name = "labelCompletionDate";
            this.labelCompletionDate.Size = new System.Drawing.Size(90, 15);
            this.labelCompletionDate.Text = "Date";
            // 
            // dateTimePickerCompletion
            // 
            this.dateTimePickerCompletion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCompletion.Location = new System.Drawing.Point(100, 33);
            this.dateTimePickerCompletion.Name = "dateTimePickerCompletion";
            this.dateTimePickerCompletion.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerCompletion.TabIndex = 1;
            // 
            // labelOdometer
            // 
            this.labelOdometer.Location = new System.Drawing.Point(4, 63);
            this.labelOdometer.Name = "labelOdometer";
            this.labelOdometer.Size = new System.Drawing.Size(90, 15);
            this.labelOdometer.Text = "Odometer";
            // 
            // textBoxOdometer
            // 
            this.textBoxOdometer.Location = new System.Drawing.Point(100, 60);
            this.textBoxOdometer.Name = "textBoxOdometer";
            this.textBoxOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxOdometer.TabIndex = 2;
            // 
            // labelOdometerUnit
            // 
            this.labelOdometerUnit.Location = new System.Drawing.Point(185, 63);
            this.labelOdometerUnit.Name = "labelOdometerUnit";
            this.labelOdometerUnit.Size = new System.Drawing.Size(105, 15);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(4, 90);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(90, 15);
            this.labelNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(100, 87);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(190, 30);
            this.textBoxNotes.TabIndex = 3;
            // 
            // fileAttachmentControl
            // 
            this.fileAttachmentControl.Location = new System.Drawing.Point(295, 3);
            this.fileAttachmentControl.Name = "fileAttachmentControl";
            this.fileAttachmentControl.Size = new System.Drawing.Size(290, 135);
            this.fileAttachmentControl.TabIndex = 5;
            // 
            // dataGridViewExpenses
            // 
            this.dataGridViewExpenses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnExpenseType,
            this.columnDescription,
            this.columnQuantity,
            this.columnAmount,
            this.columnPart,
            this.columnTaxable});
            this.dataGridViewExpenses.AllowUserToAddRows = false;
            this.dataGridViewExpenses.AllowUserToDeleteRows = false;
            this.dataGridViewExpenses.Location = new System.Drawing.Point(4, 142);
            this.dataGridViewExpenses.Name = "dataGridViewExpenses";
            this.dataGridViewExpenses.RowHeadersWidth = 20;
            this.dataGridViewExpenses.Size = new System.Drawing.Size(581, 100);
            this.dataGridViewExpenses.TabIndex = 4;
            this.dataGridViewExpenses.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExpenses_CellValueChanged);
            // 
            // columnExpenseType
            // 
            this.columnExpenseType.HeaderText = "Type";
            this.columnExpenseType.Items.AddRange(new object[] {
            "Labor",
            "Parts",
            "Materials",
            "Tax"});
            this.columnExpenseType.Name = "columnExpenseType";
            this.columnExpenseType.Width = 70;
            // 
            // columnDescription
            // 
            this.columnDescription.HeaderText = "Description";
            this.columnDescription.Name = "columnDescription";
            this.columnDescription.Width = 160;
            // 
            // columnQuantity
            // 
            this.columnQuantity.HeaderText = "Qty";
            this.columnQuantity.Name = "columnQuantity";
            this.columnQuantity.Width = 45;
            // 
            // columnAmount
            // 
            this.columnAmount.HeaderText = "Amount";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.Width = 65;
            // 
            // columnPart
            // 
            this.columnPart.HeaderText = "Part";
            this.columnPart.Name = "columnPart";
            this.columnPart.Width = 150;
            // 
            // columnTaxable
            // 
            this.columnTaxable.HeaderText = "Tax";
            this.columnTaxable.Name = "columnTaxable";
            this.columnTaxable.Width = 35;
            // 
            // labelTotalExpenses
            // 
            this.labelTotalExpenses.Location = new System.Drawing.Point(4, 250);
            this.labelTotalExpenses.Name = "labelTotalExpenses";
            this.labelTotalExpenses.Size = new System.Drawing.Size(300, 15);
            // 
            // buttonAddExpense
            // 
            this.buttonAddExpense.Location = new System.Drawing.Point(465, 245);
            this.buttonAddExpense.Name = "buttonAddExpense";
            this.buttonAddExpense.Size = new System.Drawing.Size(120, 23);
            this.buttonAddExpense.TabIndex = 6;
            this.buttonAddExpense.Text = "Add expense";
            this.buttonAddExpense.Click += new System.EventHandler(this.buttonAddExpense_Click);
            // 
            // buttonDeleteExpense
            // 
            this.buttonDeleteExpense.Location = new System.Drawing.Point(340, 245);
            this.buttonDeleteExpense.Name = "buttonDeleteExpense";
            this.buttonDeleteExpense.Size = new System.Drawing.Size(120, 23);
            this.buttonDeleteExpense.TabIndex = 7;
            this.buttonDeleteExpense.Text = "Delete expense";
            this.buttonDeleteExpense.Click += new System.EventHandler(this.buttonDeleteExpense_Click);
            // 
            // ServiceHistoryView
            // 
            this.Name = "ServiceHistoryView";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExpenses)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderService;
        private System.Windows.Forms.ColumnHeader columnHeaderOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderExpenses;
        private System.Windows.Forms.ColumnHeader columnHeaderNotes;
        private System.Windows.Forms.Label labelServiceItem;
        private System.Windows.Forms.ComboBox comboBoxServiceItem;
        private System.Windows.Forms.Label labelCompletionDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerCompletion;
        private System.Windows.Forms.Label labelOdometer;
        private System.Windows.Forms.TextBox textBoxOdometer;
        private System.Windows.Forms.Label labelOdometerUnit;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl fileAttachmentControl;
        private System.Windows.Forms.DataGridView dataGridViewExpenses;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAmount;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnPart;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnTaxable;
        private System.Windows.Forms.Label labelTotalExpenses;
        private System.Windows.Forms.Button buttonAddExpense;
        private System.Windows.Forms.Button buttonDeleteExpense;
    }
}
