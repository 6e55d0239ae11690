using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Presenters
{
    /// <summary>
    /// Presenter for the Schedule Tab
    /// </summary>
    public class ServiceSchedulePresenter
    {
        #region Fields

        /// <summary>
        /// Created on the first new entry and reused after that. It supplies the default reminder
        /// frequencies for new entries.
        /// </summary>
        private ServiceSchedule scheduleEntryToLoadFrom = null;
        /// <summary>
        /// While this is true, ServiceScheduleView_ScheduleUpdated ignores changes, so filling the
        /// view in code never triggers a new next-due calculation. It is static because the static
        /// loadViewFromModel and updateNextDueFields set it. Every setter clears it in a finally.
        /// </summary>
        private static bool updatingNextDueFields = false;

        private enum EntryMode
        {
            New,
            Edit,
        }
        #endregion Fields

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ServiceSchedulePresenter()
        {
            // Wire up the event handlers
            ViewManager.VehicleView.ServiceScheduleView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;
            // Units and service items are set before the handlers are attached, and
            // loadViewFromModel at the end fills the view for the vehicle selected at start-up.
            ViewManager.VehicleView.ServiceScheduleView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
            ViewManager.VehicleView.ServiceScheduleView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;
            ViewManager.VehicleView.ServiceScheduleView.AddServiceItems(ApplicationModel.CurrentServiceItems);

            ViewManager.VehicleView.SelectedVehicleChanged += new System.EventHandler(loadViewFromModel);
            ViewManager.VehicleView.ServiceScheduleView.RefreshClicked += new System.EventHandler(loadViewFromModel);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.CurrentItemChanged += new System.EventHandler(loadServiceScheduleEntry);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.NewEntry += new System.EventHandler(newServiceEntry);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.DeleteEntry += new System.EventHandler(deleteServiceScheduleEntry);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.SaveEntry += new System.EventHandler(updateModel);

            ViewManager.VehicleView.ServiceScheduleView.CompleteServiceSchedule += new System.EventHandler(ServiceScheduleView_CompleteServiceSchedule);
            ViewManager.VehicleView.ServiceScheduleView.ServiceItemChanged += new System.EventHandler(ServiceScheduleView_ServiceItemChanged);
            ViewManager.VehicleView.ServiceScheduleView.ScheduleUpdated += new System.EventHandler(ServiceScheduleView_ScheduleUpdated);
            ViewManager.VehicleView.ServiceScheduleView.ApplyServiceTemplateLinkClicked += new System.EventHandler(ServiceScheduleView_ApplyServiceTemplateLinkClicked);

            ViewManager.VehicleView.SelectedOdometerUnitChanged += new System.EventHandler(this.VehicleView_SelectedOdometerUnitChanged);
            ViewManager.OptionsView.CurrencyOptionChanged +=new System.EventHandler(OptionsView_CurrencyOptionChanged);
            ViewManager.OptionsView.VolumeOptionChanged += new System.EventHandler(OptionsView_VolumeOptionChanged);

            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.FileAdded += new EventHandler(FileAttachmentControl_FileAdded);
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.FileRemoved += new EventHandler(FileAttachmentControl_FileRemoved);

            ApplicationModel.CurrentServiceItems.ServiceItemAdded += new System.EventHandler(CurrentServiceItems_ServiceItemAdded);
            ApplicationModel.CurrentServiceItems.ServiceItemRemoved += new System.EventHandler(CurrentServiceItems_ServiceItemRemoved);
            ApplicationModel.CurrentServiceItems.ServiceItemUpdated += new System.EventHandler(CurrentServiceItems_ServiceItemUpdated);

            // Static model events: changes made anywhere in the program reach this presenter.
            Vehicle.VehicleRemoved += new EventHandler(CurrentVehicles_VehicleRemoved);
            Vehicle.VehicleUpdated += new EventHandler(Vehicle_VehicleUpdated);

            ReminderCollection.ReminderSkipped += new EventHandler(ReminderCollection_ReminderSkipped);

            SERVICELOGVIEW.ServiceLogUpdated += new EventHandler(SERVICELOGVIEW_ServiceLogUpdated);
            VEHICLE.OdometerUpdated += new EventHandler(VEHICLE_OdometerUpdated);

            loadViewFromModel(null, null);
        }

        #endregion Constructor

        #region Private methods

        /// <summary>
        /// Event called by VEHICLE.cs when a vehcle is updated.  If the vehicle is the selected one
        /// then perform a full update on the Service Schedule View.  This is called as a result
        /// of a service log entry affecting the odometer.
        /// </summary>
        /// <param name="sender">An instance of VEHICLE</param>
        /// <param name="e">Event arguments that are not used in this method</param>
        private void VEHICLE_OdometerUpdated(object sender, EventArgs e)
        {
            // sender must be a VEHICLE; the cast throws for anything else. Only a change to the
            // selected vehicle reloads the schedule.
            VEHICLE updatedVehicle = (VEHICLE)sender;

            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.VEHICLEID == updatedVehicle.VEHICLEID)
            {
                // The existing entries object is reloaded in place and the status indicators are
                // refreshed, instead of rebuilding the whole view.
                ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID,
                                                                                                    false);
                ViewManager.VehicleView.ServiceScheduleView.RefreshStatusIndicators();
            }
        }

        /// <summary>
        /// Event called by SERVICELOGVIEW.cs when a new log entry is added.
        /// </summary>
        /// <param name="sender">An instance of a DataTable containing a list of primary keys that are updated.</param>
        /// <param name="e">Event arguments that are not used in this method.</param>
        private void SERVICELOGVIEW_ServiceLogUpdated(object sender, EventArgs e)
        {
            DataTable updatedRecords = (DataTable)sender;

            ViewManager.VehicleView.ServiceScheduleView.RefreshStatusAndLastCompletedFields(updatedRecords);
        }

        /// <summary>
        /// Load the model into the View
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Not used</param>
        public static void loadViewFromModel(object sender, EventArgs e)
        {
            // Public and static so that other code can force a reload. The list is cleared first,
            // so no vehicle, or a vehicle object with no row, leaves an empty, disabled view.
            try
            {
                ViewManager.VehicleView.ServiceScheduleView.DataEntryView.ClearListViewEntries();

                if (ViewManager.VehicleView.SelectedVehicle == null || ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.Disabled;
                    return;
                }

                // Raised before the unit and entries are set, so that anything these assignments
                // trigger does not recompute the next-due fields.
                updatingNextDueFields = true;
                ViewManager.VehicleView.ServiceScheduleView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;

                // A new object replaces the entries, so no earlier filter carries over.
                ServiceScheduleWithStatus tempServiceSchedule = new ServiceScheduleWithStatus();
                tempServiceSchedule.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID, false);
                ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries = tempServiceSchedule;

                // Editing is enabled only when the vehicle has at least one schedule entry.
                if (ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.RowCount > 0)
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.EditOne;
                }
                else
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.Disabled;
                }
            }
            finally
            {
                updatingNextDueFields = false;
            }
        }

        /// <summary>
        /// Update the user inteface with the current service schedule entry.
        /// </summary>
        /// <param name="sender">Event Arguments not being used.</param>
        /// <param name="e">Event Arguments not being used.</param>
        private void loadServiceScheduleEntry(object sender, EventArgs e)
        {
            try
            {
                // A null sender disables entry instead of loading anything.
                updatingNextDueFields = true;

                if (sender != null)
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.EditOne;

                    ServiceScheduleWithStatus data = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
                    // The filter narrows the shared entries object to the selected row, so each
                    // data.* read below comes from that row. The filter stays set afterwards, and
                    // every other method here sets its own filter before using the object.
                    data.Filter = "SERVICESCHEDULEID = " + ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID.ToString();

                    ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency = data.ODOMETERFREQUENCY;
                    ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id = data.SERVICEITEM_ID;
                    ViewManager.VehicleView.ServiceScheduleView.NextDueDate = data.NEXTDUEDATE;
                    ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = data.NEXTDUEODOMETER;
                    ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule = new ReminderFrequency(data.CALENDARREMINDERFREQUENCY);
                    ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency = data.ODOMETERREMINDERFREQUENCY;
                    ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule = new ServiceDueFrequency(data.Frequency);
                    ViewManager.VehicleView.ServiceScheduleView.Notes = data.NOTES;
                    // A schedule due "As Needed" hides the schedule settings.
                    ViewManager.VehicleView.ServiceScheduleView.DisplayScheduleSettings = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency != "As Needed";
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
                    // Attachments are rebuilt only when the selection moves to a different
                    // schedule id.
                    if (ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID != ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber)
                    {
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID;
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Build();
                    }
                }
                else
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.Disabled;
                }
            }
            finally
            {
                updatingNextDueFields = false;
            }
        }

        /// <summary>
        /// Respond to an event from the user interface requesting that the underlying data sources be updated.
        /// </summary>
        /// <param name="sender">Event Arguments not being used.</param>
        /// <param name="e">Event Arguments not being used.</param>
        private void updateModel(object sender, EventArgs e)
        {
            // Checks run in this order: authorization, pending date edits, at least one vehicle,
            // then the trial limit for licenses that are not purchased.
            if (this.UserIsAuthorized() == false)
            {
                return;
            }

            // Pending date edits are committed before saveServiceScheduleEntry reads NextDueDate.
            ViewManager.VehicleView.ServiceScheduleView.CommitDateChanges();

            if (ViewManager.VehicleView.HasVehiclesLoaded == false)
                return;
            if ((LicenseManager.CurrentLicense.Type != LicenseType.PurchasedLicense))
            {
                if (EntryPoint.TrialExceeded("ServiceSchedule"))
                    return;
            }
            ServiceScheduleWithStatus scheduleToUpdate = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
            switch (ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode)
            {
                // If the user cancels the new service item dialog, RejectChanges drops the row
                // that AddNew added, and nothing else is saved.
                case DataEntryMode.New:
                    scheduleToUpdate.AddNew();
                    if (saveServiceScheduleEntry(scheduleToUpdate) == false)
                    {
                        scheduleToUpdate.RejectChanges();
                        return;
                    }
                    break;
                case DataEntryMode.EditOne:
                    // The filter selects the row to overwrite with the view's values.
                    scheduleToUpdate.Filter = "SERVICESCHEDULEID = " + ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID.ToString();
                    saveServiceScheduleEntry(scheduleToUpdate);
                    break;
            }

            try
            {
                // For a new entry, SERVICESCHEDULEID here is the id that Save gave it, so the
                // attachments go with the new row.
                ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = scheduleToUpdate.SERVICESCHEDULEID;
                ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
                ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Save(true);
            }
            catch (FileInUseException)
            {
                string caption = "File in use.";
                string text = "A file attachment is in use by another application. Please close the file and try again.";
                MessageBoxInformation.Show(text, caption);
            }
        }

        /// <summary>
        /// This method is an event handler called when the user clicks on the Skip button
        /// on a Reminder.  The Reminder is passed via the sender parameter and we update the
        /// Next Due Odometer, Next Due Date, Next Reminder Date and Next Reminder Odometer parameters.  Then
        /// refresh the user interface.
        /// </summary>
        /// <param name="sender">An instance of the Reminder that has been skipped.</param>
        /// <param name="e">Event parameters, these values are ignored in this implementation.</param>
        private void ReminderCollection_ReminderSkipped(object sender, EventArgs e)
        {
            // sender is the skipped reminder. Its new due and reminder values are copied into the
            // matching loaded row.
            ReminderCollection updatedReminder = (ReminderCollection)sender;
            ServiceScheduleWithStatus schedule = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;

            schedule.Filter = "SERVICESCHEDULEID = " + updatedReminder.SERVICESCHEDULEID.ToString();
            // RowCount is 0 when the skipped schedule is not among the loaded vehicle's entries,
            // and then nothing changes.
            if (schedule.RowCount > 0)
            {
                schedule.NEXTDUEDATE = updatedReminder.NEXTDUEDATE;
                schedule.NEXTDUEODOMETER = updatedReminder.NEXTDUEODOMETER;
                schedule.NEXTREMINDERDATE = updatedReminder.NEXTREMINDERDATE;
                schedule.NEXTREMINDERODOMETER = updatedReminder.NEXTREMINDERODOMETER;
                schedule.ServiceStatus = updatedReminder.ServiceStatus;
                // AcceptChanges marks the copied values as unchanged, so a later Save on this
                // object does not write them again.
                schedule.AcceptChanges();

                ViewManager.VehicleView.ServiceScheduleView.UpdateServiceSchedule(schedule);
            }

        }

        ///
        /// <describe>Save the current instance of the Service Schedule Entry to the database.</describe>
        /// <param name="scheduleToUpdate">The Service Schedule record to update.</param>
        ///
        private static bool saveServiceScheduleEntry(ServiceScheduleWithStatus scheduleToUpdate)
        {
            // Read before Save, because Save leaves the row no longer in the Added state.
            bool isNewEntry = scheduleToUpdate.RowState() == DataRowState.Added;
            int serviceitemid = -1;
            // ServiceItem_Id 0 means the typed item is not in the list. The user is asked to
            // create it, and cancelling aborts the save with false.
            if (ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id == 0)
            {
                // #1 A new service item was created, so add it to the table and Return the new Id.
                ServiceItem newItem = GetNewServiceItem();
                if (newItem == null)
                {
                    return false;
                }
                serviceitemid = newItem.ServiceItemId;
            }
            else
            {
                // #2 Get the selected items Id.
                serviceitemid = ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id;
            }

            scheduleToUpdate.CALENDARFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency;
            scheduleToUpdate.SERVICEITEM_ID = serviceitemid;
            scheduleToUpdate.NEXTDUEDATE = ViewManager.VehicleView.ServiceScheduleView.NextDueDate;
            scheduleToUpdate.NEXTDUEODOMETER = ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer;
            scheduleToUpdate.ODOMETERFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency;
            // The caller has already checked that a vehicle is loaded.
            scheduleToUpdate.VEHICLE_ID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
            scheduleToUpdate.CALENDARREMINDERFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule.SummaryDateFrequency;
            scheduleToUpdate.ODOMETERREMINDERFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency;
            scheduleToUpdate.NOTES = ViewManager.VehicleView.ServiceScheduleView.Notes;
            // Example: next due at 60000 with a reminder frequency of 500 gives a reminder at
            // 59500. The reminder date is the due date stepped back by the calendar reminder
            // frequency.
            scheduleToUpdate.NEXTREMINDERODOMETER = scheduleToUpdate.NEXTDUEODOMETER - scheduleToUpdate.ODOMETERREMINDERFREQUENCY;
            scheduleToUpdate.NEXTREMINDERDATE = SERVICESCHEDULES.DecrementDate(scheduleToUpdate.NEXTDUEDATE, scheduleToUpdate.CALENDARREMINDERFREQUENCY);

            scheduleToUpdate.Save();

            // New entries are added to the view's list and edited entries are updated in place.
            if (isNewEntry == true)
            {
                ViewManager.VehicleView.ServiceScheduleView.AddServiceSchedule(scheduleToUpdate);
            }
            else
            {
                ViewManager.VehicleView.ServiceScheduleView.UpdateServiceSchedule(scheduleToUpdate);
            }

            return true;
        }

        /// <summary>
        /// Call by the user interface to create a new Service Schedule Entry
        /// </summary>
        /// <param name="sender">Sender reference used in this method</param>
        /// <param name="e">Event Arguments not being used.</param>
        private void newServiceEntry(object sender, EventArgs e)
        {
            if (this.UserIsAuthorized() == false)
            {
                return;
            }

            try
            {
                updatingNextDueFields = true;

                // Requires a saved vehicle. A null sender does nothing beyond the authorization
                // check.
                if (ViewManager.VehicleView.HasVehiclesLoaded)
                {
                    if (sender != null)
                    {
                        ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
                        ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.New;

                        ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule = new ServiceDueFrequency();
                        // Defaults for a new entry: due today, at the vehicle's current odometer,
                        // with an odometer interval of 1000.
                        ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                        ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                        ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency = 1000L;
                        ViewManager.VehicleView.ServiceScheduleView.ServiceItem = String.Empty;
                        ViewManager.VehicleView.ServiceScheduleView.Notes = String.Empty;

                        if (scheduleEntryToLoadFrom == null)
                        {
                            scheduleEntryToLoadFrom = new ServiceSchedule();
                        }
                        // The shared object is pointed at the current vehicle each time, so its
                        // defaults follow the selection.
                        scheduleEntryToLoadFrom.Vehicle = ViewManager.VehicleView.SelectedVehicle;

                        ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule = new ReminderFrequency(scheduleEntryToLoadFrom.CalendarReminderFrequency);
                        ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency = scheduleEntryToLoadFrom.OdometerReminderFrequency;

                        ServiceDueFrequency odometerFrequency = new ServiceDueFrequency(scheduleEntryToLoadFrom.Frequency);

                        // The settings are shown or hidden from scheduleEntryToLoadFrom's
                        // frequency, not from the ServiceDueSchedule set above.
                        ViewManager.VehicleView.ServiceScheduleView.DisplayScheduleSettings = odometerFrequency.SummaryDateFrequency != "As Needed";
                        ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
                        // Record 0 stands for the entry that is not yet saved; updateModel
                        // attaches files under the real id.
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = 0;
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Build();
                    }
                }
                else
                {
                    MessageBox.Show("Please Save at least one vehicle (on the General tab) before continuing to add service entries.");
                }
            }
            finally
            {
                updatingNextDueFields = false;
            }

        }

        /// <summary>
        /// Delete the currently selected entry from the database and update the Schedule Service Entries Data Grid view.
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Not Used</param>
        private void deleteServiceScheduleEntry(object sender, EventArgs e)
        {
            if (this.UserIsAuthorized() == false)
            {
                return;
            }

            // The id is read once, before the delete, and used afterwards to remove the entry from
            // the view.
            int servicelogid = ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID;

            ServiceScheduleWithStatus scheduleEntry = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
            scheduleEntry.Filter = "SERVICESCHEDULEID = " + ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID.ToString();
            scheduleEntry.MarkAsDeleted();
            scheduleEntry.Save();

            // The attachment control is reset so it no longer shows the deleted entry's files.
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = 0;
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Build();
            ViewManager.VehicleView.ServiceScheduleView.RemoveServiceSchedule(servicelogid);
        }

        /// <summary>
        /// An event that is initiated from another area of the program.
        /// It is possible that the user changes the Odometer from miles to kilometers.
        /// This then necessitates that the ServiceSchedule user interface be updated
        /// in case any interval has been displayed.
        /// </summary>
        /// <param name="sender">Argument is not used.</param>
        /// <param name="e">Argument is not used.</param>
        private void VehicleView_SelectedOdometerUnitChanged(object sender, EventArgs e)
        {

            ViewManager.VehicleView.ServiceScheduleView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
        }

        /// <summary>
        /// Event handler for when the SelectedCurrencyOption is changed by the user.
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void OptionsView_CurrencyOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;
        }

        /// <summary>
        /// Event handler for when the SelectedVolumeOption is changed by the user.
        /// </summary>
        /// <param name="sender">Not Used.</param>
        /// <param name="e">Not Used.</param>
        private void OptionsView_VolumeOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;
        }

        /// <summary>
        /// Respond to an event initiated by the model if a Service Item is added.
        /// </summary>
        /// <param name="sender">The ServiceItem that was added.</param>
        /// <param name="e">Not used in this implementation.</param>
        private void CurrentServiceItems_ServiceItemAdded(object sender, EventArgs e)
        {
            // IsLoading is raised while the item list changes, so the view treats the change as a
            // load and not as user input.
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
            ViewManager.VehicleView.ServiceScheduleView.AddServiceItem((ServiceItem)sender);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
        }

        /// <summary>
        /// Respond to an event initiated by the model if a Service Item is removed.
        /// </summary>
        /// <param name="sender">The ServiceItem that was removed.</param>
        /// <param name="e">Not used in this implementation.</param>
        private void CurrentServiceItems_ServiceItemRemoved(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
            ViewManager.VehicleView.ServiceScheduleView.RemoveServiceItem((ServiceItem)sender);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
        }

        /// <summary>
        /// Respond to an event initiated by the model if a Service Item is updated.
        /// </summary>
        /// <param name="sender">The ServiceItem that was updated.</param>
        /// <param name="e">Not used in this implementation.</param>
        private void CurrentServiceItems_ServiceItemUpdated(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
            ViewManager.VehicleView.ServiceScheduleView.UpdateServiceItem((ServiceItem)sender);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
        }

        void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            // Acts only once the last vehicle is gone. The list is then cleared and the record
            // count updated.
            if (ViewManager.VehicleView.HasVehiclesLoaded == false)
            {
                ViewManager.VehicleView.ServiceScheduleView.DataEntryView.ClearListViewEntries();
                ViewManager.VehicleView.ServiceScheduleView.DataEntryView.UpdateRecordCount();
            }
        }

        void Vehicle_VehicleUpdated(object sender, EventArgs e)
        {
            // Here sender is a BusinessLogic Vehicle, not the VEHICLE that VEHICLE_OdometerUpdated
            // receives.
            Vehicle updatedVehicle = (Vehicle)sender;

            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.VEHICLEID == updatedVehicle.VEHICLEID)
            {
                ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID,
                                                                                                    false);
                ViewManager.VehicleView.ServiceScheduleView.RefreshStatusIndicators();
            }
        }

        /// <summary>
        /// Respond to an event initiated by the UserInterface by the selected index being changed in the selectServiceItem combobox.
        /// </summary>
        /// <param name="sender">The ServiceItem that was selected.</param>
        /// <param name="e">Not used in this implementation.</param>
        private void ServiceScheduleView_ServiceItemChanged(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                // 1. Get Selected Service Item, if none is selected then return.
                ServiceItem selectedserviceitem = (ServiceItem)sender;

                // A null item means nothing is selected, and the view is left unchanged.
                if (selectedserviceitem == null)
                {
                    return;
                }

                // 2. Update Calendar Frequency
                ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule = new ServiceDueFrequency(selectedserviceitem.FrequencyTime);

                // 3. Update Odometer Frequency, converting from the item's value.
                ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency = Convert.ToInt64(selectedserviceitem.FrequencyOdometer, CultureInfo.CurrentUICulture);

                // 4. Update the displayed Reminder Odometer
                ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency = Convert.ToInt64(selectedserviceitem.OdometerReminderFrequency, CultureInfo.CurrentUICulture);

                // 5. Update the Date Reminder Frequency from the item
                ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule = new ReminderFrequency(selectedserviceitem.CalendarReminderFrequency);
                // Recomputed last, after the new frequencies are in the view, because the
                // calculation reads OdometerFrequency and ServiceDueSchedule from it.
                updateNextDueFields(selectedserviceitem);
            }
            else
            {
                MessageBox.Show("Please Save at least one vehicle (on the General tab) before continuing to add service schedule entries.");
            }
        }

        /// <summary>
        /// Whenever the File Attachment user control is updated with a new or removed file then
        /// call the update method to update the underlying data store.
        /// </summary>
        /// <param name="sender">Inherited from the File Attachment event.</param>
        /// <param name="e">Inherited from the File Attachment event.</param>
        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            // Attachment changes go through the same authorization, vehicle and trial checks as a
            // normal save.
            this.updateModel(sender, e);
        }

        /// <summary>
        /// Whenever the File Attachment user control is updated with a new or removed file then
        /// call the update method to update the underlying data store.
        /// </summary>
        /// <param name="sender">Inherited from the File Attachment event.</param>
        /// <param name="e">Inherited from the File Attachment event.</param>
        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            this.updateModel(sender, e);
        }

        /// <summary>
        /// Respond to an event initiated by the UserInterface by the User changing the Odometer Interval or the Calendar Frequency.
        /// </summary>
        /// <param name="sender">Not used in this implementation.</param>
        /// <param name="e">Not used in this implementation.</param>
        private void ServiceScheduleView_ScheduleUpdated(object sender, EventArgs e)
        {
            // Changes made by the presenter itself are ignored; only user edits recompute the
            // next-due fields.
            if (updatingNextDueFields)
                return;
            updateNextDueFields(new ServiceItem(ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id));
        }

        /// <summary>
        /// Respond to an event initiated by the UserInterface by the User clicking the Complete Service Schedule Button.
        /// </summary>
        /// <param name="sender">Collection of Service Schedule Rows to Complete as checked by the user.</param>
        /// <param name="e">Not used in this implementation.</param>
        private void ServiceScheduleView_CompleteServiceSchedule(object sender, EventArgs e)
        {
            // sender is an ArrayList of the checked schedule ids. Completion applies only to rows
            // of the selected vehicle.
            if (this.UserIsAuthorized() == false)
            {
                return;
            }

            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ArrayList completedschedules = (ArrayList)sender;

                using (Complete completeWindow = new Complete())
                {
                    completeWindow.OdometerReading = ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING;
                    completeWindow.ShowDialog();

                    if (completeWindow.DialogResult == DialogResult.OK)
                    {
                        // Pending messages are processed so the form repaints after the dialog
                        // closes, before the wait cursor and the query.
                        Application.DoEvents();
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            SERVICESCHEDULE scheduleToComplete = new SERVICESCHEDULE();

                            scheduleToComplete.Query.OpenParenthesis();
                            scheduleToComplete.Where.VEHICLE_ID.Value = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
                            scheduleToComplete.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                            scheduleToComplete.Query.CloseParenthesis();
                            scheduleToComplete.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                            scheduleToComplete.Query.OpenParenthesis();

                            // Build a Where Clause to post the update
                            foreach (object item in completedschedules)
                            {
                                // Each id adds an equality test joined with Or inside the second
                                // parentheses. Example: vehicle 12 with ids 4 and 7 gives
                                // (VEHICLE_ID = 12) AND (SERVICESCHEDULEID = 4 OR
                                // SERVICESCHEDULEID = 7).
                                int scheduleid = Convert.ToInt32(item);

                                MyGeneration.dOOdads.WhereParameter w = scheduleToComplete.Where.TearOff.SERVICESCHEDULEID;
                                w.Value = scheduleid;
                                w.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                                w.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            }

                            scheduleToComplete.Query.CloseParenthesis();

                            // Load returns false when nothing matches, and then nothing is
                            // completed.
                            if (scheduleToComplete.Query.Load())
                            {
                                scheduleToComplete.Complete(completeWindow.CompletionDate, completeWindow.OdometerReading, completeWindow.ServiceNotes);
                            }

                            // The history view is reloaded whether or not any row was completed.
                            Presenters.ServiceHistoryPresenter.loadViewFromModel(null, null);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void ServiceScheduleView_ApplyServiceTemplateLinkClicked(object sender, EventArgs e)
        {
            if (this.UserIsAuthorized() == false)
            {
                return;
            }

            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                using (ApplyServiceTemplateToSelectedVehicle theForm = new ApplyServiceTemplateToSelectedVehicle(ViewManager.VehicleView.SelectedVehicle))
                {
                    theForm.ShowDialog();

                    if (theForm.DialogResult == DialogResult.OK)
                    {
                        loadViewFromModel(null, null);
                    }
                }
            }
            else
            {
                MessageBox.Show("There aren't any vehicles saved in this database.  Before applying a template, add a new vehicle and save it (on the General tab).");
            }
        }

        /// <summary>
        /// Check to ensure remote update is permitted by the database security system
        /// </summary>
        /// <returns></returns>
        private bool UserIsAuthorized()
        {
            // The exception is thrown and caught here only to reach the shared failure message.
            // Callers just see false.
            bool bRetVal = true;
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Service Schedule record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Update the user interface for the Next Due Date and Next Due Odometer fields.
        /// </summary>
        private static void updateNextDueFields(ServiceItem selectedserviceitem)
        {
            // Sets the guard itself, so the writes below do not re-enter through
            // ServiceScheduleView_ScheduleUpdated.
            try
            {
                if (selectedserviceitem == null)
                {
                    return;
                }

                // 1. Find the vehicle's last serviced date for the service item, and set the pointer to that location.
                if (ViewManager.VehicleView.SelectedVehicle != null)
                {
                    if (ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
                    {
                        updatingNextDueFields = true;
                        // float.MinValue and DateTime.MinValue mean there is no recorded
                        // completion. Both must exist for the dates and odometer to be based on
                        // history.
                        if (ServiceItem.LastCompletedOdometer(VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID, selectedserviceitem.ServiceItemId) > float.MinValue &&
                            ServiceItem.LastCompletedCalendar(VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID, selectedserviceitem.ServiceItemId) > DateTime.MinValue)
                        {
                            // 1. Get the Time Due Calendar
                            string selectedtimedue = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency;

                            // 2. Update Next Due Date, Add the number of days to the next due Date.
                            ViewManager.VehicleView.ServiceScheduleView.NextDueDate = SERVICESCHEDULE.IncrementDate(ServiceItem.LastCompletedCalendar(VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID, selectedserviceitem.ServiceItemId),
                                                                      selectedtimedue);

                            // 3. Update Next Due Odometer from the last completed odometer plus the frequency.
                            ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = (long)ServiceItem.LastCompletedOdometer(VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID, selectedserviceitem.ServiceItemId) + ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency;
                            // Example: last completed at 42000 with an interval of 5000 gives
                            // 47000. A negative result is set to 0.
                            if (ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer < 0)
                            {
                                ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = 0;
                            }
                        }
                        else
                        {
                            // Without a completion history the entry is due now, at the current
                            // odometer.
                            ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                            ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                        }
                    }
                }
            }
            catch (System.ArgumentOutOfRangeException)
            {
                // Both exceptions fall back to the same defaults as the no-history case.
                ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                return;
            }
            catch (FormatException)
            {
                ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                return;
            }
            finally
            {
                updatingNextDueFields = false;
            }

        }

        private static ServiceItem GetNewServiceItem()
        {
            // The dialog is prefilled from the view. On OK the item is saved with Update and added
            // to the current service items. Cancelling returns null.
            using (NewServiceItemForm newServiceItemWindow = new NewServiceItemForm())
            {
                newServiceItemWindow.TimeFrequency = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency;
                newServiceItemWindow.Description = ViewManager.VehicleView.ServiceScheduleView.ServiceItem;
                newServiceItemWindow.OdometerFrequency = ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency.ToString(CultureInfo.CurrentUICulture);
                newServiceItemWindow.ShowDialog();

                if (newServiceItemWindow.DialogResult == DialogResult.OK)
                {
                    ServiceItem newServiceItem = new ServiceItem();
                    newServiceItem.Description = newServiceItemWindow.Description;
                    newServiceItem.FrequencyOdometer = newServiceItemWindow.OdometerFrequency;
                    newServiceItem.FrequencyTime = newServiceItemWindow.TimeFrequency;
                    newServiceItem.ServiceType = newServiceItemWindow.ServiceType;
                    newServiceItem.Update();
                    ApplicationModel.CurrentServiceItems.Add(newServiceItem);

                    return newServiceItem;
                }

                return null;
            }
        }

        /// <summary>
        /// Populate the supplied serviceSchedule reference with the fields contained in the newItem reference.
        /// </summary>
        /// <param name="serviceschedule">The object to populate with the data.</param>
        /// <param name="newitem">The item to use to populate the serviceschedule object.</param>
        /// <returns>The preciously supplied serviceschedule object.</returns>
        public static ServiceSchedule BuildFromNewItem(ServiceSchedule serviceschedule, ServiceItem newitem)
        {
            // Both arguments are checked before any field is written. The same object is filled in
            // and returned.
            if (newitem == null)
                throw new ArgumentNullException("newitem");
            if (serviceschedule == null)
                throw new ArgumentNullException("serviceschedule");

            serviceschedule.ServiceItemId = newitem.ServiceItemId;
            serviceschedule.CalendarFrequency = newitem.FrequencyTime;
            serviceschedule.ServiceItem = newitem.Description;
            // Due values are counted from the history view's completion. Example: completed at
            // 30000 with a 5000 interval gives a next due odometer of 35000.
            serviceschedule.NextDueDate = SERVICESCHEDULE.IncrementDate(ViewManager.VehicleView.ServiceHistoryView.CompletionDate, newitem.FrequencyTime);
            serviceschedule.NextDueOdometer = (long)ViewManager.VehicleView.ServiceHistoryView.OdometerReading + Convert.ToInt64(newitem.FrequencyOdometer);
            serviceschedule.OdometerFrequency = Convert.ToInt64(newitem.FrequencyOdometer);
            serviceschedule.Vehicle = ViewManager.VehicleView.SelectedVehicle;
            serviceschedule.CalendarReminderFrequency = ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule.SummaryDateFrequency;
            serviceschedule.OdometerReminderFrequency = ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency;
            serviceschedule.Notes = ViewManager.VehicleView.ServiceScheduleView.Notes;
            return serviceschedule;
        }
        #endregion Private methods
    }
}
