namespace TelreRo.VehicleMaintenance.Presenters
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using TelreRo.Common;
    using TelreRo.Common.Forms;
    using TelreRo.VehicleManager.BLL;
    using TelreRo.VehicleManager.DAL;
    using TelreRo.VehicleMaintenance;
    using TelreRo.VehicleMaintenance.BusinessLogic;

    /// <summary>
    /// Presenter performs model-view coordination for the Vehicle view
    /// </summary>
    public class VehiclePresenter
    {
        /// <summary>
        /// Working record for saves. Each save, delete and picture change reassigns it, either from
        /// the view's selection or to a new Vehicle.
        /// </summary>
        private Vehicle vehicle;
        /// <summary>
        /// Starts as New, the enum's zero value. Only loadViewFromModel switches it to Edit, so a
        /// save before any vehicle is loaded inserts a new vehicle.
        /// </summary>
        private EntryMode mode;

        /// <summary>
        /// A null model is replaced by an empty Vehicle, so the field is not null when the
        /// constructor ends. Pick lists are filled before LoadAllVehicles, and VehiclesLoaded is
        /// subscribed first so the initial load is not missed.
        /// </summary>
        public VehiclePresenter(Vehicle vehicleModel)
        {
            if (vehicleModel == null)
            {
                vehicleModel = new Vehicle();
            }

            this.vehicle = vehicleModel;

            // Wire up events on model, this is optional
            TelreRo.VehicleManager.BLL.VEHICLE.OdometerUpdated += new EventHandler(this.VEHICLE_OdometerUpdated);
            TelreRo.VehicleManager.BLL.SERVICELOGVIEW.ServiceLogUpdated += new EventHandler(this.SERVICELOGVIEW_ServiceLogUpdated);
            TelreRo.VehicleManager.BLL.ServiceScheduleWithStatus.ServiceScheduleUpdated += new EventHandler(this.ServiceScheduleWithStatus_ServiceScheduleUpdated);
            TelreRo.VehicleManager.BLL.ServiceScheduleWithStatus.ServiceScheduleDeleted += new EventHandler(this.ServiceScheduleWithStatus_ServiceScheduleDeleted);

            ViewManager.VehicleView.SetActive += new EventHandler(this.VehicleView_SetActive);
            ViewManager.VehicleView.SetInactive += new EventHandler(this.VehicleView_SetInactive);
            ViewManager.VehicleView.SaveVehicle += new EventHandler(this.updateModel);
            ViewManager.VehicleView.NewVehicle += new EventHandler(this.newVehicle);
            ViewManager.VehicleView.DeleteVehicle += new EventHandler(this.deleteVehicle);
            ViewManager.VehicleView.SelectedVehicleChanged += new EventHandler(this.loadViewFromModel);
            ViewManager.VehicleView.PictureAdded += new EventHandler(this.Picture_ImageChanged);
            ViewManager.VehicleView.RemovePictureClicked += new EventHandler(this.Picture_ClearImage);
            ViewManager.VehicleView.BeforeRecordChange += new EventHandler(this.VehicleView_BeforeRecordChange);

            Vehicle.VehicleRemoved += new EventHandler(this.CurrentVehicles_VehicleRemoved);
            Vehicle.VehicleAdded += new EventHandler(this.CurrentVehicles_VehicleAdded);
            ViewManager.VehicleView.FileAttachmentControl.FileAdded += new EventHandler(this.FileAttachmentControl_FileAdded);
            ViewManager.VehicleView.FileAttachmentControl.FileRemoved += new EventHandler(this.FileAttachmentControl_FileRemoved);

            this.loadPersonnelCombo();
            this.loadDepartmentsCombo();
            this.loadVehicleTypesCombo();
            ViewManager.VehicleView.LoadOdometerUnits();

            ServiceEntry.VehicleOdometerUpdated += new EventHandler(this.VehicleOdometerUpdated);
            PERSONNEL.PersonAdded += new EventHandler(this.PERSONNEL_PersonAdded);
            PERSONNEL.PersonDeleted += new EventHandler(this.PERSONNEL_PersonDeleted);
            PERSONNEL.PersonUpdated += new EventHandler(this.PERSONNEL_PersonUpdated);
            PickListValues.DepartmentChanged += new EventHandler(this.PickListValues_DepartmentChanged);
            PickListValues.VehicleTypeChanged += new EventHandler(this.PickListValues_VehicleTypeChanged);
            MainView.MainFormClosing += new EventHandler(this.MainView_MainFormClosing);

            ViewManager.VehicleView.VehiclesLoaded += new EventHandler(this.VehicleView_VehiclesLoaded);
            ViewManager.VehicleView.LoadAllVehicles();
        }

        /// <summary>
        /// New is 0, so an unassigned mode field reads as New.
        /// </summary>
        private enum EntryMode
        {
            New = 0,
            Edit = 1,
        }

        /// <summary>
        /// Called when the Vehicles query is loaded. Notifies the View
        /// to update.
        /// </summary>
        /// <param name="sender">The sender.</param> 
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void VehicleView_VehiclesLoaded(object sender, EventArgs e)
        {
            // Fields are cleared first. Data entry, save and delete are then enabled only if at
            // least one vehicle loaded, and then the selection is shown.
            clearDataEntryFields();
            ViewManager.VehicleView.EnableDataEntry = ViewManager.VehicleView.HasVehiclesLoaded;
            ViewManager.VehicleView.EnableSave = ViewManager.VehicleView.HasVehiclesLoaded;
            ViewManager.VehicleView.EnableDelete = ViewManager.VehicleView.HasVehiclesLoaded;

            this.loadViewFromModel(null, null);
        }

        /// <summary>
        /// When the odometer is updated in the service log, update the odometer on the current vehicle, but don't set dirty flag
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void VEHICLE_OdometerUpdated(object sender, EventArgs e)
        {
            VEHICLE vehicle = (VEHICLE)sender;
            // Setting CurrentOdometer marks the form dirty, so the flag is saved here and restored
            // below. An odometer change made elsewhere is not a user edit.
            bool isDirty = ViewManager.VehicleView.IsDirty;
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.VEHICLEID == vehicle.VEHICLEID)
            {
                ViewManager.VehicleView.CurrentOdometer = vehicle.ODOMETERREADING;
                // The selected model is updated as well, so a later save does not write the old
                // reading back.
                ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING = vehicle.ODOMETERREADING;
                ViewManager.VehicleView.IsDirty = isDirty;
            }
        }

        /// <summary>
        /// When a service log is updated, update the stat
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void SERVICELOGVIEW_ServiceLogUpdated(object sender, EventArgs e)
        {
            ViewManager.VehicleView.RefreshSelectedVehicleStatus(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// When a service schedule is updated, update the stat
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void ServiceScheduleWithStatus_ServiceScheduleUpdated(object sender, EventArgs e)
        {
            // The sender must be a ServiceScheduleWithStatus. The refresh uses the schedule's own
            // vehicle, which need not be the selected one.
            ServiceScheduleWithStatus serviceSchedule = (ServiceScheduleWithStatus)sender;
            int vehicleID = serviceSchedule.VEHICLE_ID;
            ViewManager.VehicleView.RefreshSelectedVehicleStatus(vehicleID);
        }

        /// <summary>
        /// When a service schedule is deleted, update the stat
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void ServiceScheduleWithStatus_ServiceScheduleDeleted(object sender, EventArgs e)
        {
            ViewManager.VehicleView.RefreshSelectedVehicleStatus(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// Read the selected vehicle, and mark it inactive
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void VehicleView_SetInactive(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.SelectedVehicle == null)
            {
                return;
            }

            // STATUS 1 is active and 0 inactive, matching the IsActive check when a vehicle is
            // shown.
            ViewManager.VehicleView.SelectedVehicle.STATUS = 0;
            this.updateModel(sender, null);

            // A filtered list may no longer hold the vehicle after its status changes, so the list
            // is reloaded. Otherwise only the active flag in the view changes.
            if (ViewManager.VehicleView.IsFiltered)
            {
                ViewManager.VehicleView.LoadAllVehicles();
            }
            else
            {
                ViewManager.VehicleView.IsActive = false;
            }
        }

        /// <summary>
        /// Read the selected vehicle, and mark it active
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void VehicleView_SetActive(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.SelectedVehicle == null)
            {
                return;
            }

            ViewManager.VehicleView.SelectedVehicle.STATUS = 1;
            this.updateModel(sender, null);

            if (ViewManager.VehicleView.IsFiltered)
            {
                ViewManager.VehicleView.LoadAllVehicles();
            }
            else
            {
                ViewManager.VehicleView.IsActive = true;
            }
        }

        /// <summary>
        /// Refreshes the combo box if a record is added or deleted.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PickListValues_VehicleTypeChanged(object sender, EventArgs e)
        {
            this.loadVehicleTypesCombo();
        }

        /// <summary>
        /// Refreshes the combo box if a record is added or deleted.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PickListValues_DepartmentChanged(object sender, EventArgs e)
        {
            this.loadDepartmentsCombo();
        }

        /// <summary>
        /// Handles the FileRemoved event of the fileAttachmentControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            // The attachment is saved at once through the full vehicle save, so other edits on the
            // form are saved with it.
            updateModel(null, null);
        }

        /// <summary>
        /// Handles the FileAdded event of the fileAttachmentControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            updateModel(null, null);
        }

        /// <summary>
        /// Handles the MainFormClosing event of the MainView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void MainView_MainFormClosing(object sender, EventArgs e)
        {
            // The save prompt comes first so any save completes before the temporary files are
            // removed.
            checkIfFormNeedsSaved();
            TempFileManager.ClearFiles();
        }

        /// <summary>
        /// Handles the BeforeRecordChange event of the ViewManager.VehicleView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void VehicleView_BeforeRecordChange(object sender, EventArgs e)
        {
            checkIfFormNeedsSaved();
        }

        /// <summary>
        /// If someone adds a service entry, update this UI if it's the same vehicle
        /// </summary>
        /// <param name="sender">Usually "this"</param>
        /// <param name="e">Not used</param>
        private void VehicleOdometerUpdated(object sender, EventArgs e)
        {
            // The sender must be a Vehicle. Only the view field changes here; the selected model's
            // reading is left as is.
            if (ViewManager.VehicleView.SelectedVehicle.VEHICLEID == ((Vehicle)sender).VEHICLEID)
            {
                bool prevIsDirty = ViewManager.VehicleView.IsDirty;
                ViewManager.VehicleView.CurrentOdometer = ((Vehicle)sender).ODOMETERREADING;
                ViewManager.VehicleView.IsDirty = prevIsDirty;       // restore the old value because you didn't really update
            }
        }

        /// <summary>
        /// Set the value in the view fields from the model fields
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void loadViewFromModel(object sender, EventArgs e)
        {
            try
            {
                Vehicle selectedVehicle = ViewManager.VehicleView.SelectedVehicle;

                // LoadingVehicleInfo is true while the view is filled from the model. The finally
                // block clears it and the dirty flag even if loading throws, so loading never
                // counts as an edit.
                ViewManager.VehicleView.LoadingVehicleInfo = true;

                // Edit mode is set only when a selected vehicle has at least one row. Otherwise
                // the fields and the mode are left unchanged.
                if (selectedVehicle != null && selectedVehicle.RowCount > 0)
                {
                    this.mode = EntryMode.Edit;
                    ViewManager.VehicleView.VIN = selectedVehicle.VIN;
                    ViewManager.VehicleView.Make = selectedVehicle.MAKE;
                    ViewManager.VehicleView.Model = selectedVehicle.MODEL;
                    ViewManager.VehicleView.MODELYEAR = selectedVehicle.MODELYEAR;
                    ViewManager.VehicleView.LicenseNumber = selectedVehicle.LICENSENUMBER;
                    ViewManager.VehicleView.ExteriorColor = selectedVehicle.EXTERIORCOLOR;
                    ViewManager.VehicleView.OdometerUnit = selectedVehicle.ODOMETERUNIT;
                    ViewManager.VehicleView.TireSize = selectedVehicle.TIRESIZE;

                    // A null or zero-length picture clears the image.
                    if (selectedVehicle.PICTURE != null && selectedVehicle.PICTURE.GetLength(0) != 0)
                    {
                        try
                        {
                            Bitmap bitmap = new Bitmap(new MemoryStream(selectedVehicle.PICTURE));
                            ImageExtensions.NormalizeOrientation(bitmap);

                            ViewManager.VehicleView.VehicleImage = bitmap;
                        }
                        catch (ArgumentException)
                        {
                            // Bitmap throws ArgumentException for unreadable image data. The
                            // message is shown and the previous image stays in place.
                            MessageBoxInformation.Show("Vehicle Manager was unable to identify the picture file format. Please select a valid picture file.", "Invalid picture format");
                        }
                    }
                    else
                    {
                        ViewManager.VehicleView.VehicleImage = null;
                    }

                    ViewManager.VehicleView.IsActive = selectedVehicle.STATUS == 1;
                    ViewManager.VehicleView.LicenseRenewal = selectedVehicle.LICENSERENEWAL;
                    ViewManager.VehicleView.INSURANCECOMPANY = selectedVehicle.INSURANCECOMPANY;
                    ViewManager.VehicleView.InsuranceAccount = selectedVehicle.INSURANCEACCOUNT;
                    ViewManager.VehicleView.InsurancePremium = selectedVehicle.INSURANCEPREMIUM;
                    ViewManager.VehicleView.InsuranceDueDate = selectedVehicle.INSURANCEDUEDATE;
                    ViewManager.VehicleView.CurrentOdometer = selectedVehicle.ODOMETERREADING;
                    ViewManager.VehicleView.ENGINE = selectedVehicle.ENGINE;
                    ViewManager.VehicleView.Transmission = selectedVehicle.TRANSMISSION;
                    ViewManager.VehicleView.Notes = selectedVehicle.NOTES;
                    ViewManager.VehicleView.VehicleNumber = selectedVehicle.VEHICLENUMBER;
                    ViewManager.VehicleView.VehicleLabel = "Selected Vehicle: " + selectedVehicle.MODELYEAR.ToString(CultureInfo.CurrentCulture) + " " + selectedVehicle.MAKE.ToString(CultureInfo.CurrentCulture) + " " + selectedVehicle.MODEL.ToString(CultureInfo.CurrentCulture);

                    ViewManager.VehicleView.Invalidate();
                    ViewManager.VehicleView.Update();

                    ViewManager.VehicleView.SelectedDepartment = new PickListItem(selectedVehicle.DEPT_ID, string.Empty);
                    ViewManager.VehicleView.SelectedVehicleType = new PickListItem(selectedVehicle.TYPE_ID, string.Empty);

                    this.setPersonnelValue();

                    // RecordNumber and RecordType are set before Build so the attachment list
                    // belongs to this vehicle.
                    ViewManager.VehicleView.FileAttachmentControl.RecordNumber = selectedVehicle.VEHICLEID;
                    ViewManager.VehicleView.FileAttachmentControl.RecordType = "Vehicle";
                    ViewManager.VehicleView.FileAttachmentControl.Build();

                    // Record locks held by this client are released once the new selection is
                    // shown.
                    Utilities.ReleaseRecordLocks(TelreRo.Common.AppSettings.Default.ClientGUID);
                }
            }
            finally
            {
                ViewManager.VehicleView.LoadingVehicleInfo = false;
                ViewManager.VehicleView.IsDirty = false;
            }
        }

        /// <summary>
        /// Save the view fields into the model fields
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void updateModel(object sender, EventArgs e)
        {
            // check user is a full access user
            try
            {
                // A read-only login ends the save with a message before any field is copied.
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Edit writes back into the selected vehicle. New fills a fresh Vehicle that is
            // inserted further down.
            if (this.mode == EntryMode.Edit)
            {
                this.vehicle = ViewManager.VehicleView.SelectedVehicle;

                // the Selected Vehicle will be null if vehicle is not selected. This logic is in place to prevent the application from crashing on a null object refernce.
                if (this.vehicle == null)
                {
                    MessageBoxInformation.Show("A vehicle must be selected to perform this operation", "Select vehicle");
                    return;
                }
            }
            else
            {
                this.vehicle = new Vehicle();
            }

            this.vehicle.VIN = ViewManager.VehicleView.VIN;
            this.vehicle.MAKE = ViewManager.VehicleView.Make;
            this.vehicle.MODEL = ViewManager.VehicleView.Model;

            try
            {
                // A bad model year only shows a message. The save continues, and this save does
                // not change the model year.
                this.vehicle.MODELYEAR = ViewManager.VehicleView.MODELYEAR;
            }
            catch (FormatException)
            {
                MessageBoxInformation.Show("Please enter the model year in a 4 digit year format. For example: 2014, 2019, etc.", "Incorrect format - Model Year");
            }

            this.vehicle.LICENSENUMBER = ViewManager.VehicleView.LicenseNumber;
            this.vehicle.EXTERIORCOLOR = ViewManager.VehicleView.ExteriorColor;
            this.vehicle.LICENSERENEWAL = ViewManager.VehicleView.LicenseRenewal;
            this.vehicle.INSURANCECOMPANY = ViewManager.VehicleView.INSURANCECOMPANY;
            this.vehicle.INSURANCEACCOUNT = ViewManager.VehicleView.InsuranceAccount;
            this.vehicle.ODOMETERUNIT = ViewManager.VehicleView.OdometerUnit;
            this.vehicle.TIRESIZE = ViewManager.VehicleView.TireSize;
            this.vehicle.TYPE_ID = ViewManager.VehicleView.SelectedVehicleType.PickListValueID;
            this.vehicle.DEPT_ID = ViewManager.VehicleView.SelectedDepartment.PickListValueID;

            try
            {
                // Format errors in premium and odometer escape as typed exceptions and end the
                // save. Fields already assigned stay on the model without being written.
                this.vehicle.INSURANCEPREMIUM = ViewManager.VehicleView.InsurancePremium;
            }
            catch (FormatException)
            {
                throw new InsurancePremiumFormatException();
            }

            this.vehicle.INSURANCEDUEDATE = ViewManager.VehicleView.InsuranceDueDate;

            try
            {
                this.vehicle.ODOMETERREADING = ViewManager.VehicleView.CurrentOdometer;
            }
            catch (FormatException)
            {
                throw new CurrentOdometerFormatException();
            }

            this.vehicle.ENGINE = ViewManager.VehicleView.ENGINE;
            this.vehicle.TRANSMISSION = ViewManager.VehicleView.Transmission;
            this.vehicle.NOTES = ViewManager.VehicleView.Notes;
            this.vehicle.VEHICLENUMBER = ViewManager.VehicleView.VehicleNumber;
            this.vehicle.PERSONNEL_ID = ViewManager.VehicleView.SelectedPersonItem.PersonnelID;

            if (this.mode == EntryMode.Edit)
            {
                this.vehicle.Update();
            }

            if (this.mode == EntryMode.New)
            {
                // The 50-vehicle limit applies only to inserts and is checked after all fields are
                // copied, so refusing leaves the new Vehicle filled but unsaved.
                if (ViewManager.VehicleView.VehicleCount >= 50)
                {
                    MessageBox.Show("The Professional Edition of Vehicle Manager allows you to manage up to 50 vehicles.  To manage an unlimited number of vehicles, consider upgrading to the Fleet Edition.");
                    return;
                }

                // In New mode Update returns the new row id, which the attachment save below
                // needs.
                this.vehicle.VEHICLEID = this.vehicle.Update();
                ViewManager.VehicleView.AddVehicleToListView(this.vehicle);
            }

            try
            {
                // Attachments are saved under the vehicle id, so they follow the record save. For
                // a new vehicle this is the id just returned.
                ViewManager.VehicleView.FileAttachmentControl.RecordNumber = this.vehicle.VEHICLEID;
                ViewManager.VehicleView.FileAttachmentControl.RecordType = "Vehicle";
                ViewManager.VehicleView.FileAttachmentControl.Save(true);
            }
            catch (FileInUseException)
            {
                // A locked attachment only shows a message; the vehicle record is already saved at
                // this point.
                string caption = "File in use.";
                string message = "A file attachment is in use by another application. Please close the file and try again.";
                MessageBoxInformation.Show(message, caption);
            }

            // The saved vehicle becomes the selection, and the dirty flag is cleared last, after
            // all view writes.
            ViewManager.VehicleView.SelectedVehicle = this.vehicle;
            ViewManager.VehicleView.CurrentOdometer = this.vehicle.ODOMETERREADING;
            ViewManager.VehicleView.IsDirty = false;
        }

        /// <summary>
        /// Check if the form is dirty and needs saved before doing something.
        /// Gives the user the chance to save the current record.
        /// </summary>
        private void checkIfFormNeedsSaved()
        {
            // With no selection, or one without rows, neither prompt appears.
            if (ViewManager.VehicleView.SelectedVehicle == null || ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
            {
                // Nothing to save, return
                return;
            }

            string caption = "Save Changes?";
            string message = "The current vehicle has been updated. Would you like to save the changes?";

            // Check if the vehicle form is dirty
            if (ViewManager.VehicleView.IsDirty)
            {
                // The two prompts are separate; answering Yes to both runs updateModel twice.
                if (MessageBoxYesNoQuestion.Show(message, caption) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.updateModel(null, null);
                }
            }

            // Check if any files related to the vehicle were updated
            if (ViewManager.VehicleView.FileAttachmentControl.ContainsUpdatedFiles)
            {
                message = "A file attachment for the current vehicle has been updated. Would you like to save the changes?";
                if (MessageBoxYesNoQuestion.Show(message, caption) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.updateModel(null, null);
                }
            }
        }

        /// <summary>
        /// Set the new entry button clicked from the view to new mode
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void newVehicle(object sender, EventArgs e)
        {
            // The save prompt runs before the access check and before the fields are cleared for
            // the new entry.
            checkIfFormNeedsSaved();

            // check user is a full access user
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            this.mode = EntryMode.New;
            clearDataEntryFields();
        }

        /// <summary>
        /// Clears the data entry fields.
        /// </summary>
        private static void clearDataEntryFields()
        {
            // Static because it only touches the view. Model year and both dates default to today,
            // and RecordNumber 0 is used while no vehicle id exists yet.
            ViewManager.VehicleView.VehicleNumber = string.Empty;
            ViewManager.VehicleView.VIN = string.Empty;
            ViewManager.VehicleView.Make = string.Empty;
            ViewManager.VehicleView.Model = string.Empty;
            ViewManager.VehicleView.MODELYEAR = DateTime.Today.Year;
            ViewManager.VehicleView.LicenseNumber = string.Empty;
            ViewManager.VehicleView.ExteriorColor = string.Empty;
            ViewManager.VehicleView.LicenseRenewal = DateTime.Today;
            ViewManager.VehicleView.INSURANCECOMPANY = string.Empty;
            ViewManager.VehicleView.InsuranceAccount = string.Empty;
            ViewManager.VehicleView.InsurancePremium = 0;
            ViewManager.VehicleView.InsuranceDueDate = DateTime.Today;
            ViewManager.VehicleView.ENGINE = string.Empty;
            ViewManager.VehicleView.Transmission = string.Empty;
            ViewManager.VehicleView.Notes = string.Empty;
            ViewManager.VehicleView.CurrentOdometer = 0;
            ViewManager.VehicleView.VehicleNumber = string.Empty;
            ViewManager.VehicleView.TireSize = string.Empty;
            ViewManager.VehicleView.VehicleImage = null;

            ViewManager.VehicleView.EnableDataEntry = true;
            ViewManager.VehicleView.EnableSave = true;
            ViewManager.VehicleView.FileAttachmentControl.RecordNumber = 0;
            ViewManager.VehicleView.FileAttachmentControl.RecordType = "Vehicle";
            ViewManager.VehicleView.FileAttachmentControl.Build();
        }

        /// <summary>
        /// Read the selected vehicle's ID, use the model to delete the record from the database
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void deleteVehicle(object sender, EventArgs e)
        {
            // check user is a full access user
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            this.vehicle = ViewManager.VehicleView.SelectedVehicle;
            if (this.vehicle == null)
            {
                MessageBoxInformation.Show("A vehicle must be selected to perform this operation", "Select vehicle");
                return;
            }

            this.vehicle.Remove();
        }

        /// <summary>
        /// A new picture for the vehicle was made, insert it into the database
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void Picture_ImageChanged(object sender, EventArgs e)
        {
            // check user is a full access user
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // The save runs first so that a vehicle in New mode exists and is selected before the
            // picture is attached.
            this.updateModel(null, null);
            this.vehicle = ViewManager.VehicleView.SelectedVehicle;

            if (this.vehicle == null)
            {
                throw new ApplicationException("Vehicle has not been selected.");
            }

            // The sender carries the picture file path as its string form.
            if (!File.Exists(sender.ToString()))
            {
                throw new ApplicationException("The file could not be found");
            }

            try
            {
                // Setting PICTUREFILEPATH must fill PICTURE, since the bitmap is built from
                // PICTURE right after.
                this.vehicle.PICTUREFILEPATH = sender.ToString();
                Bitmap bitmap = new Bitmap(new MemoryStream(this.vehicle.PICTURE));
                ImageExtensions.NormalizeOrientation(bitmap);

                ViewManager.VehicleView.VehicleImage = bitmap;
            }
            catch (ArgumentException)
            {
                MessageBoxInformation.Show("Vehicle Manager was unable to identify the picture file format.  Please select a valid picture file.", "Invalid picture format");
            }
        }

        /// <summary>
        /// Clear the picture from the model and view
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void Picture_ClearImage(object sender, EventArgs e)
        {
            // check user is a full access user
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // A vehicle still in New mode is saved first so there is a selected record to clear.
            if (this.mode == EntryMode.New)
            {
                this.updateModel(null, null);
            }

            this.vehicle = ViewManager.VehicleView.SelectedVehicle;
            if (this.vehicle == null)
            {
                throw new ApplicationException("Vehicle has not been selected.");
            }

            this.vehicle.PICTURE = null;
            // Save writes only the cleared picture; other form fields are not copied into the
            // model here.
            this.vehicle.Save();

            ViewManager.VehicleView.VehicleImage = null;
        }

        /// <summary>
        /// Once a vehicle removed, if no more exist disable delete and saving
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            // Controls are disabled only once the last vehicle is gone.
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ViewManager.VehicleView.EnableDataEntry = false;
                ViewManager.VehicleView.EnableSave = false;
                ViewManager.VehicleView.EnableDelete = false;
            }
        }

        /// <summary>
        /// When a new vehicle is added enable delete
        /// </summary>
        /// <param name="sender">The object raising the event</param>
        /// <param name="e">EventArgs passed from the control</param>
        private void CurrentVehicles_VehicleAdded(object sender, EventArgs e)
        {
            ViewManager.VehicleView.EnableDelete = true;
        }

        /// <summary>
        /// Handles the PersonUpdated event of the PERSONNEL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PERSONNEL_PersonUpdated(object sender, EventArgs e)
        {
            // The driver is reselected from the stored value after the combo reloads. The dirty
            // flag is then cleared because the reload is not a user edit; the added and deleted
            // handlers do the same.
            this.loadPersonnelCombo();
            this.setPersonnelValue();
            ViewManager.VehicleView.IsDirty = false;
        }

        /// <summary>
        /// Handles the PersonDeleted event of the PERSONNEL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PERSONNEL_PersonDeleted(object sender, EventArgs e)
        {
            this.loadPersonnelCombo();
            this.setPersonnelValue();
            ViewManager.VehicleView.IsDirty = false;
        }

        /// <summary>
        /// Handles the PersonAdded event of the PERSONNEL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PERSONNEL_PersonAdded(object sender, EventArgs e)
        {
            this.loadPersonnelCombo();
            this.setPersonnelValue();
            ViewManager.VehicleView.IsDirty = false;
        }

        /// <summary>
        /// Loads the vehicle types combo.
        /// </summary>
        private void loadVehicleTypesCombo()
        {
            // retain selection
            PickListItem selectedItem = ViewManager.VehicleView.SelectedVehicleType;

            // reload combo
            PickListValues vehicleTypes = new PickListValues();
            vehicleTypes.LoadVehicleTypes();

            // the defaultview for the table inside the collection always has unsaved records
            // so this gets added before loading the combo and is not seen as a pending unsaved change
            // which would cause warning dialogs to appear
            System.Data.DataRow row = vehicleTypes.DefaultView.Table.NewRow();
            row["PickListValueID"] = DBNull.Value;
            row["DisplayText"] = string.Empty;
            vehicleTypes.DefaultView.Table.Rows.Add(row);

            vehicleTypes.Sort = "DisplayText ASC";
            // Loading replaces the combo's items, so the selection read above is restored right
            // after.
            ViewManager.VehicleView.LoadVehicleTypeCombo(vehicleTypes);

            // restore selection
            ViewManager.VehicleView.SelectedVehicleType = selectedItem;
        }

        /// <summary>
        /// Loads the departments combo.
        /// </summary>
        private void loadDepartmentsCombo()
        {
            // retain selection
            PickListItem selectedItem = ViewManager.VehicleView.SelectedDepartment;

            // reload combo
            PickListValues departments = new PickListValues();
            departments.LoadDepartments();

            System.Data.DataRow row = departments.DefaultView.Table.NewRow();
            row["PickListValueID"] = DBNull.Value;
            row["DisplayText"] = string.Empty;
            departments.DefaultView.Table.Rows.Add(row);

            departments.Sort = "DisplayText ASC";
            ViewManager.VehicleView.LoadDepartmentCombo(departments);

            // restore selection
            ViewManager.VehicleView.SelectedDepartment = selectedItem;
        }

        /// <summary>
        /// Loads the personnel combo.
        /// </summary>
        private void loadPersonnelCombo()
        {
            PERSONNELVIEW personnel = new PERSONNELVIEW();
            // Only active personnel are listed. No selection is kept here, so callers follow with
            // setPersonnelValue.
            personnel.LoadActive();

            System.Data.DataRow row = personnel.DefaultView.Table.NewRow();
            row["PERSONNELID"] = DBNull.Value;
            row["DISPLAYNAME"] = string.Empty;
            personnel.DefaultView.Table.Rows.Add(row);

            personnel.Sort = "DISPLAYNAME ASC";
            ViewManager.VehicleView.LoadPersonnelCombo(personnel);
        }

        /// <summary>
        /// Sets the driver value in the drivers combo on the vehicle view, since the load personnel
        /// combo method is always called after the vehicle data is loaded.  THe view should not know anything about the business rules for
        /// using the personnel combo.
        /// </summary>
        private void setPersonnelValue()
        {
            // The driver comes from the stored PERSONNEL_ID rather than the form, so an unsaved
            // driver choice is replaced.
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                int vehicleID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;

                // Load the personnelId for the selected vehicle into the personnel combo
                VEHICLE vehicle = new VEHICLE();
                vehicle.Where.VEHICLEID.Value = vehicleID;
                vehicle.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                // Only PERSONNEL_ID is fetched for this vehicle id; no other columns are loaded.
                vehicle.Query.AddResultColumn("PERSONNEL_ID");
                vehicle.Query.Load();

                ViewManager.VehicleView.SelectedPersonItem = vehicle.DriverOperator.PersonItem;
            }
        }
    }
}
