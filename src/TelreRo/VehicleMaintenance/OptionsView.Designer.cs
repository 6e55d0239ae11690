namespace TelreRo.VehicleMaintenance
{
    partial class OptionsView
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
            this.groupBoxUnits = new System.Windows.Forms.GroupBox();
            this.labelOdometer = new System.Windows.Forms.Label();
            this.comboBoxOdometer = new System.Windows.Forms.ComboBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.comboBoxVolume = new System.Windows.Forms.ComboBox();
            this.labelEfficiency = new System.Windows.Forms.Label();
            this.comboBoxEfficiency = new System.Windows.Forms.ComboBox();
            this.labelCurrency = new System.Windows.Forms.Label();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.groupBoxUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxUnits
            // 
            this.groupBoxUnits.Controls.Add(this.labelOdometer);
            this.groupBoxUnits.Controls.Add(this.comboBoxOdometer);
            this.groupBoxUnits.Controls.Add(this.labelVolume);
            this.groupBoxUnits.Controls.Add(this.comboBoxVolume);
            this.groupBoxUnits.Controls.Add(this.labelEfficiency);
            this.groupBoxUnits.Controls.Add(this.comboBoxEfficiency);
            this.groupBoxUnits.Controls.Add(this.labelCurrency);
            this.groupBoxUnits.Controls.Add(this.comboBoxCurrency);
            this.groupBoxUnits.Location = new System.Drawing.Point(12, 12);
            this.groupBoxUnits.Size = new System.Drawing.Size(360, 150);
            this.groupBoxUnits.TabIndex = 0;
            this.groupBoxUnits.TabStop = false;
            this.groupBoxUnits.Text = "Units of measure";
            this.groupBoxUnits.Name = "groupBoxUnits";
            // 
            // labelOdometer
            // 
            this.labelOdometer.Location = new System.Drawing.Point(12, 27);
            this.labelOdometer.Size = new System.Drawing.Size(120, 15);
            this.labelOdometer.Text = "Odometer unit:";
            this.labelOdometer.Name = "labelOdometer";
            // 
            // comboBoxOdometer
            // 
            this.comboBoxOdometer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOdometer.Location = new System.Drawing.Point(136, 24);
            this.comboBoxOdometer.Size = new System.Drawing.Size(200, 21);
            this.comboBoxOdometer.TabIndex = 1;
            this.comboBoxOdometer.Name = "comboBoxOdometer";
            this.comboBoxOdometer.SelectedIndexChanged += new System.EventHandler(this.comboBoxOdometer_SelectedIndexChanged);
            // 
            // labelVolume
            // 
            this.labelVolume.Location = new System.Drawing.Point(12, 57);
            this.labelVolume.Size = new System.Drawing.Size(120, 15);
            this.labelVolume.Text = "Volume unit:";
            this.labelVolume.Name = "labelVolume";
            // 
            // comboBoxVolume
            // 
            this.comboBoxVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVolume.Location = new System.Drawing.Point(136, 54);
            this.comboBoxVolume.Size = new System.Drawing.Size(200, 21);
            this.comboBoxVolume.TabIndex = 2;
            this.comboBoxVolume.Name = "comboBoxVolume";
            this.comboBoxVolume.SelectedIndexChanged += new System.EventHandler(this.comboBoxVolume_SelectedIndexChanged);
            // 
            // labelEfficiency
            // 
            this.labelEfficiency.Location = new System.Drawing.Point(12, 87);
            this.labelEfficiency.Size = new System.Drawing.Size(120, 15);
            this.labelEfficiency.Text = "Fuel efficiency unit:";
            this.labelEfficiency.Name = "labelEfficiency";
            // 
            // comboBoxEfficiency
            // 
            this.comboBoxEfficiency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEfficiency.Location = new System.Drawing.Point(136, 84);
            this.comboBoxEfficiency.Size = new System.Drawing.Size(200, 21);
            this.comboBoxEfficiency.TabIndex = 3;
            this.comboBoxEfficiency.Name = "comboBoxEfficiency";
            this.comboBoxEfficiency.SelectedIndexChanged += new System.EventHandler(this.comboBoxEfficiency_SelectedIndexChanged);
            // 
            // labelCurrency
            // 
            this.labelCurrency.Location = new System.Drawing.Point(12, 117);
            this.labelCurrency.Size = new System.Drawing.Size(120, 15);
            this.labelCurrency.Text = "Currency:";
            this.labelCurrency.Name = "labelCurrency";
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrency.Location = new System.Drawing.Point(136, 114);
            this.comboBoxCurrency.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCurrency.TabIndex = 4;
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrency_SelectedIndexChanged);
            // 
            // OptionsView
            // 
            this.Controls.Add(this.groupBoxUnits);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(800, 550);
            this.Name = "OptionsView";
            this.groupBoxUnits.ResumeLayout(false);
            this.groupBoxUnits.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxUnits;
        private System.Windows.Forms.Label labelOdometer;
        private System.Windows.Forms.ComboBox comboBoxOdometer;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.ComboBox comboBoxVolume;
        private System.Windows.Forms.Label labelEfficiency;
        private System.Windows.Forms.ComboBox comboBoxEfficiency;
        private System.Windows.Forms.Label labelCurrency;
        private System.Windows.Forms.ComboBox comboBoxCurrency;
    }
}
