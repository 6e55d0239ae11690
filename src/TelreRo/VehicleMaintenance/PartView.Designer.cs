namespace TelreRo.VehicleMaintenance
{
    partial class PartView
    {
        private void InitializeComponent()
        {
            this.textBoxPartName = new System.Windows.Forms.TextBox();
            this.labelPartName = new System.Windows.Forms.Label();
            this.textBoxPartNumber = new System.Windows.Forms.TextBox();
            this.labelPartNumber = new System.Windows.Forms.Label();
            this.textBoxManufacturer = new System.Windows.Forms.TextBox();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.textBoxPartType = new System.Windows.Forms.TextBox();
            this.labelPartType = new System.Windows.Forms.Label();
            this.textBoxPrice = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.textBoxQuantity = new System.Windows.Forms.TextBox();
            this.labelQuantity = new System.Windows.Forms.Label();
            this.comboBoxVendor = new TelreRo.VehicleMaintenance.UserControls.VendorComboBox();
            this.labelVendor = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.panelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPartName
            // 
            this.labelPartName.Location = new System.Drawing.Point(8, 11);
            this.labelPartName.Name = "labelPartName";
            this.labelPartName.Size = new System.Drawing.Size(95, 15);
            this.labelPartName.TabIndex = 0;
            this.labelPartName.Text = "Part name:";
            // 
            // textBoxPartName
            // 
            this.textBoxPartName.Location = new System.Drawing.Point(108, 8);
            this.textBoxPartName.Name = "textBoxPartName";
            this.textBoxPartName.Size = new System.Drawing.Size(200, 20);
            this.textBoxPartName.TabIndex = 1;
            // 
            // labelPartNumber
            // 
            this.labelPartNumber.Location = new System.Drawing.Point(8, 37);
            this.labelPartNumber.Name = "labelPartNumber";
            this.labelPartNumber.Size = new System.Drawing.Size(95, 15);
            this.labelPartNumber.TabIndex = 2;
            this.labelPartNumber.Text = "Part number:";
            // 
            // textBoxPartNumber
            // 
            this.textBoxPartNumber.Location = new System.Drawing.Point(108, 34);
            this.textBoxPartNumber.Name = "textBoxPartNumber";
            this.textBoxPartNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxPartNumber.TabIndex = 3;
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.Location = new System.Drawing.Point(8, 63);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(95, 15);
            this.labelManufacturer.TabIndex = 4;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.Location = new System.Drawing.Point(108, 60);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.Size = new System.Drawing.Size(200, 20);
            this.textBoxManufacturer.TabIndex = 5;
            // 
            // labelPartType
            // 
            this.labelPartType.Location = new System.Drawing.Point(8, 89);
            this.labelPartType.Name = "labelPartType";
            this.labelPartType.Size = new System.Drawing.Size(95, 15);
            this.labelPartType.TabIndex = 6;
            this.labelPartType.Text = "Part type:";
            // 
            // textBoxPartType
            // 
            this.textBoxPartType.Location = new System.Drawing.Point(108, 86);
            this.textBoxPartType.Name = "textBoxPartType";
            this.textBoxPartType.Size = new System.Drawing.Size(200, 20);
            this.textBoxPartType.TabIndex = 7;
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(318, 11);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(95, 15);
            this.labelPrice.TabIndex = 8;
            this.labelPrice.Text = "Price:";
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.Location = new System.Drawing.Point(418, 8);
            this.textBoxPrice.Name = "textBoxPrice";
            this.textBoxPrice.Size = new System.Drawing.Size(200, 20);
            this.textBoxPrice.TabIndex = 9;
            // 
            // labelQuantity
            // 
            this.labelQuantity.Location = new System.Drawing.Point(318, 37);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(95, 15);
            this.labelQuantity.TabIndex = 10;
            this.labelQuantity.Text = "Quantity:";
            // 
            // textBoxQuantity
            // 
            this.textBoxQuantity.Location = new System.Drawing.Point(418, 34);
            this.textBoxQuantity.Name = "textBoxQuantity";
            this.textBoxQuantity.Size = new System.Drawing.Size(200, 20);
            this.textBoxQuantity.TabIndex = 11;
            // 
            // labelVendor
            // 
            this.labelVendor.Location = new System.Drawing.Point(318, 63);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(95, 15);
            this.labelVendor.TabIndex = 12;
            this.labelVendor.Text = "Vendor:";
            // 
            // comboBoxVendor
            // 
            this.comboBoxVendor.Location = new System.Drawing.Point(418, 60);
            this.comboBoxVendor.Name = "comboBoxVendor";
            this.comboBoxVendor.Size = new System.Drawing.Size(200, 21);
            this.comboBoxVendor.TabIndex = 13;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(8, 115);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(95, 15);
            this.labelNotes.TabIndex = 14;
            this.labelNotes.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Location = new System.Drawing.Point(108, 112);
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(510, 46);
            this.textBoxNotes.TabIndex = 15;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelPartName);
            this.panelInput.Controls.Add(this.textBoxPartName);
            this.panelInput.Controls.Add(this.labelPartNumber);
            this.panelInput.Controls.Add(this.textBoxPartNumber);
            this.panelInput.Controls.Add(this.labelManufacturer);
            this.panelInput.Controls.Add(this.textBoxManufacturer);
            this.panelInput.Controls.Add(this.labelPartType);
            this.panelInput.Controls.Add(this.textBoxPartType);
            this.panelInput.Controls.Add(this.labelPrice);
            this.panelInput.Controls.Add(this.textBoxPrice);
            this.panelInput.Controls.Add(this.labelQuantity);
            this.panelInput.Controls.Add(this.textBoxQuantity);
            this.panelInput.Controls.Add(this.labelVendor);
            this.panelInput.Controls.Add(this.comboBoxVendor);
            this.panelInput.Controls.Add(this.labelNotes);
            this.panelInput.Controls.Add(this.textBoxNotes);
            this.panelInput.Size = new System.Drawing.Size(640, 164);
            this.buttonExport.Visible = false;
            // 
            // PartView
            // 
            this.Name = "PartView";
            this.panelInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelPartName;
        private System.Windows.Forms.TextBox textBoxPartName;
        private System.Windows.Forms.Label labelPartNumber;
        private System.Windows.Forms.TextBox textBoxPartNumber;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.TextBox textBoxManufacturer;
        private System.Windows.Forms.Label labelPartType;
        private System.Windows.Forms.TextBox textBoxPartType;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox textBoxPrice;
        private System.Windows.Forms.Label labelQuantity;
        private System.Windows.Forms.TextBox textBoxQuantity;
        private System.Windows.Forms.Label labelVendor;
        private TelreRo.VehicleMaintenance.UserControls.VendorComboBox comboBoxVendor;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
    }
}
