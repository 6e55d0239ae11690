/*
 * Wraps one FUELLOG row held in a FuelLogDataSet and exposes its columns as typed properties. On
 * reading, a NULL becomes 0, -1, 1, NaN, an empty string or today, depending on the column. On
 * writing, NaN is stored as NULL. Update and Remove pass the row to FuelLogDataSet's static
 * methods. BeginOdometer's set value and the two carry-over amounts live in fields rather than the
 * row, so Update does not write them.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// One fuel log entry (a FUELLOG row)
    /// </summary>
    public class FuelLog
    {
        private FuelLogDataSet fuellogdataset;
        private DataRow fuellogdatarow;
        private float beginodometer = float.NaN;
        private float carryoverodometerchange;
        private float carryovervolume;

        #region Constructors

        public FuelLog()
        {
            // no entry has id 0: this gives an empty table with the FUELLOG columns
            fuellogdataset = new FuelLogDataSet(0, "FUELLOGID");
            // NewRow builds a detached row with the table's columns; it is not added to the
            // table's Rows here.
            fuellogdatarow = fuellogdataset.Tables[0].NewRow();
        }

        public FuelLog(int fuelLogId)
        {
            fuellogdataset = new FuelLogDataSet(fuelLogId, "FUELLOGID");
            // Rows[0] throws IndexOutOfRangeException when no entry has this id, because the
            // loaded table is then empty.
            fuellogdatarow = fuellogdataset.Tables[0].Rows[0];
        }

        #endregion

        #region Properties

        public int FuelLogId
        {
            // An unsaved entry reads as id 0, so Equals treats all unsaved entries as equal to one
            // another.
            get { return getInt("FUELLOGID", 0); }
            set { fuellogdatarow["FUELLOGID"] = value; }
        }

        public int VehicleId
        {
            get { return getInt("VEHICLE_ID", 0); }
            set { fuellogdatarow["VEHICLE_ID"] = value; }
        }

        public DateTime FillupDate
        {
            get
            {
                if (fuellogdatarow.IsNull("FILLUPDATE"))
                {
                    // A NULL date reads as today, but the row stays NULL until the setter runs.
                    return DateTime.Today;
                }
                return Convert.ToDateTime(fuellogdatarow["FILLUPDATE"], CultureInfo.CurrentCulture);
            }
            set { fuellogdatarow["FILLUPDATE"] = value; }
        }

        /// <summary>
        /// EndOdometer less OdometerChange, or the value set while they are not known
        /// </summary>
        public float BeginOdometer
        {
            get
            {
                // Example: EndOdometer 12500 and OdometerChange 300 give 12200. The stored field
                // shows only while either column is NULL, and it is NaN until set.
                if (float.IsNaN(EndOdometer) || float.IsNaN(OdometerChange))
                {
                    return beginodometer;
                }
                return EndOdometer - OdometerChange;
            }
            set { beginodometer = value; }
        }

        public float EndOdometer
        {
            get { return getFloat("ENDODOMETER"); }
            set { setFloat("ENDODOMETER", value); }
        }

        public float OdometerChange
        {
            get { return getFloat("ODOMETERCHANGE"); }
            set { setFloat("ODOMETERCHANGE", value); }
        }

        public float Volume
        {
            get { return getFloat("VOLUME"); }
            set { setFloat("VOLUME", value); }
        }

        public float Total
        {
            get { return getFloat("TOTAL"); }
            set { setFloat("TOTAL", value); }
        }

        public int ReimbursementFlag
        {
            get { return getInt("REIMBURSEMENTFLAG", 0); }
            set { fuellogdatarow["REIMBURSEMENTFLAG"] = value; }
        }

        public bool IsBusinessExpense
        {
            // A NULL flag counts as true here and in IsCompleteFillUp; the row stores 1 or 0.
            get { return getInt("ISBUSINESSEXPENSE", 1) == 1; }
            set { fuellogdatarow["ISBUSINESSEXPENSE"] = value ? 1 : 0; }
        }

        public bool IsCompleteFillUp
        {
            get { return getInt("ISCOMPLETEFILLUP", 1) == 1; }
            set { fuellogdatarow["ISCOMPLETEFILLUP"] = value ? 1 : 0; }
        }

        public int Brand_ID
        {
            // A NULL id reads as -1, as with the other *_ID properties below, while VehicleId
            // reads 0.
            get { return getInt("BRAND_ID", -1); }
            set { fuellogdatarow["BRAND_ID"] = value; }
        }

        public int FuelGrade_ID
        {
            get { return getInt("FUELGRADE_ID", -1); }
            set { fuellogdatarow["FUELGRADE_ID"] = value; }
        }

        public int StateProvince_ID
        {
            get { return getInt("STATEPROVINCE_ID", -1); }
            set { fuellogdatarow["STATEPROVINCE_ID"] = value; }
        }

        public int Driver_ID
        {
            get { return getInt("DRIVER_ID", -1); }
            set { fuellogdatarow["DRIVER_ID"] = value; }
        }

        public string Notes
        {
            // NULL reads as an empty string, since DBNull.ToString returns one.
            get { return fuellogdatarow["NOTES"].ToString(); }
            set { fuellogdatarow["NOTES"] = value; }
        }

        /// <summary>
        /// Odometer change of the partial fill-ups carried into this complete one (FUELLOG.UpdateForPartialFillUps)
        /// </summary>
        public float CarryOverOdometerChange
        {
            get { return carryoverodometerchange; }
            set { carryoverodometerchange = value; }
        }

        /// <summary>
        /// Volume of the partial fill-ups carried into this complete one (FUELLOG.UpdateForPartialFillUps)
        /// </summary>
        public float CarryOverVolume
        {
            get { return carryovervolume; }
            set { carryovervolume = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts or updates the entry
        /// </summary>
        /// <returns>the FuelLogId</returns>
        public int Update()
        {
            // A nonzero result is copied into FUELLOGID; on 0 the id already in the row is
            // returned unchanged.
            int result = FuelLogDataSet.Update(fuellogdatarow);
            if (result != 0)
            {
                FuelLogId = result;
            }
            return FuelLogId;
        }

        public void Remove()
        {
            FuelLogDataSet.Remove(fuellogdatarow);
        }

        public override bool Equals(object obj)
        {
            FuelLog fuelLog = obj as FuelLog;
            // Only the ids are compared; GetHashCode uses the same id, so the two agree.
            return fuelLog != null && FuelLogId == fuelLog.FuelLogId;
        }

        public override int GetHashCode()
        {
            return FuelLogId.GetHashCode();
        }

        private int getInt(string column, int nullValue)
        {
            if (fuellogdatarow.IsNull(column))
            {
                return nullValue;
            }
            return Convert.ToInt32(fuellogdatarow[column], CultureInfo.CurrentCulture);
        }

        private float getFloat(string column)
        {
            if (fuellogdatarow.IsNull(column))
            {
                // NaN lets callers tell NULL from 0; test it with float.IsNaN, since NaN == NaN is
                // false.
                return float.NaN;
            }
            return Convert.ToSingle(fuellogdatarow[column], CultureInfo.CurrentCulture);
        }

        // an empty number (NaN) is kept as NULL, as it is read back
        private void setFloat(string column, float value)
        {
            // The cast to object lets the conditional choose between DBNull and a boxed float.
            fuellogdatarow[column] = float.IsNaN(value) ? (object)DBNull.Value : value;
        }

        #endregion
    }
}
