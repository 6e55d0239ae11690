/*
 * Keeps the service-history tab in step with the database rows of the selected vehicle, and saves
 * the user's edits back to those rows. The constructor sets the display units, fills the list of
 * service items and subscribes to view, options and model events, then runs the first load.
 * Choosing a vehicle loads a SERVICELOGVIEW into the view's ServiceLogEntries. Selecting, saving
 * or deleting an entry filters that same shared object to one SERVICEID before reading or writing
 * it. The static isListening flag is shared with the static loadViewFromModel, and a load starts
 * only while it is true.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public class ServiceHistoryPresenter
    {
        /// <summary>
        /// Static, so every instance and the static loadViewFromModel share it. It is false only
        /// while a database reload is running, and a nested call made during that time skips the
        /// reload.
        /// </summary>
        private static bool isListening;
        /// <summary>
        /// Parsed from the sender of CurrentItemChanged. It is compared with the attachment
        /// control's RecordNumber so attachments are rebuilt only when the selected entry changes.
        /// The attachment handlers also pass it to updateModel as the sender.
        /// </summary>
        private int currentServiceEntryID;

        enum EntryMode
        {
            New,
            Edit
        };

        public ServiceHistoryPresenter()
        {
            ViewManager.VehicleView.ServiceHistoryView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;
            ViewManager.VehicleView.ServiceHistoryView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
            ViewManager.VehicleView.ServiceHistoryView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;
            // Raised only around the initial fill. loadServiceEntry reads IsLoading and skips
            // recomputing totals while it is true.
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = true;
            foreach (ServiceItem serviceItem in ApplicationModel.CurrentServiceItems)
            {
                ViewManager.VehicleView.ServiceHistoryView.AddServiceItem(serviceItem);
            }

            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = false;
            ViewManager.VehicleView.SelectedVehicleChanged += loadViewFromModel;
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.CurrentItemChanged += loadServiceEntry;
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.NewEntry += newServiceEntry;
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.DeleteEntry += deleteServiceEntry;
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.SaveEntry += updateModel;
            ViewManager.VehicleView.SelectedOdometerUnitChanged += VehicleView_SelectedOdometerUnitChanged;
            ViewManager.OptionsView.CurrencyOptionChanged += OptionsView_CurrencyOptionChanged;
            ViewManager.OptionsView.VolumeOptionChanged += OptionsView_VolumeOptionChanged;
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.FileAdded += FileAttachmentControl_FileAdded;
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.FileRemoved += FileAttachmentControl_FileRemoved;
            ViewManager.VehicleView.ServiceHistoryView.ExpenseUpdated += ServiceHistoryView_ExpenseUpdated;
            ApplicationModel.CurrentServiceItems.ServiceItemAdded += CurrentServiceItems_ServiceItemAdded;
            ApplicationModel.CurrentServiceItems.ServiceItemRemoved += CurrentServiceItems_ServiceItemRemoved;
            ApplicationModel.CurrentServiceItems.ServiceItemUpdated += CurrentServiceItems_ServiceItemUpdated;
            Vehicle.VehicleRemoved += CurrentVehicles_VehicleRemoved;
            PART.PartDeleted += PART_PartDeleted;
            // Must be set before the call below, or the first load would skip reading the
            // vehicle's service log from the database.
            isListening = true;
            // The sender and the event arguments are unused, so null is passed for both.
            loadViewFromModel(null, null);

        }

        private void ServiceHistoryView_ExpenseUpdated(object sender, EventArgs e)
        {
            SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// Static, and it ignores its arguments, so it works both as a SelectedVehicleChanged
        /// handler and as a direct refresh call.
        /// </summary>
        public static void loadViewFromModel(object sender, EventArgs e)
        {
            // The list is cleared first, so a state with no vehicle ends with an empty list and a
            // disabled editor.
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.ClearListViewEntries();
            // This returns before isListening or IsLoading is touched, so neither flag changes
            // when no vehicle is selected.
            if (ViewManager.VehicleView.SelectedVehicle == null || ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.Disabled;
                return;
            }

            // Lowering the flag first means a nested call skips the query and reuses whatever
            // ServiceLogEntries already holds.
            if (isListening)
            {
                isListening = false;
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = true;
                ViewManager.VehicleView.ServiceHistoryView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;

                var entries = new SERVICELOGVIEW();
                entries.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
                ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries = entries;
            }

            // After a skipped reload this count comes from the previously loaded entries, not from
            // a fresh query.
            if (ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries.RowCount > 0)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.EditOne;
            }
            else
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.Disabled;
            }

            SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            // Both flags are restored on every path that gets past the vehicle check.
            isListening = true;
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = false;
        }

        /// <summary>
        /// The sender carries the selected entry's ID as an object. A null sender means nothing is
        /// selected, and the editor is disabled.
        /// </summary>
        private void loadServiceEntry(object sender, EventArgs e)
        {
            if (sender == null)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.Disabled;
                return;
            }

            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.EditOne;
            // The ID goes through its string form. For example, a boxed 42 becomes "42" and then
            // 42. Non-numeric text throws a FormatException, which this method does not catch.
            currentServiceEntryID = Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture);

            var entry = ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries;
            // The filter uses the view's SelectedServiceLogEntryID, and it stays on the shared
            // entries object after this method returns. updateModel and deleteServiceEntry set
            // their own filter before they touch the row.
            entry.Filter = @"SERVICEID = " + ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID;
            if (entry.RowCount > 0)
            {
                ViewManager.VehicleView.ServiceHistoryView.Description = entry.DESCRIPTION;
                ViewManager.VehicleView.ServiceHistoryView.CompletionDate = entry.COMPLETIONDATE;
                ViewManager.VehicleView.ServiceHistoryView.OdometerReading = entry.ODOMETERREADING;
                // Expenses are loaded from the entry's SERVICEID, not copied from the filtered
                // row.
                ViewManager.VehicleView.ServiceHistoryView.Expenses = new ExpenseCollection(entry.SERVICEID);
                ViewManager.VehicleView.ServiceHistoryView.Notes = entry.NOTES;
                // During a bulk load, loadViewFromModel computes the total once at its end, so it
                // is not recomputed per entry here.
                if (!ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading)
                {
                    SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
                }

                // Selecting the same entry again leaves the attachment list as it is, so it is not
                // rebuilt.
                if (currentServiceEntryID != ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber)
                {
                    ViewManager.VehicleView.ServiceHistoryView.
                        FileAttachmentControl.RecordNumber =
                        currentServiceEntryID;
                    ViewManager.VehicleView.ServiceHistoryView.
                        FileAttachmentControl.RecordType =
                        "ServiceLog";
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Build();
                }
            }
        }

        /// <summary>
        /// The sender is ignored. The row to save is chosen from the editor's Mode and the view's
        /// selected ID, and file attachments are saved afterwards under the row's SERVICEID.
        /// </summary>
        private void updateModel(object sender, EventArgs e)
        {
            try
            {
                // Throwing here routes read-only users to the shared authorization message in the
                // catch below.
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Service Entry record while logged in with read-only access");
                }

                if (ViewManager.VehicleView.HasVehiclesLoaded)
                {
                    // Pending date edits are committed before any field is read, so
                    // saveServiceLogEntry sees the final completion date.
                    ViewManager.VehicleView.ServiceHistoryView.CommitDateChanges();
                    // Only non-Full licenses are checked. When the trial limit for service logs is
                    // reached, the method returns without saving anything.
                    if (LicenseManager.CurrentLicense.Type != LicenseType.Full)
                    {
                        if (EntryPoint.TrialExceeded("ServiceLog"))
                        {
                            return;
                        }
                    }

                    int entryID = ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID;
                    int serviceItemID = ViewManager.VehicleView.ServiceHistoryView.ServiceItem_Id;

                    var entry = ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries;
                    // Modes other than New and EditOne write no row, but the attachment save below
                    // still runs against the entry's current SERVICEID.
                    switch (ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode)
                    {
                        case DataEntryMode.New:
                            // AddNew appends an Added row to the shared entries. If the user
                            // cancels the new service item dialog, RejectChanges drops that row so
                            // it is never saved.
                            entry.AddNew();
                            if (!saveServiceLogEntry(entry))
                            {
                                // Cancel adding record
                                entry.RejectChanges();
                                return;
                            }

                            break;
                        case DataEntryMode.EditOne:
                            // The result is not checked in edit mode. When the dialog is
                            // cancelled, the row's fields stay as they were and the attachments
                            // are still saved.
                            entry.Filter = @"SERVICEID = " + ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID;
                            saveServiceLogEntry(entry);
                            break;
                    }

                    try
                    {
                        // Attachments are keyed by the row's SERVICEID, so a new entry's files are
                        // stored under the key of the row just saved.
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = entry.SERVICEID;
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Save(true);
                    }
                    catch (FileInUseException)
                    {
                        string caption = "File in use.";
                        string message = "A file attachment is in use by another application. Please close the file and try again.";
                        MessageBoxInformation.Show(message, caption);                        
                    }
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
            catch (FormatException)
            {
                // Bad numeric input, such as a non-numeric odometer, surfaces here as a
                // FormatException from the save path.
                MessageBoxInformation.Show("Cannot save the record. The data format for one or more of the fields is incorrect. Confirm that the odometer field is set to a numeric value.", "Invalid format");
            }
        }

        /// <summary>
        /// Copies the editor fields into the current row, saves it, then adds or refreshes the
        /// matching list item. It returns false only when no service item is selected and the user
        /// cancels the new item dialog, and in that case the row is left untouched.
        /// </summary>
        private static bool saveServiceLogEntry(SERVICELOGVIEW logEntryToUpdate)
        {
            // Despite its name, this is true for a new (Added) row. It is read before Save because
            // ADO.NET accepts the changes after an update, and the row then no longer reports
            // Added.
            var update = logEntryToUpdate.RowState() == System.Data.DataRowState.Added;

            int serviceItemId = -1;
            // A ServiceItem_Id of -1 means no existing service item was chosen, so the user is
            // prompted to create one.
            if (ViewManager.VehicleView.ServiceHistoryView.ServiceItem_Id == -1)
            {
                var serviceItem = GetNewServiceItem();
                if (serviceItem == null)
                {
                    return false;
                }

                serviceItemId = serviceItem.ServiceItemId;
            }
            else
            {
                serviceItemId = ViewManager.VehicleView.ServiceHistoryView.ServiceItem_Id;
            }

            logEntryToUpdate.SERVICEITEM_ID = serviceItemId;
            logEntryToUpdate.COMPLETIONDATE = ViewManager.VehicleView.ServiceHistoryView.CompletionDate;
            logEntryToUpdate.ODOMETERREADING = ViewManager.VehicleView.ServiceHistoryView.OdometerReading;
            // The completion odometer is always written equal to the odometer reading.
            logEntryToUpdate.COMPLETIONODOMETERREADING = logEntryToUpdate.ODOMETERREADING;
            logEntryToUpdate.VEHICLE_ID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
            logEntryToUpdate.NOTES = ViewManager.VehicleView.ServiceHistoryView.Notes;
            logEntryToUpdate.Save();
            // New rows are appended to the list view, and existing rows update their list entry in
            // place.
            if (update)
            {
                ViewManager.VehicleView.ServiceHistoryView.AddServiceLogEntry(logEntryToUpdate);
            }
            else
            {
                ViewManager.VehicleView.ServiceHistoryView.UpdateServiceLogEntry(logEntryToUpdate);
            }
            return true;
        }

        /// <summary>
        /// Resets the editor for a new entry without creating a row. The row is created only when
        /// SaveEntry reaches updateModel in New mode.
        /// </summary>
        private void newServiceEntry(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
            {
                return;
            }

            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                if (sender != null)
                {
                    ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.New;
                    ViewManager.VehicleView.ServiceHistoryView.CompletionDate = DateTime.Now;
                    ViewManager.VehicleView.ServiceHistoryView.Description = string.Empty;
                    // The default odometer is the vehicle's current reading, converted to float.
                    ViewManager.VehicleView.ServiceHistoryView.OdometerReading = Convert.ToSingle(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                    ViewManager.VehicleView.ServiceHistoryView.ClearExpenses();
                    ViewManager.VehicleView.ServiceHistoryView.Notes = string.Empty;
                    // Record number 0 stands for the unsaved entry. updateModel later sets the
                    // real SERVICEID before saving attachments.
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = 0;
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Build();
                }
            }
            else
            {
                MessageBox.Show("Please Save at least one vehicle (on the General tab) before continuing to add service entries.");
            }
        }

        /// <summary>
        /// Deletes straight away, with no confirmation. The shared entries are filtered to the
        /// selected ID, that row is deleted and saved, then the attachment control is reset and the
        /// list item is removed.
        /// </summary>
        private void deleteServiceEntry(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
            {
                return;
            }

            int entryID = ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID;
            var entry = ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries;
            entry.Filter = "SERVICEID = " + entryID;
            entry.MarkAsDeleted();
            entry.Save();
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = 0;
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Build();
            ViewManager.VehicleView.ServiceHistoryView.RemoveServiceLogEntryFromListView(entryID);
        }

        private void OptionsView_CurrencyOptionChanged(object sender, EventArgs e)
        {
            // The sender must be a UnitOfMeasure, or the cast throws. The reload re-renders the
            // total, and SetTotalExpenses formats it with the currency format string.
            ViewManager.VehicleView.ServiceHistoryView.CurrencyUnit = (UnitOfMeasure)sender;
            loadViewFromModel(null, null);
        }

        private void OptionsView_VolumeOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.VolumeUnitOfMeasure = (UnitOfMeasure)sender;
        }

        private void VehicleView_SelectedOdometerUnitChanged(object sender, EventArgs e)
        {
            // The sender is ignored, and the unit is always reset to the default odometer unit.
            ViewManager.VehicleView.ServiceHistoryView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
        }

        private void CurrentServiceItems_ServiceItemAdded(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.AddServiceItem((ServiceItem)sender);
        }

        private void CurrentServiceItems_ServiceItemRemoved(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.RemoveServiceItem((ServiceItem)sender);
            // Guarded because SetTotalExpenses reads VEHICLEID from the selected vehicle.
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            }
        }

        private void CurrentServiceItems_ServiceItemUpdated(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.UpdateServiceItem((ServiceItem)sender);
        }

        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            // Any attachment change runs a full save of the current entry, with the entry ID
            // passed as a sender that updateModel ignores.
            updateModel(currentServiceEntryID, e);
        }

        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            updateModel(currentServiceEntryID, e);
        }

        private void PART_PartDeleted(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.RefreshExpenseGrid();
        }

        private void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            // Acts only when the last vehicle has gone. It clears the list and record count and
            // blanks the total text.
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.ClearListViewEntries();
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.UpdateRecordCount();
                ViewManager.VehicleView.ServiceHistoryView.SetTotalExpenses(string.Empty);
            }
        }

        /// <summary>
        /// Runs the same check as updateModel, but shows the message itself and returns false
        /// instead of letting the exception escape.
        /// </summary>
        private bool UserIsAuthorized()
        {
            bool isAuthorized = true;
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
                isAuthorized = false;
            }

            return isAuthorized;
        }

        /// <summary>
        /// With no vehicle selected, the total stays 0.0 and is still shown, formatted with the
        /// currency format string after the "Total Expenses: " prefix.
        /// </summary>
        public static void SetTotalExpenses(int VehicleID)
        {
            double totalExpenses = 0.0;
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                var expenses = new EXPENSE();
                totalExpenses = expenses.TotalExpenses(VehicleID);
            }

            ViewManager.VehicleView.ServiceHistoryView.SetTotalExpenses("Total Expenses: " + string.Format(UnitOfMeasure.CurrencyFormatString, totalExpenses));
        }

        private static ServiceItem GetNewServiceItem()
        {
            // The using block disposes the modal form on every return path.
            using (var serviceItemForm = new NewServiceItemForm())
            {
                // Defaults offered in the dialog. The description is taken from what the user
                // typed for the log entry.
                serviceItemForm.TimeFrequency = "Every 3 Months";
                serviceItemForm.Description = ViewManager.VehicleView.ServiceHistoryView.Description;
                serviceItemForm.OdometerFrequency = "3000";
                serviceItemForm.ShowDialog();
                if (serviceItemForm.DialogResult == DialogResult.OK)
                {
                    var newServiceItem = new ServiceItem();
                    newServiceItem.Description = serviceItemForm.Description;
                    newServiceItem.FrequencyOdometer = serviceItemForm.OdometerFrequency;
                    newServiceItem.FrequencyTime = serviceItemForm.TimeFrequency;
                    newServiceItem.ServiceType = serviceItemForm.ServiceType;
                    // The new item is persisted before it is added to the current items and
                    // returned, so its ServiceItemId can be written into the log row.
                    newServiceItem.Update();
                    ApplicationModel.CurrentServiceItems.Add(newServiceItem);
                    // For a scheduled item, a schedule is built from the new item, saved, and the
                    // schedule view is reloaded.
                    if (serviceItemForm.IsScheduled)
                    {
                        var serviceSched = new ServiceSchedule();
                        serviceSched = ServiceSchedulePresenter.BuildFromNewItem(serviceSched, newServiceItem);
                        serviceSched.Update();
                        ServiceSchedulePresenter.loadViewFromModel(null, null);
                    }

                    // After that reload, a new row is also added to the schedule view's entries.
                    if (serviceItemForm.IsScheduled)
                    { 
                        ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.AddNew();
                    }

                    return newServiceItem;
                }
                else
                {
                    // Cancelling the dialog returns null, and saveServiceLogEntry then returns
                    // false.
                    return null;
                }
            }
        }
    }
}
