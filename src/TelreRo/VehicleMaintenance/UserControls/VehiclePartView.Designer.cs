namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class VehiclePartView
    {
        private void InitializeComponent()
        {
            this.labelPart = new System.Windows.Forms.Label();
            this.comboBoxPart = new System.Windows.Forms.ComboBox();
            this.labelVendor = new System.Windows.Forms.Label();
            this.comboBoxVendor = new TelreRo.VehicleMaintenance.UserControls.VendorComboBox();
            this.panelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPart
            // 
            this.labelPart.Location = new System.Drawing.Point(8, 11);
            this.labelPart.Name = "labelPart";
            this.labelPart.Size = new System.Drawing.Size(95, 15);
            this.labelPart.TabIndex = 0;
            this.labelPart.Text = "Part:";
            // 
            // comboBoxPart
            // 
            this.comboBoxPart.Location = new System.Drawing.Point(108, 8);
            this.comboBoxPart.Name = "comboBoxPart";
            this.comboBoxPart.Size = new System.Drawing.Size(250, 21);
            this.comboBoxPart.TabIndex = 1;
            // 
            // labelVendor
            // 
            this.labelVendor.Location = new System.Drawing.Point(8, 38);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(95, 15);
            this.labelVendor.TabIndex = 2;
            this.labelVendor.Text = "Vendor:";
            // 
            // comboBoxVendor
            // 
            this.comboBoxVendor.Location = new System.Drawing.Point(108, 35);
            this.comboBoxVendor.Name = "comboBoxVendor";
            this.comboBoxVendor.Size = new System.Drawing.Size(250, 21);
            this.comboBoxVendor.TabIndex = 3;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.labelPart);
            this.panelInput.Controls.Add(this.comboBoxPart);
            this.panelInput.Controls.Add(this.labelVendor);
            this.panelInput.Controls.Add(this.comboBoxVendor);
            this.panelInput.Size = new System.Drawing.Size(640, 64);
            this.buttonExport.Visible = false;
            this.buttonRefresh.Visible = false;
            // 
            // VehiclePartView
            // 
            this.Name = "VehiclePartView";
            this.panelInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelPart;
        private System.Windows.Forms.ComboBox comboBoxPart;
        private System.Windows.Forms.Label labelVendor;
        private TelreRo.VehicleMaintenance.UserControls.VendorComboBox comboBoxVendor;
    }
}
