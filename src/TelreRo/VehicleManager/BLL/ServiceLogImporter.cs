/*
 * Imports service history rows from a cached CSV file into the SERVICE table. Each record's
 * vehicle is resolved against a cached list of all vehicles by vehicle number or VIN. Its service
 * description is resolved against a cached list of service items, and a new "Maintenance" item is
 * added when the description is unknown. All existing service rows are loaded once; in update mode
 * each record is compared with them by vehicle, completion date and, when present, odometer
 * reading. A match is updated in place, otherwise a new row is added, and all service changes are
 * saved together after the last record.
 */
using System;
using System.Collections;

using TelreRo.Common;
using TelreRo.Common.Csv;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	public class ServiceLogImporter : BusinessEntityImporterBase, IBusinessEntityImporter
	{
		#region Private fields

		private bool updateMatchingRecords;
		private string sourceFileErrors;
        private System.Collections.Hashtable sourceFileWarnings;
        private string sourceFileWarningsDetail;

        /// <summary>
        /// Static caches shared by every instance; BeginImporting reloads both before each run, and
        /// the properties load them on first use otherwise.
        /// </summary>
        private static VEHICLE vehicleList;
        private static SERVICEITEM serviceItemList;

        #endregion

		#region Public properties
		public string SourceFileErrors
		{
			get { return this.sourceFileErrors; }
			set { this.sourceFileErrors = value; }
		}

		public Hashtable SourceFileWarnings
		{
			get
			{
				if (this.sourceFileWarnings == null)
					this.sourceFileWarnings = new Hashtable();
				return this.sourceFileWarnings;
			}
			set { this.sourceFileWarnings = value; }
		}

		public string SourceFileWarningsDetail
		{
			get { return this.sourceFileWarningsDetail; }
			set { this.sourceFileWarningsDetail = value; }
		}
		#endregion

		public event EventHandler RecordImported;

		public event EventHandler RecordSkipped;

		public event EventHandler ImportStarted;

		public event EventHandler ImportCompleted;

		#region Constructor/destructor

		public ServiceLogImporter(bool UpdateMatchingRecords)
		{
			this.BusinessEntity = new SERVICE();
			this.updateMatchingRecords = UpdateMatchingRecords;
		}

		#endregion

		#region IBusinessEntityImporter Members

		public void BeginImporting()
		{
			if (this.ImportStarted != null)
				this.ImportStarted(null, null);
			try
			{
                // Reloaded here so vehicles and service items added since an earlier import are
                // seen by the lookups.
                InitializeVehicleList();
                InitializeServiceItemList();

				ClearImportErrorLog();
				// Fills in missing pick-list values before any service record is read.
				this.addDependentFieldValues(CsvFile);
				this.fillFromCsv(CsvFile);
			}
			finally
			{
				if (this.ImportCompleted != null)
					this.ImportCompleted(null, null);
			}
		}

		public bool CheckSourceFile()
		{
			return true;
		}
		#endregion

		#region Private Methods

        /// <summary>
        /// New service rows get no extra defaults; only the columns set in fillFromCsv are filled.
        /// </summary>
        private void setDefaultValues()
        {
        }

		private void addDependentFieldValues(CachedCsvReader CsvFile)
		{
			AddMissingPickListValues(CsvFile);
		}

		private void fillFromCsv(CachedCsvReader CsvFile)
		{
			// go through the source rows in the csv file
			CsvFile.MoveToStart();
            // All SERVICE rows are loaded once so matching scans them in memory instead of
            // querying for each record.
            SERVICE r = this.BusinessEntity as SERVICE;
            r.LoadAll();

			while (CsvFile.ReadNextRecord())
			{
				// Stays false until every lookup and conversion has succeeded, so a record that
				// fails there has no row changes to undo.
				bool rowChanged = false;
				try
				{
                    // get data from csv record
                    string strCompletionDate = this.getStringValue("Service Date");
                    string strNotes = this.getStringValue("Notes");
                    string strOdometer = this.getStringValue("Odometer Reading");
                    string strServiceDescription = this.getStringValue("Service Description");
                    string strVehicleIdentifier = this.getStringValue("VIN or Vehicle Number");

                    // convert data as necessary
                    int vehicleID = this.getVehicleID(strVehicleIdentifier);
                    int serviceID = this.getServiceID(strServiceDescription);
                    // A blank or unparseable reading becomes -1. For example "" and "abc" both
                    // give -1, and "-5" stays -5; any value below zero is treated as no reading
                    // below.
                    decimal odometerReading = ServiceLogImporter.getDecimal(strOdometer);
                    // A blank or unparseable date becomes today's date, which is then compared
                    // exactly with stored completion dates.
                    DateTime completionDate = this.getDate(strCompletionDate);

                    // check to see if row already exists
					bool insertNewRecord = true;
					// Linear scan from the first loaded row. Rows added earlier in this import sit
					// in the same set, so a repeated record later in the file can match them. On a
					// match the loop breaks with that row current, and it is the row updated
					// below.
					if (this.updateMatchingRecords && r.RowCount > 0)
					{
                        r.Rewind();

                        do
                        {
                            int existingVehicleID = r.VEHICLE_ID;
                            DateTime existingCompletionDate = r.COMPLETIONDATE;
                            float existingOdometerReading = r.COMPLETIONODOMETERREADING;
                            bool dataMatched = false;

                            // did the csv data contain an odometer reading
                            if (odometerReading >= 0)
                            {
                                // The CSV reading is cast to float before comparing, so it has to
                                // equal the stored float value exactly.
                                dataMatched = ((existingVehicleID == vehicleID) &&
                                    (existingCompletionDate == completionDate) &&
                                    (existingOdometerReading == (float) odometerReading));
                            }
                            else
                            {
                                // ignore existing odometer reading
                                dataMatched = ((existingVehicleID == vehicleID) &&
                                    (existingCompletionDate == completionDate));
                            }

                            if (dataMatched)
                            {
                                insertNewRecord = false;
                                break;
                            }
                        }
                        while (r.MoveNext());
					}

					// Set just before the first write to the entity, so the catch knows the
					// current row may hold partial changes.
					rowChanged = true;
					if (insertNewRecord)
					{
						this.BusinessEntity.AddNew();
                        // The vehicle is only written on new rows; a matched row already has this
                        // vehicle.
                        r.VEHICLE_ID = vehicleID;

						this.setDefaultValues();
					}

                    r.COMPLETIONDATE = completionDate;
                    r.SERVICEITEM_ID = serviceID;
                    r.NOTES = strNotes;
                    // A matched row keeps its stored readings when the CSV has none; a new row
                    // with no valid reading stores -1 in both columns.
                    if (insertNewRecord || odometerReading >= 0)
                    {
                        r.COMPLETIONODOMETERREADING = (float) odometerReading;
                        r.ODOMETERREADING = (float) odometerReading;
                    }

					// Raised once the row is changed in memory, before anything is written to the
					// database.
					if (this.RecordImported != null)
						this.RecordImported(null, null);
				}
				catch (Exception ex)
				{
					if (rowChanged)
						r.RejectRowChanges();
					ExceptionLogger.Log(ex.Message, ImportErrorLog);
					if (this.RecordSkipped != null)
						this.RecordSkipped(null, null);
				}
			}

            // The single save after the loop writes every staged row. An exception here escapes
            // fillFromCsv after all per-record events have fired, and BeginImporting's finally
            // still raises ImportCompleted.
            r.Save();
		}

        private int getVehicleID(string VehicleIdentifier)
        {
            // Null or empty also covers an unmapped column, because getStringValue returns an
            // empty string for it.
            if ((VehicleIdentifier == null) || (VehicleIdentifier == string.Empty))
                throw new ApplicationException("The vehicle identifier is missing or not mapped.");

            // find vehicle using vin or vehicle number
            ServiceLogImporter.VehicleList.Filter = "VEHICLENUMBER = '" + Utilities.EscapeApostrophes(VehicleIdentifier) +
                "'OR VIN = '" + Utilities.EscapeApostrophes(VehicleIdentifier) + "'";
            if (ServiceLogImporter.VehicleList.RowCount == 0)
                throw new ApplicationException("The vehicle identifier (" + VehicleIdentifier +
                    ") was not found in the database.");
            return ServiceLogImporter.VehicleList.VEHICLEID;
        }

        private int getServiceID(string ServiceName)
        {
            if ((ServiceName == null) || (ServiceName == string.Empty))
                throw new ApplicationException("The name of the service is missing or not mapped.");

            // Matches the cached service items on the whole description.
            ServiceLogImporter.ServiceItemList.Filter = "DESCRIPTION = '" + Utilities.EscapeApostrophes(ServiceName) + "'";
            // An unknown description adds a "Maintenance" item and saves it at once, so it
            // persists even if this record is later skipped or the final service save fails. It
            // stays in the cached list, so later records with the same description reuse it.
            if (ServiceLogImporter.ServiceItemList.RowCount == 0)
            {
                ServiceLogImporter.ServiceItemList.AddNew();
                ServiceLogImporter.ServiceItemList.DESCRIPTION = ServiceName;
                ServiceLogImporter.ServiceItemList.TYPE = "Maintenance";
                ServiceLogImporter.ServiceItemList.Save();
            }
            return ServiceLogImporter.ServiceItemList.SERVICEITEMID;
        }
		#endregion

        #region Public properties
        /// <summary>
        /// Loads the vehicle cache on first use if BeginImporting has not already done so.
        /// </summary>
        public static VEHICLE VehicleList
        {
            get
            {
                if (ServiceLogImporter.vehicleList == null)
                    InitializeVehicleList();
                return ServiceLogImporter.vehicleList;
            }
        }

        /// <summary>
        /// Loads the service item cache on first use if BeginImporting has not already done so.
        /// </summary>
        public static SERVICEITEM ServiceItemList
        {
            get
            {
                if (ServiceLogImporter.serviceItemList == null)
                    InitializeServiceItemList();
                return ServiceLogImporter.serviceItemList;
            }
        }
        #endregion

        #region Public Methods
        #region Source File Validation
        public static void InitializeVehicleList()
        {
            ServiceLogImporter.vehicleList = new VEHICLE();
            ServiceLogImporter.vehicleList.LoadAll();
        }

        public static void InitializeServiceItemList()
        {
            ServiceLogImporter.serviceItemList = new SERVICEITEM();
            ServiceLogImporter.serviceItemList.LoadAll();
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the trimmed value of the named column in the current CSV record, or an empty
        /// string when that column is not mapped.
        /// </summary>
        private string getStringValue(string ColumnName)
        {
            if (this.isColumnMapped(ColumnName))
                return CsvFile[this.getSourceColumnNumber(ColumnName)].ToString().Trim();
            return string.Empty;
        }

        /// <summary>
        /// True when the text parses as a date under the current culture.
        /// </summary>
        private static bool dateIsValid(string DateValue)
        {
            DateTime d;
            return DateTime.TryParse(DateValue, out d);
        }

        /// <summary>
        /// True when the text parses as a decimal under the current culture.
        /// </summary>
        private static bool decimalIsValid(string DecimalValue)
        {
            decimal d;
            return decimal.TryParse(DecimalValue, out d);
        }

        /// <summary>
        /// Parses under the current culture; -1 marks a missing reading for the matching and
        /// odometer logic in fillFromCsv.
        /// </summary>
        private static decimal getDecimal(string DecimalValue)
        {
            decimal d;
            if (decimal.TryParse(DecimalValue, out d))
            {
                return d;
            }

            // -1 is invalid because we do not accept negative numbers for odometer value
            return decimal.MinusOne;
        }

        private DateTime getDate(string DateValue)
        {
            DateTime d;
            if (DateTime.TryParse(DateValue, out d))
            {
                return d;
            }

            // defaulting to today gives the user the opportunity to change it later because the selection will
            // be fresh in their minds
            return DateTime.Today;
        }

        /// <summary>
        /// getSourceColumnNumber returns -1 for a column that has no mapping.
        /// </summary>
        private bool isColumnMapped(string ColumnName)
        {
            int columnNumber = this.getSourceColumnNumber(ColumnName);
            return (columnNumber != -1);
        }
        #endregion
    }
}
