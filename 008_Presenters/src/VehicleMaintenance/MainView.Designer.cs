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
            this.tabPageFuelLog = new System.Windows.Forms.TabPage();
            this.fuelLogView = new TelreRo.VehicleMaintenance.UserControls.FuelLogView();
            this.menuStrip.SuspendLayout();
            this.tabControlPages.SuspendLayout();
            this.tabPageFuelLog.SuspendLayout();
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
            this.tabControlPages.Controls.Add(this.tabPageFuelLog);
            this.tabControlPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPages.Location = new System.Drawing.Point(0, 24);
            this.tabControlPages.Name = "tabControlPages";
            this.tabControlPages.SelectedIndex = 0;
            this.tabControlPages.Size = new System.Drawing.Size(800, 576);
            this.tabControlPages.TabIndex = 1;
            // 
            // tabPageFuelLog
            // 
            this.tabPageFuelLog.Controls.Add(this.fuelLogView);
            this.tabPageFuelLog.Name = "tabPageFuelLog";
            this.tabPageFuelLog.Text = "Fuel Log";
            // 
            // fuelLogView
            // 
            this.fuelLogView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fuelLogView.Name = "fuelLogView";
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabControlPages);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControlPages.ResumeLayout(false);
            this.tabPageFuelLog.ResumeLayout(false);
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
        private System.Windows.Forms.TabPage tabPageFuelLog;
        private TelreRo.VehicleMaintenance.UserControls.FuelLogView fuelLogView;
    }
}
