namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class PersonnelView
    {
        private void InitializeComponent()
        {
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.labelLastName = new System.Windows.Forms.Label();
            this.textBoxPersonnelNumber = new System.Windows.Forms.TextBox();
            this.labelPersonnelNumber = new System.Windows.Forms.Label();
            this.textBoxDriversLicenseNumber = new System.Windows.Forms.TextBox();
            this.labelDriversLicenseNumber = new System.Windows.Forms.Label();
            this.textBoxOfficePhone = new System.Windows.Forms.TextBox();
            this.labelOfficePhone = new System.Windows.Forms.Label();
            this.textBoxMobilePhone = new System.Windows.Forms.TextBox();
            this.labelMobilePhone = new System.Windows.Forms.Label();
            this.checkBoxActive = new System.Windows.Forms.CheckBox();
            this.checkBoxDriver = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnician = new System.Windows.Forms.CheckBox();
            this.pictureBoxPersonnel = new System.Windows.Forms.PictureBox();
            this.linkLabelAddPicture = new System.Windows.Forms.LinkLabel();
            this.linkLabelRemovePicture = new System.Windows.Forms.LinkLabel();
            this.fileAttachmentControl = new TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl();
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
            // labelLastName
            // 
            this.labelLastName.Location = new System.Drawing.Point(8, 37);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(95, 15);
            this.labelLastName.TabIndex = 2;
            this.labelLastName.Text = "Last name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(108, 34);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(200, 20);
            this.textBoxLastName.TabIndex = 3;
            // 
            // labelPersonnelNumber
            // 
            this.labelPersonnelNumber.Location = new System.Drawing.Point(8, 63);
            this.labelPersonnelNumber.Name = "labelPersonnelNumber";
            this.labelPersonnelNumber.Size = new System.Drawing.Size(95, 15);
            this.labelPersonnelNumber.TabIndex = 4;
            this.labelPersonnelNumber.Text = "Number:";
            // 
            // textBoxPersonnelNumber
            // 
            this.textBoxPersonnelNumber.Location = new System.Drawing.Point(108, 60);
            this.textBoxPersonnelNumber.Name = "textBoxPersonnelNumber";
            this.textBoxPersonnelNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxPersonnelNumber.TabIndex = 5;
            // 
            // labelDriversLicenseNumber
            // 
            this.labelDriversLicenseNumber.Location = new System.Drawing.Point(8, 89);
            this.labelDriversLicenseNumber.Name = "labelDriversLicenseNumber";
            this.labelDriversLicenseNumber.Size = new System.Drawing.Size(95, 15);
            this.labelDriversLicenseNumber.TabIndex = 6;
            this.labelDriversLicenseNumber.Text = "Driver's licence:";
            // 
            // textBoxDriversLicenseNumber
            // 
            this.textBoxDriversLicenseNumber.Location = new System.Drawing.Point(108, 86);
            this.textBoxDriversLicenseNumber.Name = "textBoxDriversLicenseNumber";
            this.textBoxDriversLicenseNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxDriversLicenseNumber.TabIndex = 7;
            // 
            // labelOfficePhone
            // 
            this.labelOfficePhone.Location = new System.Drawing.Point(318, 11);
            this.labelOfficePhone.Name = "labelOfficePhone";
            this.labelOfficePhone.Size = new System.Drawing.Size(95, 15);
            this.labelOfficePhone.TabIndex = 8;
            this.labelOfficePhone.Text = "Office phone:";
            // 
            // textBoxOfficePhone
            // 
            this.textBoxOfficePhone.Location = new System.Drawing.Point(418, 8);
            this.textBoxOfficePhone.Name = "textBoxOfficePhone";
            this.textBoxOfficePhone.Size = new System.Drawing.Size(200, 20);
            this.textBoxOfficePhone.TabIndex = 9;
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
            // checkBoxActive
            // 
            this.checkBoxActive.Text = "Active";
            this.checkBoxActive.Location = new System.Drawing.Point(418, 60);
            this.checkBoxActive.Name = "checkBoxActive";
            this.checkBoxActive.Size = new System.Drawing.Size(200, 20);
            this.checkBoxActive.TabIndex = 12;
            // 
            // checkBoxDriver
            // 
            this.checkBoxDriver.Text = "Driver";
            this.checkBoxDriver.Location = new System.Drawing.Point(418, 86);
            this.checkBoxDriver.Name = "checkBoxDriver";
            this.checkBoxDriver.Size = new System.Drawing.Size(200, 20);
            this.checkBoxDriver.TabIndex = 13;
            // 
            // checkBoxTechnician
            // 
            this.checkBoxTechnician.Text = "Technician";
            this.checkBoxTechnician.Location = new System.Drawing.Point(418, 112);
            this.checkBoxTechnician.Name = "checkBoxTechnician";
            this.checkBoxTechnician.Size = new System.Drawing.Size(200, 20);
            this.checkBoxTechnician.TabIndex = 14;
            // 
            // pictureBoxPersonnel
            // 
            this.pictureBoxPersonnel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPersonnel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPersonnel.Location = new System.Drawing.Point(8, 138);
            this.pictureBoxPersonnel.Name = "pictureBoxPersonnel";
            this.pictureBoxPersonnel.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxPersonnel.TabIndex = 15;
            // 
            // linkLabelAddPicture
            // 
            this.linkLabelAddPicture.Text = "Add picture...";
            this.linkLabelAddPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddPicture_LinkClicked);
            this.linkLabelAddPicture.Location = new System.Drawing.Point(134, 138);
            this.linkLabelAddPicture.Name = "linkLabelAddPicture";
            this.linkLabelAddPicture.Size = new System.Drawing.Size(100, 15);
            this.linkLabelAddPicture.TabIndex = 16;
            // 
            // linkLabelRemovePicture
            // 
            this.linkLabelRemovePicture.Text = "Remove picture";
            this.linkLabelRemovePicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemovePicture_LinkClicked);
            this.linkLabelRemovePicture.Location = new System.Drawing.Point(134, 160);
            this.linkLabelRemovePicture.Name = "linkLabelRemovePicture";
            this.linkLabelRemovePicture.Size = new System.Drawing.Size(100, 15);
            this.linkLabelRemovePicture.TabIndex = 17;
            // 
            // fileAttachmentControl
            // 
            this.fileAttachmentControl.Location = new System.Drawing.Point(318, 138);
            this.fileAttachmentControl.Name = "fileAttachmentControl";
            this.fileAttachmentControl.Size = new System.Drawing.Size(290, 135);
            this.fileAttachmentControl.TabIndex = 18;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelFirstName);
            this.panelInput.Controls.Add(this.textBoxFirstName);
            this.panelInput.Controls.Add(this.labelLastName);
            this.panelInput.Controls.Add(this.textBoxLastName);
            this.panelInput.Controls.Add(this.labelPersonnelNumber);
            this.panelInput.Controls.Add(this.textBoxPersonnelNumber);
            this.panelInput.Controls.Add(this.labelDriversLicenseNumber);
            this.panelInput.Controls.Add(this.textBoxDriversLicenseNumber);
            this.panelInput.Controls.Add(this.labelOfficePhone);
            this.panelInput.Controls.Add(this.textBoxOfficePhone);
            this.panelInput.Controls.Add(this.labelMobilePhone);
            this.panelInput.Controls.Add(this.textBoxMobilePhone);
            this.panelInput.Controls.Add(this.checkBoxActive);
            this.panelInput.Controls.Add(this.checkBoxDriver);
            this.panelInput.Controls.Add(this.checkBoxTechnician);
            this.panelInput.Controls.Add(this.pictureBoxPersonnel);
            this.panelInput.Controls.Add(this.linkLabelAddPicture);
            this.panelInput.Controls.Add(this.linkLabelRemovePicture);
            this.panelInput.Controls.Add(this.fileAttachmentControl);
            this.panelInput.Size = new System.Drawing.Size(640, 260);
            this.buttonExport.Visible = false;
            this.buttonRefresh.Visible = false;
            // 
            // PersonnelView
            // 
            this.Name = "PersonnelView";
            this.panelInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelPersonnelNumber;
        private System.Windows.Forms.TextBox textBoxPersonnelNumber;
        private System.Windows.Forms.Label labelDriversLicenseNumber;
        private System.Windows.Forms.TextBox textBoxDriversLicenseNumber;
        private System.Windows.Forms.Label labelOfficePhone;
        private System.Windows.Forms.TextBox textBoxOfficePhone;
        private System.Windows.Forms.Label labelMobilePhone;
        private System.Windows.Forms.TextBox textBoxMobilePhone;
        private System.Windows.Forms.CheckBox checkBoxActive;
        private System.Windows.Forms.CheckBox checkBoxDriver;
        private System.Windows.Forms.CheckBox checkBoxTechnician;
        private System.Windows.Forms.PictureBox pictureBoxPersonnel;
        private System.Windows.Forms.LinkLabel linkLabelAddPicture;
        private System.Windows.Forms.LinkLabel linkLabelRemovePicture;
        private TelreRo.VehicleMaintenance.UserControls.FileAttachmentControl fileAttachmentControl;
    }
}
