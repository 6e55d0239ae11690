namespace TelreRo.VehicleMaintenance
{
    partial class MainView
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSecurity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDatabaseSecurity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemClearPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlPages = new System.Windows.Forms.TabControl();
            this.tabPageVehicles = new System.Windows.Forms.TabPage();
            this.vehicleView = new TelreRo.VehicleMaintenance.VehicleView();
            this.tabPageFuelLog = new System.Windows.Forms.TabPage();
            this.fuelLogView = new TelreRo.VehicleMaintenance.UserControls.FuelLogView();
            this.tabPageServiceTemplates = new System.Windows.Forms.TabPage();
            this.serviceTemplatesView = new TelreRo.VehicleMaintenance.UserControls.ServiceTemplatesView();
            this.tabPageContacts = new System.Windows.Forms.TabPage();
            this.contactView = new TelreRo.VehicleMaintenance.UserControls.ContactView();
            this.tabPageVendors = new System.Windows.Forms.TabPage();
            this.vendorsView = new TelreRo.VehicleMaintenance.VendorsView();
            this.tabPageParts = new System.Windows.Forms.TabPage();
            this.partView = new TelreRo.VehicleMaintenance.PartView();
            this.tabPagePersonnel = new System.Windows.Forms.TabPage();
            this.personnelView = new TelreRo.VehicleMaintenance.UserControls.PersonnelView();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.optionsView = new TelreRo.VehicleMaintenance.OptionsView();
            this.menuStrip.SuspendLayout();
            this.tabControlPages.SuspendLayout();
            this.tabPageVehicles.SuspendLayout();
            this.tabPageFuelLog.SuspendLayout();
            this.tabPageServiceTemplates.SuspendLayout();
            this.tabPageContacts.SuspendLayout();
            this.tabPageVendors.SuspendLayout();
            this.tabPageParts.SuspendLayout();
            this.tabPagePersonnel.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemSecurity});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(800, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Text = "&File";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Text = "E&xit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemSecurity
            // 
            this.menuItemSecurity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDatabaseSecurity,
            this.menuItemClearPassword});
            this.menuItemSecurity.Name = "menuItemSecurity";
            this.menuItemSecurity.Text = "&Security";
            // 
            // menuItemDatabaseSecurity
            // 
            this.menuItemDatabaseSecurity.Name = "menuItemDatabaseSecurity";
            this.menuItemDatabaseSecurity.Text = "&Database Security...";
            this.menuItemDatabaseSecurity.Click += new System.EventHandler(this.menuItemDatabaseSecurity_Click);
            // 
            // menuItemClearPassword
            // 
            this.menuItemClearPassword.Name = "menuItemClearPassword";
            this.menuItemClearPassword.Text = "&Clear Password";
            this.menuItemClearPassword.Click += new System.EventHandler(this.menuItemClearPassword_Click);
            // 
            // tabControlPages
            // 
            this.tabControlPages.Controls.Add(this.tabPageVehicles);
            this.tabControlPages.Controls.Add(this.tabPageFuelLog);
            this.tabControlPages.Controls.Add(this.tabPageServiceTemplates);
            this.tabControlPages.Controls.Add(this.tabPageContacts);
            this.tabControlPages.Controls.Add(this.tabPageVendors);
            this.tabControlPages.Controls.Add(this.tabPageParts);
            this.tabControlPages.Controls.Add(this.tabPagePersonnel);
            this.tabControlPages.Controls.Add(this.tabPageOptions);
            this.tabControlPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPages.Location = new System.Drawing.Point(0, 24);
            this.tabControlPages.Name = "tabControlPages";
            this.tabControlPages.SelectedIndex = 0;
            this.tabControlPages.Size = new System.Drawing.Size(1000, 676);
            this.tabControlPages.TabIndex = 1;
            this.tabControlPages.SelectedIndexChanged += new System.EventHandler(this.tabControlPages_SelectedIndexChanged);
            // 
            // tabPageVehicles
            // 
            this.tabPageVehicles.Controls.Add(this.vehicleView);
            this.tabPageVehicles.Name = "tabPageVehicles";
            this.tabPageVehicles.Text = "Vehicles";
            this.tabPageVehicles.UseVisualStyleBackColor = true;
            // 
            // vehicleView
            // 
            this.vehicleView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vehicleView.Name = "vehicleView";
            // 
            // tabPageFuelLog
            // 
            this.tabPageFuelLog.Controls.Add(this.fuelLogView);
            this.tabPageFuelLog.Name = "tabPageFuelLog";
            this.tabPageFuelLog.Text = "Fuel Log";
            this.tabPageFuelLog.UseVisualStyleBackColor = true;
            // 
            // fuelLogView
            // 
            this.fuelLogView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fuelLogView.Name = "fuelLogView";
            // 
            // tabPageServiceTemplates
            // 
            this.tabPageServiceTemplates.Controls.Add(this.serviceTemplatesView);
            this.tabPageServiceTemplates.Name = "tabPageServiceTemplates";
            this.tabPageServiceTemplates.Text = "Service Templates";
            this.tabPageServiceTemplates.UseVisualStyleBackColor = true;
            // 
            // serviceTemplatesView
            // 
            this.serviceTemplatesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceTemplatesView.Name = "serviceTemplatesView";
            // 
            // tabPageContacts
            // 
            this.tabPageContacts.Controls.Add(this.contactView);
            this.tabPageContacts.Name = "tabPageContacts";
            this.tabPageContacts.Text = "Contacts";
            this.tabPageContacts.UseVisualStyleBackColor = true;
            // 
            // contactView
            // 
            this.contactView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactView.Name = "contactView";
            // 
            // tabPageVendors
            // 
            this.tabPageVendors.Controls.Add(this.vendorsView);
            this.tabPageVendors.Name = "tabPageVendors";
            this.tabPageVendors.Text = "Vendors";
            this.tabPageVendors.UseVisualStyleBackColor = true;
            // 
            // vendorsView
            // 
            this.vendorsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorsView.Name = "vendorsView";
            // 
            // tabPageParts
            // 
            this.tabPageParts.Controls.Add(this.partView);
            this.tabPageParts.Name = "tabPageParts";
            this.tabPageParts.Text = "Parts";
            this.tabPageParts.UseVisualStyleBackColor = true;
            // 
            // partView
            // 
            this.partView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partView.Name = "partView";
            // 
            // tabPagePersonnel
            // 
            this.tabPagePersonnel.Controls.Add(this.personnelView);
            this.tabPagePersonnel.Name = "tabPagePersonnel";
            this.tabPagePersonnel.Text = "Personnel";
            this.tabPagePersonnel.UseVisualStyleBackColor = true;
            // 
            // personnelView
            // 
            this.personnelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personnelView.Name = "personnelView";
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.optionsView);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Text = "Options";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // optionsView
            // 
            this.optionsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsView.Name = "optionsView";
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControlPages);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.tabPageVehicles.ResumeLayout(false);
            this.tabPageFuelLog.ResumeLayout(false);
            this.tabPageServiceTemplates.ResumeLayout(false);
            this.tabPageContacts.ResumeLayout(false);
            this.tabPageVendors.ResumeLayout(false);
            this.tabPageParts.ResumeLayout(false);
            this.tabPagePersonnel.ResumeLayout(false);
            this.tabPageOptions.ResumeLayout(false);
            this.tabControlPages.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemSecurity;
        private System.Windows.Forms.ToolStripMenuItem menuItemDatabaseSecurity;
        private System.Windows.Forms.ToolStripMenuItem menuItemClearPassword;
        private System.Windows.Forms.TabControl tabControlPages;
        private System.Windows.Forms.TabPage tabPageVehicles;
        private TelreRo.VehicleMaintenance.VehicleView vehicleView;
        private System.Windows.Forms.TabPage tabPageFuelLog;
        private TelreRo.VehicleMaintenance.UserControls.FuelLogView fuelLogView;
        private System.Windows.Forms.TabPage tabPageServiceTemplates;
        private TelreRo.VehicleMaintenance.UserControls.ServiceTemplatesView serviceTemplatesView;
        private System.Windows.Forms.TabPage tabPageContacts;
        private TelreRo.VehicleMaintenance.UserControls.ContactView contactView;
        private System.Windows.Forms.TabPage tabPageVendors;
        private TelreRo.VehicleMaintenance.VendorsView vendorsView;
        private System.Windows.Forms.TabPage tabPageParts;
        private TelreRo.VehicleMaintenance.PartView partView;
        private System.Windows.Forms.TabPage tabPagePersonnel;
        private TelreRo.VehicleMaintenance.UserControls.PersonnelView personnelView;
        private System.Windows.Forms.TabPage tabPageOptions;
        private TelreRo.VehicleMaintenance.OptionsView optionsView;
    }
}
