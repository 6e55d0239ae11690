using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    using TelreRo.VehicleMaintenance.DataAccess;
    using TelreRo.VehicleManager.BLL;

    /// <summary>
    /// A vehicle (VEHICLE row) as the presenters and the business classes use it.
    /// </summary>
    public class Vehicle : VEHICLE
    {
        #region Class Member Declarations

        /// <summary>
        /// Shared by the whole application, not per instance.
        /// </summary>
        private static Vehicle selectedvehicle;

        /// <summary>
        /// These events are static. Every handler hears about every vehicle, and subscribers stay
        /// referenced until they unsubscribe.
        /// </summary>
        public static event EventHandler VehicleAdded;
        public static event EventHandler VehicleUpdated;
        public static event EventHandler VehicleRemoved;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new vehicle, not yet saved, active as an imported one is
        /// </summary>
        public Vehicle()
        {
            this.AddNew();
            this.STATUS = 1;
        }

        /// <summary>
        /// Loads the vehicle with the given id
        /// </summary>
        public Vehicle(int vehicleId)
        {
            this.LoadByPrimaryKey(vehicleId);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The vehicle chosen in the vehicle view
        /// </summary>
        public static Vehicle SelectedVehicle
        {
            get { return selectedvehicle; }
            set { selectedvehicle = value; }
        }

        /// <summary>
        /// Setting the picture file reads the file into PICTURE and saves it
        /// </summary>
        public override string PICTUREFILEPATH
        {
            get { return base.PICTUREFILEPATH; }
            set
            {
                // Every assignment writes to the database at once. If the file cannot be read as
                // an image, the path is already set but PICTURE is unchanged and nothing is saved.
                base.PICTUREFILEPATH = value;
                this.PICTURE = ReadBitmap2ByteArray(value, true);
                this.Save();
            }
        }

        /// <summary>
        /// The highest ending odometer of the vehicle's fuel log
        /// </summary>
        public float MaxFuelEndOdometer
        {
            get { return VehicleDataSet.MaxOdometer(this.VEHICLEID); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts or updates the vehicle
        /// </summary>
        /// <returns>the VEHICLEID</returns>
        public int Update()
        {
            // The row state is read before Save so the right event fires for an insert versus an
            // update.
            bool isNew = this.RowState() == DataRowState.Added;
            this.Save();
            // Copied to a local so an unsubscribe between the check and the call cannot leave a
            // null delegate.
            EventHandler handler = isNew ? VehicleAdded : VehicleUpdated;
            if (handler != null)
            {
                handler(this, null);
            }
            return this.VEHICLEID;
        }

        /// <summary>
        /// Deletes the vehicle
        /// </summary>
        public void Remove()
        {
            this.MarkAsDeleted();
            this.Save();
            if (VehicleRemoved != null)
            {
                VehicleRemoved(this, null);
            }
        }

        /// <summary>
        /// Adds one service schedule per item of the template, with the item's frequencies,
        /// next due one period from today and from the current odometer reading
        /// </summary>
        public void ApplyTemplate(ServiceTemplate serviceTemplate)
        {
            foreach (ServiceTemplateItem item in serviceTemplate.ServiceTemplateItems)
            {
                ServiceSchedule schedule = new ServiceSchedule();
                schedule.Vehicle = this;
                schedule.ServiceItemId = item.ServiceItemId;
                schedule.CalendarFrequency = item.FrequencyTime;
                schedule.OdometerFrequency = Convert.ToInt64(item.FrequencyOdometer, CultureInfo.CurrentCulture);
                schedule.CalendarReminderFrequency = item.CalendarReminderFrequency;
                schedule.OdometerReminderFrequency = Convert.ToInt64(item.OdometerReminderFrequency, CultureInfo.CurrentCulture);
                // The first due date counts one period from today, not from any past service.
                schedule.NextDueDate = SERVICESCHEDULES.IncrementDate(DateTime.Today, item.FrequencyTime);
                // With a reading of 45000 and a frequency of 5000 the next service is due at
                // 50000. The cast drops any fraction of the reading.
                schedule.NextDueOdometer = (long)this.ODOMETERREADING + schedule.OdometerFrequency;
                schedule.Update();
            }
        }

        public static Image resizeImage(Bitmap image)
        {
            return Picture.resizeImage(image);
        }

        /// <summary>
        /// Reads a picture file into JPEG bytes
        /// </summary>
        public static byte[] ReadBitmap2ByteArray(string fileName, bool resize)
        {
            // Disposing the bitmap releases the file once its bytes are copied.
            using (Bitmap bitmap = new Bitmap(fileName))
            {
                return ReadBitmap2ByteArray(bitmap, resize);
            }
        }

        /// <summary>
        /// Turns a bitmap into JPEG bytes, made to fit 300 x 300 first when resize is set
        /// </summary>
        public static byte[] ReadBitmap2ByteArray(Bitmap bitmap, bool resize)
        {
            Image image = resize ? resizeImage(bitmap) : bitmap;
            using (MemoryStream stream = new MemoryStream())
            {
                // JPEG encoding is lossy, so every stored picture is re-encoded even when resize
                // is false.
                image.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        #endregion
    }
}
