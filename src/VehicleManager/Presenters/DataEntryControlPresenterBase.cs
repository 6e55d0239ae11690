using System;
using System.Data;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using TelreRo.VehicleManager.Interfaces;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// The base of the presenters of the grid data-entry pages (contacts, vendors, parts, personnel).
    /// </summary>
    public abstract class DataEntryControlPresenterBase
    {
        private readonly IDataEntryView dataEntryView;

        protected DataEntryControlPresenterBase(IDataEntryView dataEntryView)
        {
            this.dataEntryView = dataEntryView;
            // Starts true, so a new page may load its grid until something sets it false.
            this.ReloadGrid = true;
        }

        #region Properties

        protected IDataEntryView DataEntryView
        {
            get { return this.dataEntryView; }
        }

        /// <summary>Gets or sets the name of the key column of the page's records.</summary>
        public string IdColumnName { get; set; }

        /// <summary>Gets or sets the type of record the page exports (handed to the view).</summary>
        public string RecordType
        {
            get { return this.dataEntryView.RecordType; }
            set { this.dataEntryView.RecordType = value; }
        }

        /// <summary>Gets or sets the sort the grid is loaded with.</summary>
        public string SortExpression { get; set; }

        /// <summary>Gets or sets whether the grid may be reloaded; false while a save is writing the records.</summary>
        public bool ReloadGrid { get; set; }

        /// <summary>Gets or sets the record that was current before a save, to select it again afterwards.</summary>
        public object LastSelectedRecord { get; set; }

        #endregion

        #region Methods

        protected void LoadGridView(BusinessEntity entity)
        {
            this.dataEntryView.LoadGrid(entity, this.SortExpression);
            this.dataEntryView.BindInputControls();
        }

        /// <summary>
        /// Removes the selected grid rows (sender: a DataGridViewSelectedRowCollection) from the grid's entity,
        /// without saving; an unsaved new row only leaves the grid.
        /// </summary>
        protected void RemoveGridRows(object sender)
        {
            // The cast throws InvalidCastException for any other sender, so DeleteEntry must pass
            // the grid's selected rows.
            foreach (DataGridViewRow gridViewRow in (DataGridViewSelectedRowCollection)sender)
            {
                // Each row must be bound to a DataRowView that has the IdColumnName column, so
                // IdColumnName must be set before the first delete.
                object id = ((DataRowView)gridViewRow.DataBoundItem)[this.IdColumnName];
                // A DBNull key marks a row not yet saved, so it is taken off the grid directly
                // instead of being looked up by key.
                if (id == DBNull.Value)
                {
                    this.dataEntryView.EntryGridView.Rows.Remove(gridViewRow);
                    continue;
                }
                // Find gives -1 when no row has the key, and the range check also drops a position
                // past the end, so a row that is gone is skipped without an error.
                int position = this.dataEntryView.GridViewBindingSource.Find(this.IdColumnName, id);
                if (position >= 0 && position < this.dataEntryView.GridViewBindingSource.Count)
                {
                    this.dataEntryView.GridViewBindingSource.RemoveAt(position);
                }
            }
        }

        #endregion
    }
}
