/*
 * Imports fuel-log rows from the shared CSV reader into a FUELLOGForImport entity, using the base
 * class's column mapping and conversions. BeginImporting raises ImportStarted, reloads the vehicle
 * cache, clears the error log, adds missing pick-list values and then reads every record;
 * ImportCompleted is raised even if one of those steps throws. For each record the vehicle is
 * resolved from its VIN or vehicle number. When updating is enabled, an existing row with the same
 * vehicle, date and ending odometer is reused instead of adding a new one. A failing record has
 * its row edits rejected, is logged and raises RecordSkipped, and the remaining rows are saved
 * together at the end.
 */
using System;
using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;
using System.Collections;
using System.Text.RegularExpressions;

namespace TelreRo.VehicleManager.BLL
{
    public class FuelLogImporter : BusinessEntityImporterBase, IBusinessEntityImporter
    {

        /// <summary>
        /// When true, a CSV record that matches a loaded row overwrites that row instead of adding
        /// a new one.
        /// </summary>
        private bool updateMatchingRecords;

        private string sourceFileErrors;
        private System.Collections.Hashtable sourceFileWarnings;
        private string sourceFileWarningsDetail;
        /// <summary>
        /// Static vehicle cache used to resolve the vehicle identifier column; it is shared by all
        /// importers and reloaded at the start of each import.
        /// </summary>
        private static VEHICLE vehicleList;

        /// <summary>
        /// These events are raised with a null sender and null arguments, so handlers can only
        /// count or react to progress.
        /// </summary>
        public event EventHandler RecordImported;
        public event EventHandler RecordSkipped;
        public event EventHandler ImportStarted;
        public event EventHandler ImportCompleted;

        /// <summary>
        /// Starts with an empty FUELLOGForImport; fillFromCsv loads all existing fuel-log rows into
        /// it.
        /// </summary>
        public FuelLogImporter(bool UpdateMatchingRecords)
        {
            BusinessEntity = new FUELLOGForImport();
            updateMatchingRecords = UpdateMatchingRecords;
        }

        #region IBusinessEntityImporter Members

        public void BeginImporting()
        {
            if (ImportStarted != null)
            {
                ImportStarted(null, null);
            }

            try
            {
                InitializeVehicleList();
                ClearImportErrorLog();
                // Pick-list values must exist before rows are copied, otherwise those columns
                // would be skipped as missing.
                addDependentFieldValues(CsvFile);
                fillFromCsv(CsvFile);
            }
            finally
            {
                if (ImportCompleted != null)
                {
                    ImportCompleted(null, null);
                }
            }
            
        }

        /// <summary>
        /// Always reports the source file as acceptable.
        /// </summary>
        public bool CheckSourceFile()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// New rows start as business expenses and complete fill-ups; mapped CSV columns copied
        /// afterwards can override both values.
        /// </summary>
        private void setDefaultValues()
        {
            ((FUELLOGForImport)BusinessEntity).ISBUSINESSEXPENSE = true;
            ((FUELLOGForImport)BusinessEntity).ISCOMPLETEFILLUP = true;
        }

        private void addDependentFieldValues(CachedCsvReader CsvFile)
        {
            AddMissingPickListValues(CsvFile);
        }

        private void fillFromCsv(CachedCsvReader CsvFile)
        {
            // Rewinds the reader so that reading starts from the first record.
            CsvFile.MoveToStart();
            ((FUELLOGForImport)BusinessEntity).LoadAll();
            while (CsvFile.ReadNextRecord())
            {
                // Set only once the entity's current row is about to be edited, so a record that
                // fails earlier, for example on an unknown vehicle, leaves nothing to reject.
                bool rowTouched = false;
                try
                {
                    String columnValue = getStringValue("Fill Up Date");

                    String sourceOdometerChange = getStringValue("Odometer Change");
                    String sourceVolume = getStringValue("Volume");
                    String sourceEndOdometer = getStringValue("Ending Odometer");
                    String VIN = getStringValue("VIN or Vehicle Number");
                    String sourceTotal = getStringValue("Total Cost");
                    String sourcePricePerUnit = getStringValue("Price Per Unit");

                    // Throws when the identifier is empty or unknown, which skips the whole
                    // record.
                    int VehicleID = getVehicleID(VIN);
                    // Numbers that cannot be parsed come back as -1, which the later checks treat
                    // as missing.
                    float endOdometer = (float)getDecimal(sourceEndOdometer);
                    decimal odometerChange = getDecimal(sourceOdometerChange);
                    decimal volume = getDecimal(sourceVolume);
                    decimal total = getDecimal(sourceTotal);
                    decimal pricePerUnit = getDecimal(sourcePricePerUnit);
                    DateTime fillUpDate = getDate(columnValue);

                    bool createNewRecord = true;

                    // Scans all loaded rows for each record. With an end reading, the vehicle,
                    // date and end reading must all match; without one, the vehicle and date are
                    // enough. A match leaves that row current, so the copy below overwrites it.
                    if (updateMatchingRecords && BusinessEntity.RowCount > 0)
                    {
                        ((FUELLOGForImport)BusinessEntity).Rewind();
                        do
                        {
                            int tableVehicleID = ((FUELLOGForImport)BusinessEntity).VEHICLE_ID;
                            DateTime tableFillUpDate = ((FUELLOGForImport)BusinessEntity).FILLUPDATE;
                            float tableEndOdometer = ((FUELLOGForImport)BusinessEntity).ENDODOMETER;

                            if (endOdometer >= 0)
                            {
                                if ((tableVehicleID == VehicleID) && (tableFillUpDate == fillUpDate) && (tableEndOdometer == endOdometer))
                                {
                                    createNewRecord = false;
                                    break;
                                }
                            }
                            else
                            {
                                if ((tableVehicleID == VehicleID) && (tableFillUpDate == fillUpDate))
                                {
                                    createNewRecord = false;
                                    break;
                                }
                            }
                        } while (((FUELLOGForImport)BusinessEntity).MoveNext());
                    }
                    rowTouched = true;
                    if (createNewRecord)
                    {
                        // New rows get their vehicle id here because the copy step skips
                        // VehIDField columns.
                        BusinessEntity.AddNew();
                        ((FUELLOGForImport)BusinessEntity).VEHICLE_ID = VehicleID;
                        setDefaultValues();
                    }

                    CopyCsvRowToBusinessEntity(BusinessEntity);

                    // Fills a missing total from volume times unit price, for example 12.5 x 1.60
                    // = 20.00; if either value is missing, the total stays as copied, and
                    // PrepareToSave later sets a null total to 0.
                    if (total == -1)
                    {
                        if (volume != -1 && pricePerUnit != -1)
                        {
                            total = volume * pricePerUnit;
                            ((FUELLOGForImport)BusinessEntity).TOTAL = (float)total;
                        }
                    }

                    if (RecordImported != null)
                    {
                        RecordImported(null, null);
                    }
                }
                catch (Exception e)
                {
                    // Undoes the edits on the current row, whether it is new or a matched existing
                    // row, so a half-copied record is not saved.
                    if (rowTouched)
                    {
                        ((FUELLOGForImport)BusinessEntity).RejectRowChanges();
                    }
                    ExceptionLogger.Log(e.Message, ImportErrorLog);
                    if (RecordSkipped != null)
                    {
                        RecordSkipped(null, null);
                    }
                }
            }
            ((FUELLOGForImport)BusinessEntity).Save();
        }

