/*
 * Wraps a service-schedule record that is loaded through Firebird stored procedures. Those
 * procedures add view-only columns (status, description, completion date, odometer unit) to the
 * table's own fields. Loads go by vehicle or schedule ID, and the KeyValuesOnly flag picks one of
 * two procedures. Save writes the table, reloads the full procedure row by ID to copy the view
 * columns back, then raises static update or delete notifications based on the row state captured
 * before saving. Getters turn null dates into DateTime.MinValue and null or negative odometers
 * into 0, and two static helpers parse calendar frequency text such as "Every 3 Months" or "2
 * Weeks Before Due".
 */
using System;
using System.Data;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{

    /// <summary>
    /// Summary description for SERVICESCHEDULEWITHSTATUS.
    /// </summary>
    public class ServiceScheduleWithStatus : _SERVICESCHEDULE
    {
        /// <summary>
        /// Static, so one subscription hears about saves from every ServiceScheduleWithStatus
        /// instance; Save raises it with this instance as sender and null event args.
        /// </summary>
        public static event EventHandler ServiceScheduleUpdated;
        /// <summary>
        /// Also static; Save raises it when the row was Deleted or Detached before saving.
        /// </summary>
        public static event EventHandler ServiceScheduleDeleted;

        /// <summary>
        /// Every instance, including the temporary one built in mergeFieldsFromView, uses the
        /// shared application database connection.
        /// </summary>
        public ServiceScheduleWithStatus()
        {
            this.ConnectionString = Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Runs the named procedure with no parameters, unlike the ID loaders below.
        /// </summary>
        public void FillFromStoredProcedure(String StoredProcedureName)
        {
            this.LoadFromSql(StoredProcedureName);
        }

        /// <summary>
        /// Passes VehicleID as the Firebird integer parameter IN_VEHICLE_ID. KeyValuesOnly picks
        /// SS_STATUS_ONLY_BY_VEHID, otherwise SS_STATUS_BY_VEHID, and LoadFromSql's result is
        /// returned as is.
        /// </summary>
        public virtual bool LoadByVehicleID(int VehicleID, bool KeyValuesOnly)
        {
            System.Collections.Specialized.ListDictionary parms = new System.Collections.Specialized.ListDictionary();
            parms.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("IN_VEHICLE_ID",
                FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0), VehicleID);
            if (KeyValuesOnly)
            {
                return this.LoadFromSql("SS_STATUS_ONLY_BY_VEHID", parms);
            }
            return this.LoadFromSql("SS_STATUS_BY_VEHID", parms);
        }

        /// <summary>
        /// Same pattern, keyed by schedule ID. mergeFieldsFromView calls it with KeyValuesOnly
        /// false so the full procedure supplies the view columns.
        /// </summary>
        public virtual bool LoadByServiceScheduleID(int ServiceScheduleID, bool KeyValuesOnly)
        {
            System.Collections.Specialized.ListDictionary parms = new System.Collections.Specialized.ListDictionary();
            parms.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("IN_SERVICE_SCHEDULE_ID",
                FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0), ServiceScheduleID);

            if (KeyValuesOnly)
            {
                return this.LoadFromSql("SS_STATUS_ONLY_BY_SSID", parms);
            }
            return this.LoadFromSql("SS_STATUS_BY_SSID", parms);
        }

        public override void Save()
        {
            // True for both added and modified rows; it is read before base.Save so the decision
            // reflects the caller's pending edit.
            bool CheckFieldsOnlyIfAdding = (this.RowState() == DataRowState.Added
                                            || this.RowState() == DataRowState.Modified);
            // Captured before base.Save so the notifications below depend on the change the caller
            // made, not on whatever state the row has once saved.
            DataRowState beforeSaveRowState = this.DataRow.RowState;

            base.Save();

            // The "view" (i.e. stored procedure) has these fields, so merge them with 
            // the underlying table columns (saving the view will fail otherwise).
            if (CheckFieldsOnlyIfAdding)
            {
                mergeFieldsFromView();
            }

            // Notifications of insert, modify, and deletes.
            if (ServiceScheduleUpdated != null && (beforeSaveRowState == DataRowState.Added || beforeSaveRowState == DataRowState.Modified))
            {
                ServiceScheduleUpdated(this, null);
            }
            // Detached counts as a deletion here, so a row removed from its table before Save also
            // raises ServiceScheduleDeleted.
            if (ServiceScheduleDeleted != null && (beforeSaveRowState == DataRowState.Deleted || beforeSaveRowState == DataRowState.Detached))
            {
                ServiceScheduleDeleted(this, null);
            }
        }

        /// <summary>
        /// Refreshes the four view-only columns by loading a second instance through the full
        /// procedure with this row's SERVICESCHEDULEID, read after the save. If that load finds
        /// nothing, the fields keep their current values.
        /// </summary>
        private void mergeFieldsFromView()
        {
            // A deleted row has nothing to refresh, and ADO.NET does not allow reading current
            // values from a row in the Deleted state.
            if (this.RowState() == DataRowState.Deleted)
            {
                return;
            }
            ServiceScheduleWithStatus viewRow = new ServiceScheduleWithStatus();
            if (viewRow.LoadByServiceScheduleID(SERVICESCHEDULEID, false))
            {
                ServiceStatus = viewRow.ServiceStatus;
                Description = viewRow.Description;
                CompletionDate = viewRow.CompletionDate;
                OdometerUnit = viewRow.OdometerUnit;
            }
        }

        #region View Columns Only - no access to underlying field

        /// <summary>
        /// Backed only by the procedure's SERVICESTATUS column. The getter trims trailing blanks,
        /// as the Description and OdometerUnit getters do.
        /// </summary>
        public String ServiceStatus
        {
            get { return DataRow["SERVICESTATUS"].ToString().TrimEnd(); }
            set { DataRow["SERVICESTATUS"] = value; }
        }
        public String Description
        {
            get { return DataRow["DESCRIPTION"].ToString().TrimEnd(); }
            set { DataRow["DESCRIPTION"] = value; }
        }
        /// <summary>
        /// A null completion date reads as DateTime.MinValue, so callers test against that value
        /// instead of null.
        /// </summary>
        public DateTime CompletionDate
        {
            get
            {
                if (IsColumnNull("COMPLETIONDATE"))
                {
                    return DateTime.MinValue;
                }
                return (DateTime)DataRow["COMPLETIONDATE"];
            }
            set { DataRow["COMPLETIONDATE"] = value; }
        }
        public String OdometerUnit
        {
            get { return DataRow["ODOMETERUNIT"].ToString().TrimEnd(); }
            set { DataRow["ODOMETERUNIT"] = value; }
        }
        /// <summary>
        /// Builds display text from the calendar and odometer frequencies. Calendar "Every 3
        /// Months", odometer 5000 and unit "Miles" give "Every 3 Months or 5000 Miles". A calendar
        /// text without "Every", such as "3 Months", gives "3 Months or every 5000 Miles". Any text
        /// containing "As Needed" returns just "As Needed".
        /// </summary>
        public String Frequency
        {
            get
            {
                String sep = " or every ";
                String odoUnit = this.OdometerUnit;
                String fullFreq = CALENDARFREQUENCY.ToString();
                if (fullFreq.Contains("As Needed"))
                {
                    return "As Needed";
                }
                if (fullFreq.Contains("Every"))
                {
                    sep = " or ";
                }
                return fullFreq + sep
                   + ODOMETERFREQUENCY + " " + odoUnit;
            }
        }

        #endregion

        #region (Re)Handle properties to return null as min date/zero value

        /// <summary>
        /// A null column reads as DateTime.MinValue; the base getter is reached only for non-null
        /// values, and NEXTREMINDERDATE below works the same way.
        /// </summary>
        public override DateTime NEXTDUEDATE
        {
            get
            {
                return this.IsColumnNull("NEXTDUEDATE") ? DateTime.MinValue : base.NEXTDUEDATE;
            }
            set { base.NEXTDUEDATE = value; }
        }
        /// <summary>
        /// Both null and negative values read as 0, so a stored -1 returns 0; the setter stores
        /// whatever it is given, and NEXTREMINDERODOMETER follows the same rule.
        /// </summary>
        public override long NEXTDUEODOMETER
        {
            get
            {
                return this.IsColumnNull("NEXTDUEODOMETER") ? 0 : base.NEXTDUEODOMETER < 0 ? 0 : base.NEXTDUEODOMETER;
            }
            set { base.NEXTDUEODOMETER = value; }
        }
        public override long NEXTREMINDERODOMETER
        {
            get
            {
                return this.IsColumnNull("NEXTREMINDERODOMETER") ? 0 : base.NEXTREMINDERODOMETER < 0 ? 0 : base.NEXTREMINDERODOMETER;
            }
            set { base.NEXTREMINDERODOMETER = value; }
        }
        public override DateTime NEXTREMINDERDATE
        {
            get
            {
                return this.IsColumnNull("NEXTREMINDERDATE") ? DateTime.MinValue : base.NEXTREMINDERDATE;
            }
            set { base.NEXTREMINDERDATE = value; }
        }

        #endregion

        /// <summary>
        /// Helper to determine the calendar unit - Days, Weeks, Months, or Years
        /// </summary>
        /// <param name="frequency">calendar frequency string</param>
        /// <returns>unit name as string</returns>
        public static String GetCalendarUnitFromCalendarFrequencyString(String frequency)
        {
            // "Every 2 Weeks" returns "Weeks". Because IndexOf must be above 0, a unit at position
            // 0 is not matched and falls to the Months default, as does text with no unit or an
            // empty string. Checks run Days, Weeks, Months, Years, so the first unit found in that
            // order wins.
            String retUnit = "Months";
            if (frequency.Length == 0)
            {
                return retUnit;
            }

            if (frequency.IndexOf("Days") > 0)
            {
                return "Days";
            }
            else if (frequency.IndexOf("Weeks") > 0)
            {
                return "Weeks";
            }
            else if (frequency.IndexOf("Months") > 0)
            {
                return "Months";
            }
            else if (frequency.IndexOf("Years") > 0)
            {
                return "Years";
            }
            return retUnit;
        }

        /// <summary>
        /// The unit argument must be the unit word in the string, since its length marks where the
        /// number ends. "Every 3 Months" with "Months" drops the 6-character "Every " prefix to "3
        /// Months" and keeps 8 − 6 − 1 = 1 character, giving 3. Empty input returns 6, "As Needed"
        /// returns 0, and text matching neither pattern returns 0. Non-numeric text where the
        /// number should be makes Convert.ToInt64 throw.
        /// </summary>
        public static Int64 GetCalendarPeriodFromCalendarFrequencyString(String frequency, String unit)
        {
            Int64 retPeriod = 0;
            if (frequency == String.Empty)
            {
                return 6;
            }
            if (frequency == "As Needed")
            {
                return 0;
            }
            if (frequency.StartsWith("Every"))
            {
                frequency = frequency.Substring(6, frequency.Length - 6);
                retPeriod = Convert.ToInt64(
                    frequency.Substring(0, frequency.Length - unit.Length - 1));
            }
            if (frequency.Contains("Before"))
            {
                // This path ignores the unit argument and finds the unit word itself, keeping
                // everything before the space that precedes it. For "2 Weeks Before Due", "Weeks"
                // is at index 2, so the first character, "2", gives 2.
                int _index = frequency.IndexOf(
                    GetCalendarUnitFromCalendarFrequencyString(frequency));
                frequency = frequency.Substring(0, _index - 1);
                retPeriod = Convert.ToInt64(frequency);
            }
            return retPeriod;
        }
    }
}
