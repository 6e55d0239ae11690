using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using TelreRo.VehicleMaintenance;

namespace TelreRo.VehicleManager.Interfaces
{
    /// <summary>
    /// A data-entry page: a grid (or list) of records, input controls for the current one and the
    /// New, Save, Delete, Export and Refresh buttons.
    /// </summary>
    public interface IDataEntryView
    {
        #region Events

        event EventHandler NewEntry;

        event EventHandler SaveEntry;

        /// <summary>Sender: the selected grid rows (a DataGridViewSelectedRowCollection) on the grid pages.</summary>
        event EventHandler DeleteEntry;

        event EventHandler ExportClicked;

        event EventHandler RefreshClicked;

        event EventHandler CurrentItemChanged;

        event EventHandler SelectedGridRowChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Rows of unsaved records are removed straight from this grid's Rows when they are
        /// deleted, not through the binding source.
        /// </summary>
        DataGridView EntryGridView { get; }

        /// <summary>The grid's binding source; its DataSource is the entity given to <see cref="LoadGrid"/>.</summary>
        BindingSource GridViewBindingSource { get; }

        int GridViewCount { get; }

        /// <summary>The type of record the page exports, as ExportDataSource knows it ("Contacts", "Parts", ...).</summary>
        string RecordType { get; set; }

        bool SaveInProgress { get; set; }

        bool IsDirty { get; set; }

        DataEntryMode Mode { get; set; }

        bool IsLoading { get; set; }

        #endregion

        #region Methods

        void LoadGrid(BusinessEntity entity, string sortExpression);

        /// <summary>
        /// The presenter base calls this right after LoadGrid, so it runs against the grid that was
        /// just loaded.
        /// </summary>
        void BindInputControls();

        void ExportItems();

        void ClearListViewEntries();

        void UpdateRecordCount();

        #endregion
    }
}