        /// <summary>
        /// Matches the identifier against either the vehicle number or the VIN in the cached list
        /// and returns VEHICLEID from the current row; an empty or unmatched identifier throws,
        /// which skips the record.
        /// </summary>
        private int getVehicleID(string VehicleIdentifier)
        {
            if (String.IsNullOrEmpty(VehicleIdentifier))
            {
                throw new ApplicationException("The vehicle identifier is missing or not mapped.");
            }
            VehicleList.Filter =
                    "VEHICLENUMBER = '" + Utilities.EscapeApostrophes(VehicleIdentifier)
                    + "'OR VIN = '" + Utilities.EscapeApostrophes(VehicleIdentifier) + "'";
            if (VehicleList.RowCount == 0)
            {
                throw new ApplicationException("The vehicle identifier (" + VehicleIdentifier + ") was not found in the database.");
            }
            return VehicleList.VEHICLEID;
        }

        #region Private Properties

        public string SourceFileErrors
        {
            get { return sourceFileErrors; }
            set { sourceFileErrors = value; }
        }

        /// <summary>
        /// Created on first read, so callers never get null.
        /// </summary>
        public System.Collections.Hashtable SourceFileWarnings
        {
            get
            {
                if (sourceFileWarnings == null)
                {
                    sourceFileWarnings = new Hashtable();
                }
                return sourceFileWarnings;
            }
            set { sourceFileWarnings = value; }
        }

        public string SourceFileWarningsDetail
        {
            get { return sourceFileWarningsDetail; }
            set { sourceFileWarningsDetail = value; }
        }

        /// <summary>
        /// Loads the cache on first use if BeginImporting has not already done so.
        /// </summary>
        public static VEHICLE VehicleList
        {
            get
            {
                if (vehicleList == null)
                {
                    InitializeVehicleList();
                }
                return FuelLogImporter.vehicleList;
            }
        } 
        #endregion

        #region Protected Functions

        public static void InitializeVehicleList()
        { 
            vehicleList = new VEHICLE();
            vehicleList.LoadAll();
        }

        /// <summary>
        /// Returns the trimmed text of the column mapped to this label in the current record, or
        /// empty text when the label is not mapped.
        /// </summary>
        private string getStringValue(string ColumnName)
        {
            if (isColumnMapped(ColumnName))
            {
                return CsvFile[getSourceColumnNumber(ColumnName)].ToString().Trim();
            }
            return String.Empty;
        }

        /// <summary>
        /// Strips everything but digits, dots and commas before parsing, so "12.5 L" gives 12.5 and
        /// "-5" gives 5; empty or unparsable text gives -1.
        /// </summary>
        private static decimal getDecimal(string DecimalValue)
        {
            decimal retVal;
            if(decimal.TryParse(Regex.Replace(DecimalValue, "[^.,0-9]", ""), out retVal))
            {
                return retVal;
            }
            return -1;
        }
        /// <summary>
        /// An empty or unparsable date falls back to today, the same default the entity uses for a
        /// null date.
        /// </summary>
        private DateTime getDate(string DateValue)
        {
            DateTime retVal;
            if (DateTime.TryParse(DateValue, out retVal))
            {
                return retVal;
            }
            return DateTime.Today;
        }

        private bool isColumnMapped(string ColumnName)
        {
            return getSourceColumnNumber(ColumnName) != -1;
        }
        #endregion
    }
}
