using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using TelreRo.Common.DAL;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.Interfaces;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The base of the data-entry pages: the grid of records over GridViewBindingSource, a panel for the input
    /// controls that the derived page binds to the current record, and the New, Save, Delete, Export and Refresh buttons.
    /// </summary>
    public partial class DataEntryControlBase : UserControl, IDataEntryView
    {
        public DataEntryControlBase()
        {
            InitializeComponent();
        }

        #region Events

        public event EventHandler NewEntry;

        public event EventHandler SaveEntry;

        public event EventHandler DeleteEntry;

        public event EventHandler ExportClicked;

        public event EventHandler RefreshClicked;

        public event EventHandler CurrentItemChanged;

        public event EventHandler SelectedGridRowChanged;

        #endregion

        #region Properties

        public DataGridView EntryGridView
        {
            get { return this.dataGridViewEntries; }
        }

        public BindingSource GridViewBindingSource
        {
            get { return this.bindingSourceGrid; }
        }

        public int GridViewCount
        {
            get { return this.bindingSourceGrid.Count; }
        }

        public string RecordType { get; set; }

        public bool SaveInProgress { get; set; }

        public bool IsDirty { get; set; }

        public virtual DataEntryMode Mode { get; set; }

        public bool IsLoading { get; set; }

        #endregion

        #region Methods

        public void LoadGrid(BusinessEntity entity, string sortExpression)
        {
            if (!string.IsNullOrEmpty(sortExpression))
            {
                entity.Sort = sortExpression;
            }
            // Mono keeps the current position through the change of list: one valid in any list, not past its end
            this.bindingSourceGrid.Position = 0;
            this.bindingSourceGrid.DataSource = entity;
            if (this.bindingSourceGrid.DataMember != "DefaultView")
            {
                this.bindingSourceGrid.DataMember = "DefaultView";
            }
            // the grid makes its columns for the new table when its data source is set again
            this.dataGridViewEntries.DataSource = null;
            this.dataGridViewEntries.DataSource = this.bindingSourceGrid;
        }

        /// <summary>
        /// Binds the page's input controls to the current record; the derived page overrides it.
        /// </summary>
        public virtual void BindInputControls()
        {
        }

        /// <summary>
        /// Writes the records of <see cref="RecordType"/> to a CSV file that the user picks.
        /// </summary>
        public void ExportItems()
        {
            string fileName = this.GetExportFileName();
            if (fileName == null) return;

            ExportDataSource export = new ExportDataSource(TelreRoDatabase.ConnectionString);
            export.SelectedRecordType = this.RecordType;
            export.GetData();
            if (export.DataSource == null) return;

            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                object[] names = new object[export.DataSource.Columns.Count];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = export.DataSource.Columns[i].ColumnName;
                }
                writeCsvRecord(writer, names);
                foreach (DataRow row in export.DataSource.Rows)
                {
                    writeCsvRecord(writer, row.ItemArray);
                }
            }
        }

        public virtual void ClearListViewEntries()
        {
            this.bindingSourceGrid.DataSource = null;
        }

        public virtual void UpdateRecordCount()
        {
            this.labelRecordCount.Text = this.GridViewCount + " records";
        }

        /// <summary>
        /// Asks the user where to write the export; null when cancelled.
        /// </summary>
        protected virtual string GetExportFileName()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Export " + this.RecordType;
                dialog.Filter = "CSV files (*.csv)|*.csv";
                dialog.FileName = this.RecordType + ".csv";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        // Fields holding a comma, a double quote or a line break go between double quotes, with the quotes doubled.
        private static void writeCsvRecord(TextWriter writer, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                string text = Convert.ToString(values[i], CultureInfo.CurrentCulture);
                if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                {
                    text = "\"" + text.Replace("\"", "\"\"") + "\"";
                }
                writer.Write(i == 0 ? text : "," + text);
            }
            writer.WriteLine();
        }

        protected virtual void OnNewEntry(object sender)
        {
            if (this.NewEntry != null) this.NewEntry(sender, EventArgs.Empty);
        }

        protected virtual void OnSaveEntry(object sender)
        {
            if (this.SaveEntry != null) this.SaveEntry(sender, EventArgs.Empty);
        }

        protected virtual void OnDeleteEntry(object sender)
        {
            if (this.DeleteEntry != null) this.DeleteEntry(sender, EventArgs.Empty);
        }

        protected virtual void OnExportClicked(object sender)
        {
            if (this.ExportClicked != null) this.ExportClicked(sender, EventArgs.Empty);
        }

        protected virtual void OnRefreshClicked(object sender)
        {
            if (this.RefreshClicked != null) this.RefreshClicked(sender, EventArgs.Empty);
        }

        protected virtual void OnCurrentItemChanged(object sender)
        {
            if (this.CurrentItemChanged != null) this.CurrentItemChanged(sender, EventArgs.Empty);
        }

        protected virtual void OnSelectedGridRowChanged(object sender)
        {
            if (this.SelectedGridRowChanged != null) this.SelectedGridRowChanged(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Binds a property of an input control to a column of the current record, writing every change at once.
        /// </summary>
        protected static void BindControl(Control control, string propertyName, BindingSource source, string column)
        {
            control.DataBindings.Clear();
            control.DataBindings.Add(propertyName, source, column, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Event handlers

        private void buttonNew_Click(object sender, EventArgs e)
        {
            this.OnNewEntry(this);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.OnSaveEntry(this);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            this.OnDeleteEntry(this.dataGridViewEntries.SelectedRows);
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            this.OnExportClicked(this);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.OnRefreshClicked(this);
        }

        private void bindingSourceGrid_CurrentChanged(object sender, EventArgs e)
        {
            if (this.IsLoading) return;
            this.OnCurrentItemChanged(this.bindingSourceGrid.Current);
            this.OnSelectedGridRowChanged(this.bindingSourceGrid.Current);
        }

        private void bindingSourceGrid_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged && !this.SaveInProgress && !this.IsLoading)
            {
                this.IsDirty = true;
            }
            this.UpdateRecordCount();
        }

        #endregion
    }
}
