using System;
using System.Windows.Forms;

using TelreRo.VehicleManager.Interfaces;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// A data-entry page whose records are listed in a ListView, each item tagged with its record id.
    /// CurrentItemChanged passes the selected record's id, or null when none is selected; SaveEntry and
    /// DeleteEntry pass the selected record's id; NewEntry passes the control.
    /// </summary>
    public partial class ListDataEntryControl : DataEntryControlBase
    {
        // set while the list is changed from code, so that the ListView's own selection events are not passed on
        private bool selecting;

        public ListDataEntryControl()
        {
            InitializeComponent();
            // Starts disabled, so only New is enabled until a record is chosen.
            this.Mode = DataEntryMode.Disabled;
        }

        #region Properties

        public IDataEntryView DataEntryView
        {
            get { return this; }
        }

        /// <summary>
        /// Disabled: only New; New: the input controls and Save; EditOne: the input controls, Save and Delete.
        /// </summary>
        public override DataEntryMode Mode
        {
            get { return base.Mode; }
            set
            {
                base.Mode = value;
                this.panelInput.Enabled = value != DataEntryMode.Disabled;
                this.buttonSave.Enabled = value != DataEntryMode.Disabled;
                this.buttonDelete.Enabled = value == DataEntryMode.EditOne;
                if (value == DataEntryMode.New)
                {
                    // Clearing the selection raises SelectedIndexChanged; the flag keeps that
                    // event from passing a null id on while a new entry is being made.
                    this.selecting = true;
                    this.listViewEntries.SelectedItems.Clear();
                    this.selecting = false;
                }
            }
        }

        /// <summary>
        /// The id of the selected record, or null when none is selected.
        /// </summary>
        protected object SelectedRecordId
        {
            // MultiSelect is off, so at most one item is selected.
            get { return this.listViewEntries.SelectedItems.Count == 0 ? null : this.listViewEntries.SelectedItems[0].Tag; }
        }

        #endregion

        #region Methods

        public override void ClearListViewEntries()
        {
            // No CurrentItemChanged is raised for the emptied list.
            this.selecting = true;
            this.listViewEntries.Items.Clear();
            this.selecting = false;
            this.UpdateRecordCount();
        }

        public override void UpdateRecordCount()
        {
            // the base control's binding source reports its list before the ListView is made
            if (this.listViewEntries == null)
            {
                return;
            }
            this.labelRecordCount.Text = this.listViewEntries.Items.Count + " records";
        }

        protected ListViewItem FindListItem(int id)
        {
            foreach (ListViewItem item in this.listViewEntries.Items)
            {
                // Every item gets an int tag from SetListItem; any other tag makes this cast
                // throw.
                if ((int)item.Tag == id)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the texts into the columns of the record's item, adding the item when the record is not listed.
        /// </summary>
        protected ListViewItem SetListItem(int id, params string[] texts)
        {
            ListViewItem item = this.FindListItem(id);
            if (item == null)
            {
                item = new ListViewItem();
                item.Tag = id;
                this.listViewEntries.Items.Add(item);
                this.UpdateRecordCount();
            }
            // SubItems[0] is the item's own text, so texts[0] fills the first column. A new item
            // has one subitem, so texts {"a", "b", "c"} set it and add two more. Columns past the
            // given texts keep their old text.
            for (int i = 0; i < texts.Length; i++)
            {
                if (i < item.SubItems.Count)
                {
                    item.SubItems[i].Text = texts[i];
                }
                else
                {
                    item.SubItems.Add(texts[i]);
                }
            }
            return item;
        }

        /// <summary>
        /// Takes the record's item out of the list; when it was selected, the first item is selected instead.
        /// </summary>
        protected void RemoveListItem(int id)
        {
            ListViewItem item = this.FindListItem(id);
            if (item == null)
            {
                return;
            }
            // Read before Remove, which takes the item out of the selection.
            bool wasSelected = item.Selected;
            this.selecting = true;
            item.Remove();
            this.selecting = false;
            this.UpdateRecordCount();
            if (wasSelected)
            {
                // With the list empty, 0 is passed; unless a record has id 0, nothing is selected
                // and CurrentItemChanged passes null.
                this.SelectListItem(this.listViewEntries.Items.Count > 0 ? (int)this.listViewEntries.Items[0].Tag : 0);
            }
        }

        /// <summary>
        /// Selects the record's item (none when it is not listed) and raises CurrentItemChanged.
        /// </summary>
        protected void SelectListItem(int id)
        {
            ListViewItem item = this.FindListItem(id);
            this.selecting = true;
            this.listViewEntries.SelectedItems.Clear();
            if (item != null)
            {
                item.Selected = true;
                item.Focused = true;
                item.EnsureVisible();
            }
            this.selecting = false;
            // Raised once, after the selection is complete, even when the same item was already
            // selected.
            this.OnCurrentItemChanged(this.SelectedRecordId);
        }

        protected override void OnSaveEntry(object sender)
        {
            // In New mode, or with nothing selected, the control itself is passed instead of an
            // id.
            base.OnSaveEntry(this.Mode == DataEntryMode.New || this.SelectedRecordId == null ? this : this.SelectedRecordId);
        }

        protected override void OnDeleteEntry(object sender)
        {
            base.OnDeleteEntry(this.SelectedRecordId);
        }

        #endregion

        #region Event handlers

        // Mono lays out a list changed while it is hidden without its column headers (a service logged with a
        // new item to schedule fills the schedule list on another tab), so the list is laid out again when shown
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                this.listViewEntries.BeginUpdate();
                this.listViewEntries.EndUpdate();
            }
        }

        private void listViewEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made from code raise CurrentItemChanged themselves or not at all.
            if (this.selecting)
            {
                return;
            }
            this.OnCurrentItemChanged(this.SelectedRecordId);
        }

        #endregion
    }
}
