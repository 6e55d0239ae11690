/*
 * Shows the service templates held in ApplicationModel and lets the user pick one, list its items,
 * create a new template and add a service item to the chosen one. The template box is filled
 * lazily by selectServiceTemplateInComboBox; choosing an entry there fires
 * comboBoxTemplates_SelectedIndexChanged, which rebuilds the list through
 * UpdateServiceTemplateItem. The service item box is refilled each time the page becomes visible.
 * Both edit buttons check modify rights before changing anything.
 */
using System;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.Presenters;
using BLL = TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The service templates page: the template chosen in the box, its items, and the calendar and odometer
    /// frequencies and reminders of the selected item; a new template is made by name, and a service item added to
    /// the chosen template.
    /// </summary>
    public partial class ServiceTemplatesView : ListDataEntryControl, IServiceTemplateView
    {
        public ServiceTemplatesView()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Reads the shared collection on every call, so templates added elsewhere in
        /// ApplicationModel show up the next time the box is refilled.
        /// </summary>
        public ServiceTemplateCollection ServiceTemplates
        {
            get { return ApplicationModel.CurrentServiceTemplates; }
        }

        public string FrequencyTime
        {
            get { return this.comboBoxFrequencyTime.Text; }
            set { this.comboBoxFrequencyTime.Text = value; }
        }

        public string FrequencyOdometer
        {
            get { return this.textBoxFrequencyOdometer.Text; }
            set { this.textBoxFrequencyOdometer.Text = value; }
        }

        public string ReminderFrequencyTime
        {
            get { return this.comboBoxReminderTime.Text; }
            set { this.comboBoxReminderTime.Text = value; }
        }

        public string ReminderFrequencyOdometer
        {
            get { return this.textBoxReminderOdometer.Text; }
            set { this.textBoxReminderOdometer.Text = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forwards the base class SaveEntry event, so the listener runs when the list's entry is
        /// saved.
        /// </summary>
        public void AddSaveServiceTemplateItemListener(EventHandler listener)
        {
            this.SaveEntry += listener;
        }

        /// <summary>
        /// Chooses the template in the box (filled with the templates first), which lists its items.
        /// </summary>
        public void selectServiceTemplateInComboBox(ServiceTemplate serviceTemplate)
        {
            // The box is filled only while it is empty; callers that change the collection must
            // clear the box first, as buttonNewTemplate_Click does.
            if (this.comboBoxTemplates.Items.Count == 0)
            {
                foreach (ServiceTemplate template in this.ServiceTemplates)
                {
                    this.comboBoxTemplates.Items.Add(template);
                }
            }
            // Selecting a different entry raises SelectedIndexChanged, which rebuilds the item
            // list for that template.
            this.comboBoxTemplates.SelectedItem = serviceTemplate;
        }

        public void UpdateServiceTemplateItem(ServiceTemplateItem serviceTemplateItem)
        {
            // Stays empty when no current service item has the matching id, so the row then shows
            // a blank service name.
            string description = string.Empty;
            // Linear scan over all service items; if several share the id, the last one's
            // description wins.
            foreach (ServiceItem serviceItem in ApplicationModel.CurrentServiceItems)
            {
                if (serviceItem.ServiceItemId == serviceTemplateItem.ServiceItemId)
                {
                    description = serviceItem.Description;
                }
            }
            this.SetListItem(serviceTemplateItem.ServiceTemplateItemId, description, serviceTemplateItem.FrequencyTime,
                serviceTemplateItem.FrequencyOdometer, serviceTemplateItem.CalendarReminderFrequency, serviceTemplateItem.OdometerReminderFrequency);
        }

        #endregion

        #region Event handlers

        // the service items are made on the vehicle pages, so the box is filled again when the page is shown
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Runs only when the page becomes visible; the Clear before refilling keeps the box
            // free of duplicates.
            if (this.Visible)
            {
                this.comboBoxServiceItems.Items.Clear();
                foreach (ServiceItem serviceItem in ApplicationModel.CurrentServiceItems)
                {
                    this.comboBoxServiceItems.Items.Add(serviceItem);
                }
            }
        }

        private void buttonNewTemplate_Click(object sender, EventArgs e)
        {
            // Nothing is created when the user may not modify the database.
            if (BLL.DatabaseSecurity.CheckAuthorizationToModify() == false)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            ServiceTemplate template = new ServiceTemplate();
            // The name is taken exactly as typed in the text box.
            template.TemplateName = this.textBoxTemplateName.Text;
            template.Update();
            ApplicationModel.CurrentServiceTemplates.Add(template);
            // Emptying the box makes the next call refill it from the collection that now includes
            // the new template.
            this.comboBoxTemplates.Items.Clear();
            this.selectServiceTemplateInComboBox(template);
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            // Both choices are needed; with either box empty the click does nothing, not even the
            // rights check.
            ServiceTemplate template = this.comboBoxTemplates.SelectedItem as ServiceTemplate;
            ServiceItem serviceItem = this.comboBoxServiceItems.SelectedItem as ServiceItem;
            if (template == null || serviceItem == null)
            {
                return;
            }
            if (BLL.DatabaseSecurity.CheckAuthorizationToModify() == false)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            // the frequencies are left empty: the item reads them as 3000 and 500, and an empty time is every 6 months
            ServiceTemplateItem item = new ServiceTemplateItem();
            item.ServiceTemplateId = template.ServiceTemplateId;
            item.ServiceItemId = serviceItem.ServiceItemId;
            // The row is keyed and selected by ServiceTemplateItemId, read only after Update has
            // run.
            item.Update();
            this.UpdateServiceTemplateItem(item);
            this.SelectListItem(item.ServiceTemplateItemId);
        }

        private void comboBoxTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears first so rows of the previously chosen template never mix with the new ones.
            this.ClearListViewEntries();
            ServiceTemplate template = this.comboBoxTemplates.SelectedItem as ServiceTemplate;
            if (template != null)
            {
                foreach (ServiceTemplateItem item in template.ServiceTemplateItems)
                {
                    this.UpdateServiceTemplateItem(item);
                }
            }
            // Each row's Tag holds its item id; with rows tagged 12 and 15 the first, 12, is
            // selected, and an empty list selects 0.
            this.SelectListItem(this.listViewEntries.Items.Count > 0 ? (int)this.listViewEntries.Items[0].Tag : 0);
        }

        #endregion
    }
}
