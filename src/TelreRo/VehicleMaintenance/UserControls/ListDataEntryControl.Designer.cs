namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class ListDataEntryControl
    {
        private void InitializeComponent()
        {
            this.listViewEntries = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // listViewEntries
            // 
            this.listViewEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEntries.FullRowSelect = true;
            this.listViewEntries.HideSelection = false;
            this.listViewEntries.MultiSelect = false;
            this.listViewEntries.Name = "listViewEntries";
            this.listViewEntries.TabIndex = 1;
            this.listViewEntries.View = System.Windows.Forms.View.Details;
            this.listViewEntries.SelectedIndexChanged += new System.EventHandler(this.listViewEntries_SelectedIndexChanged);
            // 
            // ListDataEntryControl
            // 
            this.dataGridViewEntries.Visible = false;
            this.buttonExport.Visible = false;
            this.buttonRefresh.Visible = false;
            this.Controls.Add(this.listViewEntries);
            this.listViewEntries.BringToFront();
            this.Name = "ListDataEntryControl";
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.ListView listViewEntries;
    }
}
