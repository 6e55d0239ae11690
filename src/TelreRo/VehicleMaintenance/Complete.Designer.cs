namespace TelreRo.VehicleMaintenance
{
    partial class Complete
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
            this.labelCompletionDate = new System.Windows.Forms.Label();
            this.dateTimePickerCompletion = new System.Windows.Forms.DateTimePicker();
            this.labelOdometer = new System.Windows.Forms.Label();
            this.textBoxOdometer = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCompletionDate
            // 
            this.labelCompletionDate.Location = new System.Drawing.Point(12, 15);
            this.labelCompletionDate.Name = "labelCompletionDate";
            this.labelCompletionDate.Size = new System.Drawing.Size(90, 15);
            this.labelCompletionDate.Text = "Completed on";
            // 
            // dateTimePickerCompletion
            // 
            this.dateTimePickerCompletion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCompletion.Location = new System.Drawing.Point(110, 12);
            this.dateTimePickerCompletion.Name = "dateTimePickerCompletion";
            this.dateTimePickerCompletion.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerCompletion.TabIndex = 0;
            // 
            // labelOdometer
            // 
            this.labelOdometer.Location = new System.Drawing.Point(12, 43);
            this.labelOdometer.Name = "labelOdometer";
            this.labelOdometer.Size = new System.Drawing.Size(90, 15);
            this.labelOdometer.Text = "Odometer";
            // 
            // textBoxOdometer
            // 
            this.textBoxOdometer.Location = new System.Drawing.Point(110, 40);
            this.textBoxOdometer.Name = "textBoxOdometer";
            this.textBoxOdometer.Size = new System.Drawing.Size(80, 20);
            this.textBoxOdometer.TabIndex = 1;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(12, 71);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(90, 15);
            this.labelNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(110, 68);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(220, 60);
            this.textBoxNotes.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(174, 138);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(255, 138);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            // 
            // Complete
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 173);
            this.Controls.Add(this.labelCompletionDate);
            this.Controls.Add(this.dateTimePickerCompletion);
            this.Controls.Add(this.labelOdometer);
            this.Controls.Add(this.textBoxOdometer);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Complete";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Complete Services";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelCompletionDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerCompletion;
        private System.Windows.Forms.Label labelOdometer;
        private System.Windows.Forms.TextBox textBoxOdometer;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
