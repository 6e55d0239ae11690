/*
 * Shows the service log of a vehicle in the list view and edits the selected entry's fields and
 * its expense lines. The host fills the list through ServiceLogEntries, then loads the selected
 * service's lines through Expenses or RefreshExpenseGrid. Filling the lines first rebuilds the
 * part lookup tables, which turn the part column's names into ids. The loadingExpenses flag keeps
 * CellValueChanged from saving rows while code fills the grid. Each save or removal of a line
 * rereads the stored total into the list's Expenses column and raises ExpenseUpdated.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The selected vehicle's service history on the vehicles page: the services logged, and the service item,
    /// date, odometer, notes, expense lines and attachments of the selected one. An expense line is saved when it
    /// is added and as soon as one of its cells is changed.
    /// </summary>
    public partial class ServiceHistoryView : ListDataEntryControl
    {
        /// <summary>
        /// This is the view the list was last filled from, kept for the getter.
        /// </summary>
        private SERVICELOGVIEW serviceLogEntries;

        // PARTNAMEANDNUMBER -> PARTID, and back, for the part column of the expense lines
        private Hashtable partIds = new Hashtable();
        /// <summary>
        /// Keyed by the boxed part id. An id with no part, such as 0, finds nothing, and the cell
        /// shows empty.
        /// </summary>
        private Hashtable partNames = new Hashtable();

        // set while the expense lines are filled from code
        private bool loadingExpenses;

        public ServiceHistoryView()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>An expense line of the selected service was saved or removed.</summary>
        public event EventHandler ExpenseUpdated;

        #endregion

        #region Properties

        public UnitOfMeasure CurrencyUnit { get; set; }

        public UnitOfMeasure VolumeUnitOfMeasure { get; set; }

        /// <summary>
        /// Only shows the unit's description beside the odometer box.
        /// </summary>
        public UnitOfMeasure OdometerUnit
        {
            set { this.labelOdometerUnit.Text = value.Description; }
        }

        public FileAttachmentControl FileAttachmentControl
        {
            get { return this.fileAttachmentControl; }
        }

        public SERVICELOGVIEW ServiceLogEntries
        {
            get { return this.serviceLogEntries; }
            set
            {
                this.serviceLogEntries = value;
                // Emptied first so that entries from the previously listed vehicle do not remain.
                this.ClearListViewEntries();
                string filter = value.Filter;
                value.Filter = string.Empty;
                // The do/while reads the current row before MoveNext is tested, so an empty view
                // must not enter it.
                if (value.RowCount > 0)
                {
                    do
                    {
                        // Rows added to the view but not yet saved are left out of the list.
                        if (value.RowState() != DataRowState.Added)
                        {
                            this.setLogItem(value);
                        }
                    }
                    while (value.MoveNext());
                }
                value.Filter = filter;
                // Selects the first list item by its id, or 0 when the list is empty.
                this.SelectListItem(this.listViewEntries.Items.Count > 0 ? (int)this.listViewEntries.Items[0].Tag : 0);
            }
        }

        public int SelectedServiceLogEntryID
        {
            // Returns 0 when no entry is selected, and the callers below treat that as "no
            // service".
            get { return this.SelectedRecordId == null ? 0 : (int)this.SelectedRecordId; }
        }

        /// <summary>
        /// Gets the id of the service item in the box; -1 when the box holds a name that is in no item.
        /// </summary>
        public int ServiceItem_Id
        {
            get
            {
                // FindStringExact ignores case, so the typed text "oil change" finds the item "Oil
                // Change". It returns -1 when no item matches.
                int index = this.comboBoxServiceItem.FindStringExact(this.comboBoxServiceItem.Text);
                return index < 0 ? -1 : ((ServiceItem)this.comboBoxServiceItem.Items[index]).ServiceItemId;
            }
        }

        /// <summary>
        /// The service item's description, as the service item box shows it.
        /// </summary>
        public string Description
        {
            get { return this.comboBoxServiceItem.Text.Trim(); }
            set
            {
                // Setting SelectedIndex to -1 when nothing matches clears the selection. Text is
                // set afterwards so the value still shows as free text.
                this.comboBoxServiceItem.SelectedIndex = this.comboBoxServiceItem.FindStringExact(value);
                this.comboBoxServiceItem.Text = value;
            }
        }

        public DateTime CompletionDate
        {
            get { return this.dateTimePickerCompletion.Value.Date; }
            // Assigning a date below MinDate throws, so such a value, for example
            // DateTime.MinValue, becomes today.
            set { this.dateTimePickerCompletion.Value = value < this.dateTimePickerCompletion.MinDate ? DateTime.Today : value; }
        }

        public float OdometerReading
        {
            // Throws FormatException for an empty or non-numeric box. Under en-US, the text
            // "12,345.6" gives 12345.6.
            get { return float.Parse(this.textBoxOdometer.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture); }
            set { this.textBoxOdometer.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public string Notes
        {
            get { return this.textBoxNotes.Text; }
            set { this.textBoxNotes.Text = value; }
        }

        /// <summary>
        /// Lists the expense lines of the selected service, which can then be changed, added and removed.
        /// </summary>
        public ExpenseCollection Expenses
        {
            set
            {
                // Parts are read again on every load, before the rows are added, so that each part
                // name written into a row is among the part column's items.
                this.loadPartNames();
                this.loadingExpenses = true;
                this.dataGridViewExpenses.Rows.Clear();
                foreach (Expense expense in value)
                {
                    // The values follow the column order: type, description, quantity, amount,
                    // part and taxable. The type is written as its enum name, for example "Parts",
                    // which matches the type column's items.
                    int index = this.dataGridViewExpenses.Rows.Add(expense.ExpenseType.ToString(), expense.Description,
                        expense.Quantity.ToString(CultureInfo.CurrentCulture), expense.Amount.ToString(CultureInfo.CurrentCulture),
                        (string)this.partNames[expense.PartId] ?? string.Empty, expense.IsTaxable != 0);
                    // saveExpense reads this id to update the stored line instead of inserting a
                    // new one.
                    this.dataGridViewExpenses.Rows[index].Tag = expense.ExpenseId;
                }
                this.loadingExpenses = false;
                // Re-enables what ClearExpenses disabled.
                this.dataGridViewExpenses.Enabled = true;
                this.buttonAddExpense.Enabled = true;
                this.buttonDeleteExpense.Enabled = true;
            }
        }

        #endregion

        #region Methods

        public void AddServiceItem(ServiceItem serviceItem)
        {
            this.comboBoxServiceItem.Items.Add(serviceItem);
        }

        public void RemoveServiceItem(ServiceItem serviceItem)
        {
            this.comboBoxServiceItem.Items.Remove(serviceItem);
        }

        public void UpdateServiceItem(ServiceItem serviceItem)
        {
            // IndexOf compares items with Equals. When no item matches, nothing is replaced.
            int index = this.comboBoxServiceItem.Items.IndexOf(serviceItem);
            if (index >= 0)
            {
                this.comboBoxServiceItem.Items[index] = serviceItem;
            }
        }

        public void CommitDateChanges()
        {
            // Validates the child controls so that a value still being edited, such as the date,
            // is pushed before the record is read.
            this.ValidateChildren();
        }

        /// <summary>
        /// Empties the expense lines for a new service, which takes expenses once it is saved.
        /// </summary>
        public void ClearExpenses()
        {
            this.loadingExpenses = true;
            this.dataGridViewExpenses.Rows.Clear();
            this.loadingExpenses = false;
            // A new service has no id yet, so lines cannot be attached until it is saved and the
            // lines are loaded again.
            this.dataGridViewExpenses.Enabled = false;
            this.buttonAddExpense.Enabled = false;
            this.buttonDeleteExpense.Enabled = false;
        }

        /// <summary>
        /// Reads the parts and the selected service's expense lines again.
        /// </summary>
        public void RefreshExpenseGrid()
        {
            if (this.SelectedServiceLogEntryID != 0)
            {
                // The setter reloads the parts and rebuilds every row from the stored lines.
                this.Expenses = new ExpenseCollection(this.SelectedServiceLogEntryID);
            }
        }

        public void AddServiceLogEntry(SERVICELOGVIEW entry)
        {
            this.setLogItem(entry);
            this.SelectListItem(entry.SERVICEID);
        }

        public void UpdateServiceLogEntry(SERVICELOGVIEW entry)
        {
            this.setLogItem(entry);
        }

        public void RemoveServiceLogEntryFromListView(int serviceId)
        {
            this.RemoveListItem(serviceId);
        }

        public void SetTotalExpenses(string totalExpenses)
        {
            this.labelTotalExpenses.Text = totalExpenses;
        }

        private void setLogItem(SERVICELOGVIEW entry)
        {
            // The values follow the list's columns: Date, Service, Odometer, Expenses, Notes.
            this.SetListItem(entry.SERVICEID,
                entry.COMPLETIONDATE.ToShortDateString(),
                entry.DESCRIPTION,
                entry.ODOMETERREADING.ToString(CultureInfo.CurrentCulture),
                string.Format(UnitOfMeasure.CurrencyFormatString, entry.TOTALEXPENSE),
                entry.NOTES);
        }

        private void loadPartNames()
        {
            PARTSVIEW parts = new PARTSVIEW();
            parts.LoadAll();
            // The sort keeps the part column's list in alphabetical order.
            parts.Sort = "PARTNAMEANDNUMBER ASC";
            this.partIds.Clear();
            this.partNames.Clear();
            this.columnPart.Items.Clear();
            // The empty first item lets a line have no part. The empty name is not in partIds, so
            // it saves as PartId 0.
            this.columnPart.Items.Add(string.Empty);
            foreach (DataRowView part in parts.DefaultView)
            {
                string name = part["PARTNAMEANDNUMBER"].ToString();
                int id = Convert.ToInt32(part["PARTID"], CultureInfo.InvariantCulture);
                // When two parts share a name, the later id wins in partIds, while the name still
                // appears twice in the column.
                this.partIds[name] = id;
                this.partNames[id] = name;
                this.columnPart.Items.Add(name);
            }
        }

        private static double parseNumber(object value, double emptyValue)
        {
            // A null cell becomes an empty string and yields emptyValue. So an empty quantity
            // saves as 1 and an empty amount as 0, while text such as "abc" throws
            // FormatException.
            string text = Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
            return text.Length == 0 ? emptyValue : double.Parse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Saves the expense line of the row (a new one when the row has no id yet) for the selected service.
        /// </summary>
        private void saveExpense(DataGridViewRow row)
        {
            // A row without a Tag has never been saved, so a new Expense is created for it.
            int expenseId = row.Tag == null ? 0 : (int)row.Tag;
            Expense expense = expenseId == 0 ? new Expense() : new Expense(expenseId);
            expense.ServiceId = this.SelectedServiceLogEntryID;
            expense.ExpenseType = (ExpenseType)Enum.Parse(typeof(ExpenseType), Convert.ToString(row.Cells[this.columnExpenseType.Index].Value));
            expense.Description = Convert.ToString(row.Cells[this.columnDescription.Index].Value);
            expense.Quantity = parseNumber(row.Cells[this.columnQuantity.Index].Value, 1);
            expense.Amount = parseNumber(row.Cells[this.columnAmount.Index].Value, 0);
            // A name not found in the table, including the empty one, gives null and saves as part
            // 0.
            object partId = this.partIds[Convert.ToString(row.Cells[this.columnPart.Index].Value)];
            expense.PartId = partId == null ? 0 : (int)partId;
            expense.IsTaxable = Convert.ToBoolean(row.Cells[this.columnTaxable.Index].Value) ? 1 : 0;
            // Update returns the record's id. Only a new row stores it, so the next change to that
            // row updates the same record instead of inserting another.
            int newId = expense.Update();
            if (expenseId == 0)
            {
                row.Tag = newId;
            }
            this.onExpenseUpdated();
        }

        private void onExpenseUpdated()
        {
            ListViewItem item = this.FindListItem(this.SelectedServiceLogEntryID);
            if (item != null)
            {
                // SubItems[3] is the Expenses column. The total is reread from the stored lines,
                // not summed from the grid.
                item.SubItems[3].Text = string.Format(UnitOfMeasure.CurrencyFormatString, new ExpenseCollection(this.SelectedServiceLogEntryID).Total);
            }
            if (this.ExpenseUpdated != null)
            {
                this.ExpenseUpdated(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Event handlers

        private void buttonAddExpense_Click(object sender, EventArgs e)
        {
            this.loadingExpenses = true;
            // The flag keeps Rows.Add from saving through CellValueChanged. The row is then saved
            // exactly once, below, so it gets its id. The defaults are Labor, quantity 1, amount 0
            // and not taxable.
            int index = this.dataGridViewExpenses.Rows.Add(ExpenseType.Labor.ToString(), string.Empty, "1", "0", string.Empty, false);
            this.loadingExpenses = false;
            this.saveExpense(this.dataGridViewExpenses.Rows[index]);
            // Puts the cursor on the description, the cell that starts out empty.
            this.dataGridViewExpenses.CurrentCell = this.dataGridViewExpenses.Rows[index].Cells[this.columnDescription.Index];
        }

        private void dataGridViewExpenses_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips rows filled from code and header cells, whose index is -1.
            if (this.loadingExpenses || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                this.saveExpense(this.dataGridViewExpenses.Rows[e.RowIndex]);
            }
            catch (FormatException)
            {
                // The exception comes from parseNumber before Update, so that change to the line
                // is not stored.
                TelreRo.Common.Forms.MessageBoxInformation.Show("The quantity and the amount of an expense must be numbers.", "Invalid format");
            }
        }

        // Mono's grid never raises UserDeletingRow, so an expense line is deleted through its own button
        private void buttonDeleteExpense_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.dataGridViewExpenses.CurrentRow;
            if (row == null)
            {
                return;
            }
            // A row without an id was never stored, so it is only taken out of the grid.
            if (row.Tag != null)
            {
                new Expense((int)row.Tag).Remove();
            }
            this.dataGridViewExpenses.Rows.Remove(row);
            // Refreshes the list's total and notifies the host, as a save does.
            this.onExpenseUpdated();
        }

        #endregion
    }
}
