namespace TelreRo.VehicleMaintenance
{
    partial class VendorsView
    {
        private void InitializeComponent()
        {
            this.textBoxCompanyName = new System.Windows.Forms.TextBox();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.textBoxStreetAddress1 = new System.Windows.Forms.TextBox();
            this.labelStreetAddress1 = new System.Windows.Forms.Label();
            this.textBoxStreetAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxPostalCode = new System.Windows.Forms.TextBox();
            this.labelPostalCode = new System.Windows.Forms.Label();
            this.textBoxPhoneNumber = new System.Windows.Forms.TextBox();
            this.labelPhoneNumber = new System.Windows.Forms.Label();
            this.textBoxWebsite = new System.Windows.Forms.TextBox();
            this.labelWebsite = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.listBoxContacts = new System.Windows.Forms.ListBox();
            this.labelContacts = new System.Windows.Forms.Label();
            this.panelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(8, 11);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(95, 15);
            this.labelCompanyName.TabIndex = 0;
            this.labelCompanyName.Text = "Company name:";
            // 
            // textBoxCompanyName
            // 
            this.textBoxCompanyName.Location = new System.Drawing.Point(108, 8);
            this.textBoxCompanyName.Name = "textBoxCompanyName";
            this.textBoxCompanyName.Size = new System.Drawing.Size(200, 20);
            this.textBoxCompanyName.TabIndex = 1;
            // 
            // labelStreetAddress1
            // 
            this.labelStreetAddress1.Location = new System.Drawing.Point(8, 37);
            this.labelStreetAddress1.Name = "labelStreetAddress1";
            this.labelStreetAddress1.Size = new System.Drawing.Size(95, 15);
            this.labelStreetAddress1.TabIndex = 2;
            this.labelStreetAddress1.Text = "Address:";
            // 
            // textBoxStreetAddress1
            // 
            this.textBoxStreetAddress1.Location = new System.Drawing.Point(108, 34);
            this.textBoxStreetAddress1.Name = "textBoxStreetAddress1";
            this.textBoxStreetAddress1.Size = new System.Drawing.Size(200, 20);
            this.textBoxStreetAddress1.TabIndex = 3;
            // 
            // textBoxStreetAddress2
            // 
            this.textBoxStreetAddress2.Location = new System.Drawing.Point(108, 60);
            this.textBoxStreetAddress2.Name = "textBoxStreetAddress2";
            this.textBoxStreetAddress2.Size = new System.Drawing.Size(200, 20);
            this.textBoxStreetAddress2.TabIndex = 4;
            // 
            // labelCity
            // 
            this.labelCity.Location = new System.Drawing.Point(8, 89);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(95, 15);
            this.labelCity.TabIndex = 5;
            this.labelCity.Text = "City:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new System.Drawing.Point(108, 86);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(200, 20);
            this.textBoxCity.TabIndex = 6;
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(8, 115);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(95, 15);
            this.labelState.TabIndex = 7;
            this.labelState.Text = "State:";
            // 
            // textBoxState
            // 
            this.textBoxState.Location = new System.Drawing.Point(108, 112);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.Size = new System.Drawing.Size(200, 20);
            this.textBoxState.TabIndex = 8;
            // 
            // labelPostalCode
            // 
            this.labelPostalCode.Location = new System.Drawing.Point(8, 141);
            this.labelPostalCode.Name = "labelPostalCode";
            this.labelPostalCode.Size = new System.Drawing.Size(95, 15);
            this.labelPostalCode.TabIndex = 9;
            this.labelPostalCode.Text = "Postal code:";
            // 
            // textBoxPostalCode
            // 
            this.textBoxPostalCode.Location = new System.Drawing.Point(108, 138);
            this.textBoxPostalCode.Name = "textBoxPostalCode";
            this.textBoxPostalCode.Size = new System.Drawing.Size(200, 20);
            this.textBoxPostalCode.TabIndex = 10;
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(318, 11);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(95, 15);
            this.labelPhoneNumber.TabIndex = 11;
            this.labelPhoneNumber.Text = "Phone number:";
            // 
            // textBoxPhoneNumber
            // 
            this.textBoxPhoneNumber.Location = new System.Drawing.Point(418, 8);
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            this.textBoxPhoneNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxPhoneNumber.TabIndex = 12;
            // 
            // labelWebsite
            // 
            this.labelWebsite.Location = new System.Drawing.Point(318, 37);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.Size = new System.Drawing.Size(95, 15);
            this.labelWebsite.TabIndex = 13;
            this.labelWebsite.Text = "Website:";
            // 
            // textBoxWebsite
            // 
            this.textBoxWebsite.Location = new System.Drawing.Point(418, 34);
            this.textBoxWebsite.Name = "textBoxWebsite";
            this.textBoxWebsite.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebsite.TabIndex = 14;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(318, 63);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(95, 15);
            this.labelNotes.TabIndex = 15;
            this.labelNotes.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Location = new System.Drawing.Point(418, 60);
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(200, 46);
            this.textBoxNotes.TabIndex = 16;
            // 
            // labelContacts
            // 
            this.labelContacts.Location = new System.Drawing.Point(318, 115);
            this.labelContacts.Name = "labelContacts";
            this.labelContacts.Size = new System.Drawing.Size(95, 15);
            this.labelContacts.TabIndex = 17;
            this.labelContacts.Text = "Contacts:";
            // 
            // listBoxContacts
            // 
            this.listBoxContacts.Location = new System.Drawing.Point(418, 112);
            this.listBoxContacts.Name = "listBoxContacts";
            this.listBoxContacts.Size = new System.Drawing.Size(200, 56);
            this.listBoxContacts.TabIndex = 18;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelCompanyName);
            this.panelInput.Controls.Add(this.textBoxCompanyName);
            this.panelInput.Controls.Add(this.labelStreetAddress1);
            this.panelInput.Controls.Add(this.textBoxStreetAddress1);
            this.panelInput.Controls.Add(this.textBoxStreetAddress2);
            this.panelInput.Controls.Add(this.labelCity);
            this.panelInput.Controls.Add(this.textBoxCity);
            this.panelInput.Controls.Add(this.labelState);
            this.panelInput.Controls.Add(this.textBoxState);
            this.panelInput.Controls.Add(this.labelPostalCode);
            this.panelInput.Controls.Add(this.textBoxPostalCode);
            this.panelInput.Controls.Add(this.labelPhoneNumber);
            this.panelInput.Controls.Add(this.textBoxPhoneNumber);
            this.panelInput.Controls.Add(this.labelWebsite);
            this.panelInput.Controls.Add(this.textBoxWebsite);
            this.panelInput.Controls.Add(this.labelNotes);
            this.panelInput.Controls.Add(this.textBoxNotes);
            this.panelInput.Controls.Add(this.labelContacts);
            this.panelInput.Controls.Add(this.listBoxContacts);
            this.panelInput.Size = new System.Drawing.Size(640, 176);
            this.buttonExport.Visible = false;
            this.buttonRefresh.Visible = false;
            // 
            // VendorsView
            // 
            this.Name = "VendorsView";
            this.panelInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.TextBox textBoxCompanyName;
        private System.Windows.Forms.Label labelStreetAddress1;
        private System.Windows.Forms.TextBox textBoxStreetAddress1;
        private System.Windows.Forms.TextBox textBoxStreetAddress2;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.Label labelPostalCode;
        private System.Windows.Forms.TextBox textBoxPostalCode;
        private System.Windows.Forms.Label labelPhoneNumber;
        private System.Windows.Forms.TextBox textBoxPhoneNumber;
        private System.Windows.Forms.Label labelWebsite;
        private System.Windows.Forms.TextBox textBoxWebsite;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label labelContacts;
        private System.Windows.Forms.ListBox listBoxContacts;
    }
}
