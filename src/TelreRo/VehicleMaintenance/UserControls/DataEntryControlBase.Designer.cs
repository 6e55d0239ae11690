namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class DataEntryControlBase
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
            this.components = new System.ComponentModel.Container();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.labelRecordCount = new System.Windows.Forms.Label();
            this.dataGridViewEntries = new System.Windows.Forms.DataGridView();
            this.bindingSourceGrid = new System.Windows.Forms.BindingSource(this.components);
            this.panelInput = new System.Windows.Forms.Panel();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonNew);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonExport);
            this.panelButtons.Controls.Add(this.buttonRefresh);
            this.panelButtons.Controls.Add(this.labelRecordCount);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(640, 32);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(4, 4);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 23);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "New";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(84, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(164, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(244, 4);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 3;
            this.buttonExport.Text = "Export...";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(324, 4);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelRecordCount
            // 
            this.labelRecordCount.Location = new System.Drawing.Point(410, 9);
            this.labelRecordCount.Name = "labelRecordCount";
            this.labelRecordCount.Size = new System.Drawing.Size(120, 15);
            this.labelRecordCount.TabIndex = 5;
            this.labelRecordCount.Text = "0 records";
            // 
            // dataGridViewEntries
            // 
            this.dataGridViewEntries.AllowUserToAddRows = false;
            this.dataGridViewEntries.AllowUserToDeleteRows = false;
            this.dataGridViewEntries.DataSource = this.bindingSourceGrid;
            this.dataGridViewEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEntries.Location = new System.Drawing.Point(0, 32);
            this.dataGridViewEntries.Name = "dataGridViewEntries";
            this.dataGridViewEntries.ReadOnly = true;
            this.dataGridViewEntries.RowHeadersVisible = false;
            this.dataGridViewEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEntries.Size = new System.Drawing.Size(640, 248);
            this.dataGridViewEntries.TabIndex = 1;
            // 
            // bindingSourceGrid
            // 
            this.bindingSourceGrid.DataMember = "DefaultView";
            this.bindingSourceGrid.CurrentChanged += new System.EventHandler(this.bindingSourceGrid_CurrentChanged);
            this.bindingSourceGrid.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSourceGrid_ListChanged);
            // 
            // panelInput
            // 
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInput.Location = new System.Drawing.Point(0, 280);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(640, 200);
            this.panelInput.TabIndex = 2;
            // 
            // DataEntryControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewEntries);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelButtons);
            this.Name = "DataEntryControlBase";
            this.Size = new System.Drawing.Size(640, 480);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGrid)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel panelButtons;
        protected System.Windows.Forms.Button buttonNew;
        protected System.Windows.Forms.Button buttonSave;
        protected System.Windows.Forms.Button buttonDelete;
        protected System.Windows.Forms.Button buttonExport;
        protected System.Windows.Forms.Button buttonRefresh;
        protected System.Windows.Forms.Label labelRecordCount;
        protected System.Windows.Forms.DataGridView dataGridViewEntries;
        protected System.Windows.Forms.BindingSource bindingSourceGrid;
        protected System.Windows.Forms.Panel panelInput;
    }
}
