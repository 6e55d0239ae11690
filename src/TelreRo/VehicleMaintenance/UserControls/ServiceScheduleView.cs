/*
 * Shows a vehicle's service schedules in a checkable list, coloured by status, and edits the
 * selected schedule's item, due frequency, next due date and odometer, reminders and notes through
 * properties that a presenter reads and writes. Setting ServiceScheduleEntries rebuilds the list
 * from that object and selects the first row. RefreshStatusIndicators walks every row, whatever
 * the filter, re-lists it and drops list items whose row is gone. A change of due frequency or a
 * validated edit of the odometer frequency raises ScheduleUpdated, and a change of service item
 * raises ServiceItemChanged. The odometer boxes are cut down to digits as they change, so
 * parseOdometer can read them.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The selected vehicle's service schedule on the vehicles page: the schedules with their status, and the
    /// service item, frequencies, next due date and odometer, reminders, notes and attachments of the selected one.
    /// Ticked schedules are completed together.
    /// </summary>
    public partial class ServiceScheduleView : ListDataEntryControl
    {
        /// <summary>
        /// Row cursor shared by the setter, RefreshStatusIndicators and
        /// RefreshStatusAndLastCompletedFields; its Filter is cleared for a refresh and put back
        /// afterwards.
        /// </summary>
        private ServiceScheduleWithStatus serviceScheduleEntries;

        public ServiceScheduleView()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>Sender: an ArrayList of the ticked schedules' SERVICESCHEDULEID values.</summary>
        public event EventHandler CompleteServiceSchedule;

        /// <summary>Sender: the ServiceItem chosen in the list, or null.</summary>
        public event EventHandler ServiceItemChanged;

        /// <summary>
        /// Raised with this view as sender by onScheduleUpdated, never while loading or while the
        /// box names no known service item.
        /// </summary>
        public event EventHandler ScheduleUpdated;

        /// <summary>
        /// Raised with this view as sender; it carries no other state.
        /// </summary>
        public event EventHandler ApplyServiceTemplateLinkClicked;

        #endregion

        #region Properties

        public UnitOfMeasure CurrencyUnit { get; set; }

        public UnitOfMeasure VolumeUnitOfMeasure { get; set; }

        /// <summary>
        /// Write-only; puts the unit beside the three odometer boxes, the reminder one with "
        /// before due" added, so a Description of "km" shows "km before due".
        /// </summary>
        public UnitOfMeasure OdometerUnit
        {
            set
            {
                this.labelOdometerFrequencyUnit.Text = value.Description;
                this.labelNextDueOdometerUnit.Text = value.Description;
                this.labelOdometerReminderUnit.Text = value.Description + " before due";
            }
        }

        /// <summary>
        /// Lets the caller fill and read the attachments of the selected schedule.
        /// </summary>
        public FileAttachmentControl FileAttachmentControl
        {
            get { return this.fileAttachmentControl; }
        }

        public ServiceScheduleWithStatus ServiceScheduleEntries
        {
            get { return this.serviceScheduleEntries; }
            // The field is stored first because RefreshStatusIndicators reads it; the first list
            // item's Tag id is then selected, or 0 when the list is empty.
            set
            {
                this.serviceScheduleEntries = value;
                this.RefreshStatusIndicators();
                this.SelectListItem(this.listViewEntries.Items.Count > 0 ? (int)this.listViewEntries.Items[0].Tag : 0);
            }
        }

        /// <summary>
        /// 0 when nothing is selected; otherwise the selected row's schedule id.
        /// </summary>
        public int SelectedServiceScheduleID
        {
            get { return this.SelectedRecordId == null ? 0 : (int)this.SelectedRecordId; }
        }

        /// <summary>
        /// Gets or sets the service item in the box by its id; 0 when the box holds a name that is in no item.
        /// </summary>
        public int ServiceItem_Id
        {
            get
            {
                // Matches on the text, not on SelectedItem, so a typed name equal to an item's
                // Description counts; FindStringExact ignores case.
                int index = this.comboBoxServiceItem.FindStringExact(this.comboBoxServiceItem.Text);
                return index < 0 ? 0 : ((ServiceItem)this.comboBoxServiceItem.Items[index]).ServiceItemId;
            }
            set
            {
                for (int index = 0; index < this.comboBoxServiceItem.Items.Count; index++)
                {
                    if (((ServiceItem)this.comboBoxServiceItem.Items[index]).ServiceItemId == value)
                    {
                        this.comboBoxServiceItem.SelectedIndex = index;
                        return;
                    }
                }
                // No item has that id, so selection and text are both cleared and the getter reads
                // 0.
                this.comboBoxServiceItem.SelectedIndex = -1;
                this.comboBoxServiceItem.Text = string.Empty;
            }
        }

        public string ServiceItem
        {
            get { return this.comboBoxServiceItem.Text.Trim(); }
            set
            {
                // Mono keeps the chosen item when the box is given another text, and choosing it again then changes nothing
                this.comboBoxServiceItem.SelectedIndex = -1;
                this.comboBoxServiceItem.Text = value;
            }
        }

        /// <summary>
        /// The getter builds the frequency from whatever text the box shows; the setter shows its
        /// SummaryDateFrequency.
        /// </summary>
        public ServiceDueFrequency ServiceDueSchedule
        {
            get { return new ServiceDueFrequency(this.comboBoxServiceDue.Text); }
            set { this.comboBoxServiceDue.Text = value.SummaryDateFrequency; }
        }

        public long OdometerFrequency
        {
            get { return parseOdometer(this.textBoxOdometerFrequency); }
            set { this.textBoxOdometerFrequency.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public DateTime NextDueDate
        {
            // The time part is dropped.
            get { return this.dateTimePickerNextDue.Value.Date; }
            // The picker rejects values below its MinDate, so a date such as DateTime.MinValue
            // shows as today instead.
            set { this.dateTimePickerNextDue.Value = value < this.dateTimePickerNextDue.MinDate ? DateTime.Today : value; }
        }

        public long NextDueOdometer
        {
            get { return parseOdometer(this.textBoxNextDueOdometer); }
            set { this.textBoxNextDueOdometer.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public ReminderFrequency DateReminderSchedule
        {
            get { return new ReminderFrequency(this.comboBoxReminder.Text); }
            set { this.comboBoxReminder.Text = value.SummaryDateFrequency; }
        }

        public long OdometerReminderFrequency
        {
            get { return parseOdometer(this.textBoxOdometerReminder); }
            set { this.textBoxOdometerReminder.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public string Notes
        {
            get { return this.textBoxNotes.Text; }
            set { this.textBoxNotes.Text = value; }
        }

        /// <summary>
        /// Shows the odometer frequency, next due and reminder boxes; hidden for a service done as needed.
        /// </summary>
        public bool DisplayScheduleSettings
        {
            // Hides or shows the whole panel of odometer, next due and reminder boxes at once.
            set { this.panelSchedule.Visible = value; }
        }

        #endregion

        #region Methods

        public void AddServiceItems(ServiceItemCollection serviceItems)
        {
            foreach (ServiceItem serviceItem in serviceItems)
            {
                this.comboBoxServiceItem.Items.Add(serviceItem);
            }
        }

        public void AddServiceItem(ServiceItem serviceItem)
        {
            this.comboBoxServiceItem.Items.Add(serviceItem);
        }

        public void RemoveServiceItem(ServiceItem serviceItem)
        {
            this.comboBoxServiceItem.Items.Remove(serviceItem);
        }

        /// <summary>
        /// IndexOf uses Equals; putting the item back into its slot makes the box show its new
        /// Description.
        /// </summary>
        public void UpdateServiceItem(ServiceItem serviceItem)
        {
            int index = this.comboBoxServiceItem.Items.IndexOf(serviceItem);
            if (index >= 0)
            {
                this.comboBoxServiceItem.Items[index] = serviceItem;
            }
        }

        /// <summary>
        /// ValidateChildren runs the Validated handlers, so a pending odometer frequency edit
        /// raises ScheduleUpdated before the presenter reads the values.
        /// </summary>
        public void CommitDateChanges()
        {
            this.ValidateChildren();
        }

        /// <summary>
        /// setScheduleItem adds or updates the row for this id, which is then selected.
        /// </summary>
        public void AddServiceSchedule(ServiceScheduleWithStatus schedule)
        {
            this.setScheduleItem(schedule);
            this.SelectListItem(schedule.SERVICESCHEDULEID);
        }

        public void UpdateServiceSchedule(ServiceScheduleWithStatus schedule)
        {
            this.setScheduleItem(schedule);
        }

        /// <summary>
        /// Removes the list row only; the entries object is not touched.
        /// </summary>
        public void RemoveServiceSchedule(int serviceScheduleId)
        {
            this.RemoveListItem(serviceScheduleId);
        }

        /// <summary>
        /// Lists every schedule of ServiceScheduleEntries again with its status, whatever its filter.
        /// </summary>
        public void RefreshStatusIndicators()
        {
            // Ids of the rows listed in this pass; any list item not among them is removed below.
            ArrayList listed = new ArrayList();
            ServiceScheduleWithStatus entries = this.serviceScheduleEntries;
            // The filter is cleared so that every row is visited, and it is put back once the walk
            // ends.
            string filter = entries.Filter;
            entries.Filter = string.Empty;
            if (entries.RowCount > 0)
            {
                // Each MoveNext advances the same object, and setScheduleItem reads that current
                // row.
                do
                {
                    // Added rows are not listed, so an unsaved schedule drops out of the list.
                    if (entries.RowState() != DataRowState.Added)
                    {
                        this.setScheduleItem(entries);
                        listed.Add(entries.SERVICESCHEDULEID);
                    }
                }
                while (entries.MoveNext());
            }
            entries.Filter = filter;

            // A copy is walked because removing items while enumerating Items itself is not
            // allowed.
            foreach (ListViewItem item in new ArrayList(this.listViewEntries.Items))
            {
                // Both sides hold boxed int ids, which ArrayList.Contains compares by value.
                if (!listed.Contains(item.Tag))
                {
                    this.RemoveListItem((int)item.Tag);
                }
            }
        }

        /// <summary>
        /// Reads the schedules again after service log entries were saved, for their status, last completion and next due values.
        /// </summary>
        public void RefreshStatusAndLastCompletedFields(DataTable updatedRecords)
        {
            if (this.serviceScheduleEntries == null || this.listViewEntries.Items.Count == 0)
            {
                return;
            }
            // The vehicle id comes from the underlying table's first row, so the view's filter
            // does not hide it.
            int vehicleId = Convert.ToInt32(this.serviceScheduleEntries.DefaultView.Table.Rows[0]["VEHICLE_ID"]);
            this.serviceScheduleEntries.LoadByVehicleID(vehicleId, false);
            this.RefreshStatusIndicators();
            if (this.Mode == DataEntryMode.EditOne && this.SelectedRecordId != null)
            {
                // the selected schedule's next due values may have moved on
                this.SelectListItem(this.SelectedServiceScheduleID);
            }
        }

        /// <summary>
        /// Writes one list row for the current row of the given object, keyed by SERVICESCHEDULEID,
        /// with a blank date where none is set.
        /// </summary>
        private void setScheduleItem(ServiceScheduleWithStatus schedule)
        {
            ListViewItem item = this.SetListItem(schedule.SERVICESCHEDULEID,
                schedule.Description,
                schedule.Frequency,
                dateText(schedule.NEXTDUEDATE),
                schedule.NEXTDUEODOMETER.ToString(CultureInfo.CurrentCulture),
                statusText(schedule.ServiceStatus),
                dateText(schedule.CompletionDate));
            // A status starting with "PastDue" is red and one starting with "Upcoming" dark
            // orange; for example "UpcomingDueOdometer" shows orange as "Due soon (odometer)".
            item.ForeColor = schedule.ServiceStatus.StartsWith("PastDue") ? Color.Red
                : schedule.ServiceStatus.StartsWith("Upcoming") ? Color.DarkOrange : this.listViewEntries.ForeColor;
        }

        /// <summary>
        /// Any other value, empty included, shows as "Up to date".
        /// </summary>
        private static string statusText(string serviceStatus)
        {
            switch (serviceStatus)
            {
                case "PastDueDate":
                    return "Past due (date)";
                case "PastDueOdometer":
                    return "Past due (odometer)";
                case "UpcomingDueDate":
                    return "Due soon (date)";
                case "UpcomingDueOdometer":
                    return "Due soon (odometer)";
                default:
                    return "Up to date";
            }
        }

        /// <summary>
        /// DateTime.MinValue stands for no date and gives an empty column.
        /// </summary>
        private static string dateText(DateTime date)
        {
            return date == DateTime.MinValue ? string.Empty : date.ToShortDateString();
        }

        /// <summary>
        /// A blank box reads as 0; otherwise the text is parsed in the current culture, group
        /// separators allowed.
        /// </summary>
        private static long parseOdometer(TextBox textBox)
        {
            return textBox.Text.Trim().Length == 0 ? 0 : long.Parse(textBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Both the loading check and the id check keep the event from firing while the presenter
        /// fills the boxes or no known item is chosen.
        /// </summary>
        private void onScheduleUpdated()
        {
            if (!this.IsLoading && this.ServiceItem_Id > 0 && this.ScheduleUpdated != null)
            {
                this.ScheduleUpdated(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The sender is the chosen ServiceItem, or null when the index is -1, as after the
        /// ServiceItem setter.
        /// </summary>
        private void comboBoxServiceItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.IsLoading && this.ServiceItemChanged != null)
            {
                this.ServiceItemChanged(this.comboBoxServiceItem.SelectedItem as ServiceItem, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fires on each index change, without the Modified check the odometer box uses.
        /// </summary>
        private void comboBoxServiceDue_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.onScheduleUpdated();
        }

        private void textBoxOdometerFrequency_Validated(object sender, EventArgs e)
        {
            // Modified is set only by user edits, so values put in through OdometerFrequency raise
            // nothing; clearing it stops a second validation from firing again.
            if (this.textBoxOdometerFrequency.Modified)
            {
                this.textBoxOdometerFrequency.Modified = false;
                this.onScheduleUpdated();
            }
        }

        // the presenter reads these boxes as whole numbers: they keep only the digits typed or pasted into them
        private void textBoxWholeNumber_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string digits = new string(Array.FindAll(textBox.Text.ToCharArray(), char.IsDigit));
            if (digits != textBox.Text)
            {
                // Setting Text clears Modified, so the flag is saved and restored for
                // textBoxOdometerFrequency_Validated; typing "12a" leaves "12" with the caret at
                // the end.
                bool modified = textBox.Modified;
                textBox.Text = digits;
                textBox.SelectionStart = digits.Length;
                textBox.Modified = modified;
            }
        }

        private void buttonComplete_Click(object sender, EventArgs e)
        {
            ArrayList scheduleIds = new ArrayList();
            // Tags hold the schedule ids set by setScheduleItem.
            foreach (ListViewItem item in this.listViewEntries.CheckedItems)
            {
                scheduleIds.Add(item.Tag);
            }
            if (scheduleIds.Count > 0 && this.CompleteServiceSchedule != null)
            {
                this.CompleteServiceSchedule(scheduleIds, EventArgs.Empty);
            }
            // Ticks are cleared whether or not the event was raised.
            foreach (ListViewItem item in this.listViewEntries.Items)
            {
                item.Checked = false;
            }
        }

        private void linkLabelApplyTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.ApplyServiceTemplateLinkClicked != null)
            {
                this.ApplyServiceTemplateLinkClicked(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
