/*
 * Extends the _SERVICESCHEDULE data class with loading by key and with parsing of calendar
 * frequency text such as "Every 3 Months" or "2 Weeks Before Due". It also does date arithmetic
 * built on that parsing. IncrementDate and DecrementDate try the fixed words first, then take the
 * unit from GetCalendarUnitFromCalendarFrequencyString and the count from
 * GetCalendarPeriodFromCalendarFrequencyString. Save fills missing reminder frequencies,
 * optionally recomputes the next reminder date and odometer from the due values, and then calls
 * the base save. The status properties compare due and reminder values with today and with the
 * row's odometer reading.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    using TelreRo.Common.BLL;
    using TelreRo.VehicleMaintenance.DataAccess;
    using TelreRo.VehicleManager.DAL;

    public class SERVICESCHEDULES : _SERVICESCHEDULE
    {
        #region Class Member Declarations

        /// <summary>
        /// Cache for the Vehicle property, replaced when VEHICLE_ID no longer matches it.
        /// </summary>
        private Vehicle vehicle;

        /// <summary>
        /// Creates an empty datatable with service schedule schema
        /// </summary>
        public SERVICESCHEDULES()
        {
            // Every constructor sets the connection string before any LoadFromSql call.
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }

        /// <summary>
        /// Creates a service schedule datatable based on the boolean value
        /// </summary>
        /// <param name="fillDataset">If TRUE, table is filled, if false table is empty</param>
        public SERVICESCHEDULES(bool fillDataset)
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
            if (fillDataset)
            {
                string cmdText = "SERVICESCHEDULES";
                this.LoadFromSql(cmdText);
                this.DefaultView.Table.TableName = "ServiceSchedule";
            }
        }

        /// <summary>
        /// Single item constructor
        /// </summary>
        /// <param name="keyId"></param>
        /// <param name="keyIdentifier"></param>
        public SERVICESCHEDULES(int keyId, string keyIdentifier)
        {
            string cmdText;
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;

            // Checked before ToUpper, which would otherwise throw a NullReferenceException.
            if (keyIdentifier == null)
                throw new ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");

            ListDictionary _parms = new ListDictionary();

            // Matching ignores case, so "VehicleId" works. Any other identifier loads nothing and
            // leaves the object empty with only the connection string set.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICESCHEDULEID":
                    cmdText = "SERVICESCHEDULE_SEL"; // pk for service schedule table
                    _parms.Add("@SERVICESCHEDULEID", keyId);
                    this.LoadFromSql(cmdText, _parms);
                    this.DefaultView.Table.TableName = "ServiceSchedule";
                    break;
                case "VEHICLEID":
                    cmdText = "SERVICESCHEDULE_SEL_BYVEHID"; // Vehicle id for service schedule table
                    _parms.Add("@VEHICLE_ID", keyId);
                    this.LoadFromSql(cmdText, _parms);
                    this.DefaultView.Table.TableName = "ServiceSchedule";
                    break;
            }
        }

        #region Calendar Frequency Methods

        public static long GetCalendarPeriodFromCalendarFrequencyString(string frequency, string unit)
        {
            // Returns the count in a frequency string. Empty text gives 6 to match the "Every 6
            // Months" default, "As Needed" gives 0, and text matching neither pattern below also
            // gives 0.
            long result = 0;
            if (frequency == string.Empty)
                return 6;
            if (frequency == "As Needed")
                return 0;
            // For "Every 3 Months" with unit "Months", dropping the six characters of "Every "
            // leaves "3 Months". Cutting the unit plus its space keeps 8 - 6 - 1 = 1 character,
            // "3". The unit argument must match the text's unit, or the cut lands wrongly and
            // Convert can throw.
            if (frequency.StartsWith("Every"))
            {
                frequency = frequency.Substring(6, frequency.Length - 6);
                result = Convert.ToInt64(frequency.Substring(0, frequency.Length - unit.Length - 1));
            }
            // Here the unit comes from the text, not from the unit argument. In "2 Weeks Before
            // Due", "Weeks" starts at index 2, so the number is the single character before the
            // space: 2.
            if (frequency.Contains("Before"))
            {
                int beforePos = frequency.IndexOf(GetCalendarUnitFromCalendarFrequencyString(frequency));
                frequency = frequency.Substring(0, beforePos - 1);
                result = Convert.ToInt64(frequency);
            }

            return result;
        }

        public static string GetCalendarUnitFromCalendarFrequencyString(string frequency)
        {
            // Months is the result both for empty text and for text naming no unit, such as
            // "Daily" or "As Needed".
            string unit = "Months";
            if (frequency.Length == 0)
            {
                return unit;
            }
            // The unit must follow something (index above 0). The first match in the order Days,
            // Weeks, Months, Years wins.
            if (frequency.IndexOf("Days") > 0)
                return "Days";
            if (frequency.IndexOf("Weeks") > 0)
                return "Weeks";
            if (frequency.IndexOf("Months") > 0)
                return "Months";
            if (frequency.IndexOf("Years") > 0)
                return "Years";

            return unit;
        }

        public static DateTime IncrementDate(DateTime dateToIncrement, string calendarFrequency)
        {
            if (calendarFrequency == null)
            {
                throw new ArgumentNullException("calendarFrequency");
            }
            // Empty text is treated as the six-month default, the same value
            // GetCalendarPeriodFromCalendarFrequencyString returns for empty text.
            if (calendarFrequency == string.Empty)
            {
                calendarFrequency = "Every 6 Months";
            }
            // The fixed words are matched exactly and case-sensitively before any parsing is
            // tried.
            switch (calendarFrequency.ToString(CultureInfo.CurrentCulture))
            {
                case "Daily":
                    return dateToIncrement.AddDays(1);
                case "Weekly":
                    return dateToIncrement.AddDays(7);
                case "Monthly":
                    return dateToIncrement.AddMonths(1);
                case "Yearly":
                    return dateToIncrement.AddYears(1);
                default:
                    break;
            }

            // "Every 2 Weeks" adds 7 * 2 = 14 days. "As Needed" falls to Months with a period of 0
            // and returns the date unchanged. A month or year count beyond the Int32 range makes
            // Convert.ToInt32 throw OverflowException.
            switch (SERVICESCHEDULES.GetCalendarUnitFromCalendarFrequencyString(calendarFrequency))
            {
                case "Days":
                    return dateToIncrement.AddDays(SERVICESCHEDULES.GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
                case "Weeks":
                    return dateToIncrement.AddDays(7 * SERVICESCHEDULES.GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));
                case "Months":
                    return dateToIncrement.AddMonths(
                        Convert.ToInt32(SERVICESCHEDULES.GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
                case "Years":
                    return
                        dateToIncrement.AddYears(
                            Convert.ToInt32(SERVICESCHEDULES.GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
            }

            return dateToIncrement;
        }

        public static DateTime DecrementDate(DateTime dateToDecrement, string calendarFrequency)
        {
            // Mirrors IncrementDate with negated amounts. With reminder text, "2 Weeks Before Due"
            // moves a due date 14 days earlier through the Weeks branch.
            if (calendarFrequency == null)
            {
                throw new ArgumentNullException("calendarFrequency");
            }
            if (calendarFrequency == string.Empty)
            {
                calendarFrequency = "Every 6 Months";
            }
            switch (calendarFrequency.ToString(CultureInfo.CurrentCulture))
            {
                case "Daily":
                    return dateToDecrement.AddDays(-1);
                case "Weekly":
                    return dateToDecrement.AddDays(-7);
                case "Monthly":
                    return dateToDecrement.AddMonths(-1);
                case "Yearly":
                    return dateToDecrement.AddYears(-1);
                default:
                    break;
            }

            switch (GetCalendarUnitFromCalendarFrequencyString(calendarFrequency))
            {
                case "Days":
                    return dateToDecrement.AddDays(-1 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
                case "Weeks":
                    return dateToDecrement.AddDays(-7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));
                case "Months":
                    return
                        dateToDecrement.AddMonths(
                            -Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
                case "Years":
                    return
                        dateToDecrement.AddYears(
                            -Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
            }

            return dateToDecrement;
        }

        /// <summary>
        /// Saves the current ServiceScheduleItem without modifying the ReminderDate and OdometerValue
        /// </summary>
        public void Save(bool SetNewReminderValues)
        {
            // Missing reminder frequencies are filled before the calculation below needs them, and
            // they are saved with the row in either branch.
            if (base.IsColumnNull("CALENDARREMINDERFREQUENCY"))
            {
                this.CALENDARREMINDERFREQUENCY = "2 Weeks Before Due";
            }
            if (base.IsColumnNull("ODOMETERREMINDERFREQUENCY"))
            {
                this.ODOMETERREMINDERFREQUENCY = 500;
            }

            // With true, a due odometer of 15000 and a reminder frequency of 500 give a reminder
            // odometer of 14500, and the reminder date becomes the due date minus the reminder
            // frequency. With false, the stored reminder values are kept, which
            // ReminderCollection.Dismiss relies on after setting its own.
            if (SetNewReminderValues)
            {
                this.NEXTREMINDERODOMETER = this.NEXTDUEODOMETER - this.ODOMETERREMINDERFREQUENCY;
                this.NEXTREMINDERDATE = SERVICESCHEDULES.DecrementDate(this.NEXTDUEDATE, this.CALENDARREMINDERFREQUENCY);
                base.Save();
            }
            else
            {
                base.Save();
            }
        }

        /// <summary>
        /// Saves the current ServiceScheduleItem reminder values based on existing frequencies
        /// </summary>
        public override void Save()
        {
            // A plain Save always recomputes reminders, so ReminderCollection.Skip gets fresh
            // reminder values after moving the due date and odometer.
            this.Save(true);
        }

        #endregion

        #endregion

        #region Properties

        public Vehicle Vehicle
        {
            get
            {
                // Built on first access and rebuilt whenever VEHICLE_ID differs from the cached
                // vehicle's VEHICLEID, so a change of the row's vehicle is picked up.
                if (this.vehicle == null)
                {
                    this.vehicle = new Vehicle(this.VEHICLE_ID);
                    return (this.vehicle);
                }
                else
                {
                    if (this.vehicle.VEHICLEID != this.VEHICLE_ID)
                    {
                        this.vehicle = new Vehicle(this.VEHICLE_ID);
                    }
                    return (this.vehicle);
                }
            }
        }

        public string ReminderStatus
        {
            get
            {
                // Checks run in order and the first match wins. The order is: due date passed,
                // then due odometer below the reading (strictly), then stored reminder date or
                // reminder odometer reached (at or below).
                if (this.NEXTDUEDATE < DateTime.Today)
                    return "PastDueDate";
                if (this.NEXTDUEODOMETER < OdometerReading)
                    return "PastDueOdometer";
                if (this.NEXTREMINDERDATE <= DateTime.Today)
                    return "UpcomingDueDate";
                if (NEXTREMINDERODOMETER <= this.OdometerReading)
                    return "UpcomingDueOdometer";
                return "UpToDate";
            }
        }

        /// <summary>
        /// ServiceStatus - returns strings with specific info
        /// </summary>
        public string ServiceStatus
        {
            get
            {
                // Same order as ReminderStatus, but it recomputes the reminder point from the due
                // values and reminder frequencies. Its result therefore does not depend on the
                // stored reminder columns.
                if (this.NEXTDUEDATE < DateTime.Today)
                    return "PastDueDate";
                if (this.NEXTDUEODOMETER < OdometerReading)
                    return "PastDueOdometer";
                if (SERVICESCHEDULES.DecrementDate(this.NEXTDUEDATE, CALENDARREMINDERFREQUENCY) <= DateTime.Today)
                    return "UpcomingDueDate";
                if (this.NEXTDUEODOMETER - this.ODOMETERREMINDERFREQUENCY <= this.OdometerReading)
                    return "UpcomingDueOdometer";

                return "UpToDate";
            }
        }

        public float OdometerReading
        {
            get
            {
                // A null reading gives 0. With a zero reading, PastDueOdometer needs a negative
                // due odometer, and UpcomingDueOdometer fires once the reminder odometer is zero
                // or below.
                if (this.IsColumnNull("ODOMETERREADING"))
                    return 0;
                // Parsed from the column text with the current culture.
                return Convert.ToSingle(this.DataRow["ODOMETERREADING"].ToString());
            }
        }
                
        #endregion
        
    }
}
