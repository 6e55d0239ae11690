namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class ContactView
    {
        private void InitializeComponent()
        {
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.textBoxMiddleName = new System.Windows.Forms.TextBox();
            this.labelMiddleName = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.labelLastName = new System.Windows.Forms.Label();
            this.comboBoxVendor = new TelreRo.VehicleMaintenance.UserControls.VendorComboBox();
            this.labelVendor = new System.Windows.Forms.Label();
            this.textBoxBusinessPhone = new System.Windows.Forms.TextBox();
            this.labelBusinessPhone = new System.Windows.Forms.Label();
            this.textBoxMobilePhone = new System.Windows.Forms.TextBox();
            this.labelMobilePhone = new System.Windows.Forms.Label();
            this.textBoxHomePhone = new System.Windows.Forms.TextBox();
            this.labelHomePhone = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.panelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFirstName
            // 
            this.labelFirstName.Location = new System.Drawing.Point(8, 11);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(95, 15);
            this.labelFirstName.TabIndex = 0;
            this.labelFirstName.Text = "First name:";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(108, 8);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(200, 20);
            this.textBoxFirstName.TabIndex = 1;
            // 
            // labelMiddleName
            // 
            this.labelMiddleName.Location = new System.Drawing.Point(8, 37);
            this.labelMiddleName.Name = "labelMiddleName";
            this.labelMiddleName.Size = new System.Drawing.Size(95, 15);
            this.labelMiddleName.TabIndex = 2;
            this.labelMiddleName.Text = "Middle name:";
            // 
            // textBoxMiddleName
            // 
            this.textBoxMiddleName.Location = new System.Drawing.Point(108, 34);
            this.textBoxMiddleName.Name = "textBoxMiddleName";
            this.textBoxMiddleName.Size = new System.Drawing.Size(200, 20);
            this.textBoxMiddleName.TabIndex = 3;
            // 
            // labelLastName
            // 
            this.labelLastName.Location = new System.Drawing.Point(8, 63);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(95, 15);
            this.labelLastName.TabIndex = 4;
            this.labelLastName.Text = "Last name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(108, 60);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(200, 20);
            this.textBoxLastName.TabIndex = 5;
            // 
            // labelVendor
            // 
            this.labelVendor.Location = new System.Drawing.Point(8, 89);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(95, 15);
            this.labelVendor.TabIndex = 6;
            this.labelVendor.Text = "Vendor:";
            // 
            // comboBoxVendor
            // 
            this.comboBoxVendor.Location = new System.Drawing.Point(108, 86);
            this.comboBoxVendor.Name = "comboBoxVendor";
            this.comboBoxVendor.Size = new System.Drawing.Size(200, 21);
            this.comboBoxVendor.TabIndex = 7;
            // 
            // labelBusinessPhone
            // 
            this.labelBusinessPhone.Location = new System.Drawing.Point(318, 11);
            this.labelBusinessPhone.Name = "labelBusinessPhone";
            this.labelBusinessPhone.Size = new System.Drawing.Size(95, 15);
            this.labelBusinessPhone.TabIndex = 8;
            this.labelBusinessPhone.Text = "Business phone:";
            // 
            // textBoxBusinessPhone
            // 
            this.textBoxBusinessPhone.Location = new System.Drawing.Point(418, 8);
            this.textBoxBusinessPhone.Name = "textBoxBusinessPhone";
            this.textBoxBusinessPhone.Size = new System.Drawing.Size(200, 20);
            this.textBoxBusinessPhone.TabIndex = 9;
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.Location = new System.Drawing.Point(318, 37);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(95, 15);
            this.labelMobilePhone.TabIndex = 10;
            this.labelMobilePhone.Text = "Mobile phone:";
            // 
            // textBoxMobilePhone
            // 
            this.textBoxMobilePhone.Location = new System.Drawing.Point(418, 34);
            this.textBoxMobilePhone.Name = "textBoxMobilePhone";
            this.textBoxMobilePhone.Size = new System.Drawing.Size(200, 20);
            this.textBoxMobilePhone.TabIndex = 11;
            // 
            // labelHomePhone
            // 
            this.labelHomePhone.Location = new System.Drawing.Point(318, 63);
            this.labelHomePhone.Name = "labelHomePhone";
            this.labelHomePhone.Size = new System.Drawing.Size(95, 15);
            this.labelHomePhone.TabIndex = 12;
            this.labelHomePhone.Text = "Home phone:";
            // 
            // textBoxHomePhone
            // 
            this.textBoxHomePhone.Location = new System.Drawing.Point(418, 60);
            this.textBoxHomePhone.Name = "textBoxHomePhone";
            this.textBoxHomePhone.Size = new System.Drawing.Size(200, 20);
            this.textBoxHomePhone.TabIndex = 13;
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(318, 89);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(95, 15);
            this.labelEmail.TabIndex = 14;
            this.labelEmail.Text = "E-mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(418, 86);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(200, 20);
            this.textBoxEmail.TabIndex = 15;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(8, 115);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(95, 15);
            this.labelNotes.TabIndex = 16;
            this.labelNotes.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Location = new System.Drawing.Point(108, 112);
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(510, 46);
            this.textBoxNotes.TabIndex = 17;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelFirstName);
            this.panelInput.Controls.Add(this.textBoxFirstName);
            this.panelInput.Controls.Add(this.labelMiddleName);
            this.panelInput.Controls.Add(this.textBoxMiddleName);
            this.panelInput.Controls.Add(this.labelLastName);
            this.panelInput.Controls.Add(this.textBoxLastName);
            this.panelInput.Controls.Add(this.labelVendor);
            this.panelInput.Controls.Add(this.comboBoxVendor);
            this.panelInput.Controls.Add(this.labelBusinessPhone);
            this.panelInput.Controls.Add(this.textBoxBusinessPhone);
            this.panelInput.Controls.Add(this.labelMobilePhone);
            this.panelInput.Controls.Add(this.textBoxMobilePhone);
            this.panelInput.Controls.Add(this.labelHomePhone);
            this.panelInput.Controls.Add(this.textBoxHomePhone);
            this.panelInput.Controls.Add(this.labelEmail);
            this.panelInput.Controls.Add(this.textBoxEmail);
            this.panelInput.Controls.Add(this.labelNotes);
            this.panelInput.Controls.Add(this.textBoxNotes);
            this.panelInput.Size = new System.Drawing.Size(640, 164);
            this.buttonRefresh.Visible = false;
            // 
            // ContactView
            // 
            this.Name = "ContactView";
            this.panelInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelMiddleName;
        private System.Windows.Forms.TextBox textBoxMiddleName;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelVendor;
        private TelreRo.VehicleMaintenance.UserControls.VendorComboBox comboBoxVendor;
        private System.Windows.Forms.Label labelBusinessPhone;
        private System.Windows.Forms.TextBox textBoxBusinessPhone;
        private System.Windows.Forms.Label labelMobilePhone;
        private System.Windows.Forms.TextBox textBoxMobilePhone;
        private System.Windows.Forms.Label labelHomePhone;
        private System.Windows.Forms.TextBox textBoxHomePhone;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
    }
}
