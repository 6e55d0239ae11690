namespace TelreRo.VehicleMaintenance
{
    partial class NewServiceItemForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelServiceType = new System.Windows.Forms.Label();
            this.comboBoxServiceType = new System.Windows.Forms.ComboBox();
            this.labelTimeFrequency = new System.Windows.Forms.Label();
            this.comboBoxTimeFrequency = new System.Windows.Forms.ComboBox();
            this.labelOdometerFrequency = new System.Windows.Forms.Label();
            this.textBoxOdometerFrequency = new System.Windows.Forms.TextBox();
            this.checkBoxSchedule = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 15);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(90, 15);
            this.labelDescription.Text = "Service item";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(110, 12);
            this.textBoxDescription.MaxLength = 100;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(220, 20);
            this.textBoxDescription.TabIndex = 0;
            // 
            // labelServiceType
            // 
            this.labelServiceType.Location = new System.Drawing.Point(12, 42);
            this.labelServiceType.Name = "labelServiceType";
            this.labelServiceType.Size = new System.Drawing.Size(90, 15);
            this.labelServiceType.Text = "Type";
            // 
            // comboBoxServiceType
            // 
            this.comboBoxServiceType.Items.AddRange(new object[] {
            "Maintenance",
            "Repair",
            "Inspection"});
            this.comboBoxServiceType.Location = new System.Drawing.Point(110, 39);
            this.comboBoxServiceType.Name = "comboBoxServiceType";
            this.comboBoxServiceType.Size = new System.Drawing.Size(130, 21);
            this.comboBoxServiceType.TabIndex = 1;
            this.comboBoxServiceType.Text = "Maintenance";
            // 
            // labelTimeFrequency
            // 
            this.labelTimeFrequency.Location = new System.Drawing.Point(12, 69);
            this.labelTimeFrequency.Name = "labelTimeFrequency";
            this.labelTimeFrequency.Size = new System.Drawing.Size(90, 15);
            this.labelTimeFrequency.Text = "Due";
            // 
            // comboBoxTimeFrequency
            // 
            this.comboBoxTimeFrequency.Items.AddRange(new object[] {
            "As Needed",
            "Daily",
            "Weekly",
            "Monthly",
            "Yearly",
            "Every 2 Weeks",
            "Every 3 Months",
            "Every 6 Months",
            "Every 2 Years"});
            this.comboBoxTimeFrequency.Location = new System.Drawing.Point(110, 66);
            this.comboBoxTimeFrequency.Name = "comboBoxTimeFrequency";
            this.comboBoxTimeFrequency.Size = new System.Drawing.Size(130, 21);
            this.comboBoxTimeFrequency.TabIndex = 2;
            // 
            // labelOdometerFrequency
            // 
            this.labelOdometerFrequency.Location = new System.Drawing.Point(12, 96);
            this.labelOdometerFrequency.Name = "labelOdometerFrequency";
            this.labelOdometerFrequency.Size = new System.Drawing.Size(90, 15);
            this.labelOdometerFrequency.Text = "Or every";
            // 
            // textBoxOdometerFrequency
            // 
            this.textBoxOdometerFrequency.Location = new System.Drawing.Point(110, 93);
            this.textBoxOdometerFrequency.Name = "textBoxOdometerFrequency";
            this.textBoxOdometerFrequency.Size = new System.Drawing.Size(80, 20);
            this.textBoxOdometerFrequency.TabIndex = 3;
            // 
            // checkBoxSchedule
            // 
            this.checkBoxSchedule.Location = new System.Drawing.Point(110, 120);
            this.checkBoxSchedule.Name = "checkBoxSchedule";
            this.checkBoxSchedule.Size = new System.Drawing.Size(220, 20);
            this.checkBoxSchedule.TabIndex = 4;
            this.checkBoxSchedule.Text = "Add it to the vehicle's schedule";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(174, 150);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(255, 150);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            // 
            // NewServiceItemForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 185);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelServiceType);
            this.Controls.Add(this.comboBoxServiceType);
            this.Controls.Add(this.labelTimeFrequency);
            this.Controls.Add(this.comboBoxTimeFrequency);
            this.Controls.Add(this.labelOdometerFrequency);
            this.Controls.Add(this.textBoxOdometerFrequency);
            this.Controls.Add(this.checkBoxSchedule);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewServiceItemForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Service Item";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelServiceType;
        private System.Windows.Forms.ComboBox comboBoxServiceType;
        private System.Windows.Forms.Label labelTimeFrequency;
        private System.Windows.Forms.ComboBox comboBoxTimeFrequency;
        private System.Windows.Forms.Label labelOdometerFrequency;
        private System.Windows.Forms.TextBox textBoxOdometerFrequency;
        private System.Windows.Forms.CheckBox checkBoxSchedule;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
