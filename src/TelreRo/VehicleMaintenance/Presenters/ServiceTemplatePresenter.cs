/*
 * Connects the service template view to ServiceTemplateItem records. The constructor subscribes to
 * the data entry view's current-item change and to the save listener, then selects the first
 * template. When an item is picked, its four frequency values are copied into the view. A save
 * runs in the reverse direction: after an authorization check it copies the view's values into the
 * item, updates it, and pushes the result back to the view. All of these handlers reach the view
 * through the static ViewManager.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using TelreRo.VehicleMaintenance.BusinessLogic;
using BLL = TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Presenters
{
	public class ServiceTemplatePresenter
	{
		/// <summary>
		/// Static, so it is shared by every instance of this presenter. loadViewFromModel selects a
		/// template only while this flag is true.
		/// </summary>
		private static bool isListening;
        public ServiceTemplatePresenter()
		{
			ViewManager.ServiceTemplatesView.DataEntryView.CurrentItemChanged += this.loadServiceEntry;
			ViewManager.ServiceTemplatesView.AddSaveServiceTemplateItemListener(updateModel);
			isListening = true;
			loadViewFromModel(null, null);
		}

        public static void loadViewFromModel(object sender, EventArgs e)
        {
            // With an empty template list nothing is selected, but the flag is still set below.
            if (isListening && ViewManager.ServiceTemplatesView.ServiceTemplates.Count > 0)
            {
				ViewManager.ServiceTemplatesView.selectServiceTemplateInComboBox(ViewManager.ServiceTemplatesView.ServiceTemplates[0]);
            }
            isListening = true;
        }

		private void loadServiceEntry(Object sender, EventArgs e)
		{
            // A null sender means no item is current, so editing is switched off.
            if (sender == null)
            {
                ViewManager.ServiceTemplatesView.DataEntryView.Mode = DataEntryMode.Disabled;
            }
            else
            {
                ViewManager.ServiceTemplatesView.DataEntryView.Mode = DataEntryMode.EditOne;

                // The sender's text is the item key, parsed culture-independently. For example,
                // "17" gives key 17. A non-numeric string throws FormatException.
                int serviceTemplateItemKey = Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture);
                ServiceTemplateItem serviceTemplateItem = new ServiceTemplateItem(serviceTemplateItemKey);
                ViewManager.ServiceTemplatesView.FrequencyTime = serviceTemplateItem.FrequencyTime;
                ViewManager.ServiceTemplatesView.FrequencyOdometer = serviceTemplateItem.FrequencyOdometer;
                ViewManager.ServiceTemplatesView.ReminderFrequencyTime = serviceTemplateItem.CalendarReminderFrequency;
                ViewManager.ServiceTemplatesView.ReminderFrequencyOdometer = serviceTemplateItem.OdometerReminderFrequency;
            }
		}

		private void updateModel(object sender, EventArgs e)
		{
            try
            {
                // The exception is caught right away so that a read-only user gets the standard
                // message and the method returns before anything is written.
                if (BLL.DatabaseSecurity.CheckAuthorizationToModify() == false)
                {
                    throw new BLL.AuthorizationFailedException("Cannot save Service Template record while logged in with read-only access");
                }
            }
            catch(BLL.AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // A write happens only in EditOne mode. In any other mode, the method reads the mode
            // and makes no change.
            if (ViewManager.ServiceTemplatesView.DataEntryView.Mode == DataEntryMode.EditOne)
			{
				int serviceTemplateItemKey = Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture);
                ServiceTemplateItem serviceTemplateItem = new ServiceTemplateItem(serviceTemplateItemKey);
                serviceTemplateItem.FrequencyOdometer = ViewManager.ServiceTemplatesView.FrequencyOdometer;
                serviceTemplateItem.FrequencyTime = ViewManager.ServiceTemplatesView.FrequencyTime;
                serviceTemplateItem.OdometerReminderFrequency = ViewManager.ServiceTemplatesView.ReminderFrequencyOdometer;
                serviceTemplateItem.CalendarReminderFrequency = ViewManager.ServiceTemplatesView.ReminderFrequencyTime;
				// The record is persisted first, and then the same item is handed to the view so
				// its list reflects the saved values.
				serviceTemplateItem.Update();

				ViewManager.ServiceTemplatesView.UpdateServiceTemplateItem(serviceTemplateItem);
            }

			DataEntryMode dataEntryMode = ViewManager.ServiceTemplatesView.DataEntryView.Mode;
		}

        private enum EntryMode { New, Edit };


    } // public class ServiceTemplatePresenter
} // namespace TelreRo.VehicleMaintenance.Presenters
