/*
 * Loads service schedules by vehicle through Firebird stored procedures and completes them by
 * writing service log entries and rolling due and reminder values forward. It also formats
 * frequency text. Calendar frequencies are handled as text such as "Monthly" or "Every 3 Months".
 * IncrementDate and DecrementDate apply the four fixed words directly; any other text combines the
 * unit from GetCalendarUnitFromCalendarFrequencyString with the count from
 * GetCalendarPeriodFromCalendarFrequencyString.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Data.SqlTypes;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class SERVICESCHEDULE : _SERVICESCHEDULE
  {
    public SERVICESCHEDULE()
      : base()
    {
      this.ConnectionString = TelreRoDatabase.ConnectionString;
    }

    public void FillFromStoredProcedure(string StoredProcedureName)
    {
      LoadFromSql(StoredProcedureName);
    }

    /// <summary>
    /// KeyValuesOnly picks the status-only procedure over the full status procedure; both take the
    /// vehicle ID.
    /// </summary>
    public virtual bool LoadByVehicleID(int VehicleID, Boolean KeyValuesOnly)
    {
      ListDictionary selectParams = new ListDictionary();
      selectParams.Add(new FbParameter("IN_VEHICLE_ID", FbDbType.Integer), VehicleID);

      if (KeyValuesOnly)
        return LoadFromSql("SS_STATUS_ONLY_BY_VEHID", selectParams);
      else
        return LoadFromSql("SS_STATUS_BY_VEHID", selectParams);
    }

    /// <summary>
    /// Expects at least one loaded row, because the loop reads the first row before testing
    /// MoveNext. Each schedule row gets one new log entry and is rolled forward from the completion
    /// values. The schedule is saved before the log.
    /// </summary>
    public void Complete(DateTime completionDate, float completionOdometer, string serviceNotes)
    {
      this.Rewind();
      SERVICELOGVIEW sl = new SERVICELOGVIEW();
      do
      {
        sl.AddNew();
        sl.VEHICLE_ID = this.VEHICLE_ID;
        sl.SERVICEITEM_ID = this.SERVICEITEM_ID;
        sl.COMPLETIONDATE = completionDate;
        sl.COMPLETIONODOMETERREADING = completionOdometer;
        // Setting ODOMETERREADING as well lets the log's save raise the vehicle odometer through
        // SERVICE.Save.
        sl.ODOMETERREADING = completionOdometer;
        sl.NOTES = serviceNotes;
        this.NEXTDUEDATE = IncrementDate(completionDate, this.CALENDARFREQUENCY);
        // With odometer 30000, ODOMETERFREQUENCY 5000 and ODOMETERREMINDERFREQUENCY 500, the next
        // due odometer is 35000 and the reminder is 34500.
        this.NEXTDUEODOMETER = (long)completionOdometer + this.ODOMETERFREQUENCY;
        // Reminder values are derived from the due values just set, so they must follow them. A
        // reminder frequency of "2 Weeks Before" puts the reminder 14 days before the new due
        // date.
        this.NEXTREMINDERDATE = DecrementDate(this.NEXTDUEDATE, this.CALENDARREMINDERFREQUENCY);
        this.NEXTREMINDERODOMETER = this.NEXTDUEODOMETER - this.ODOMETERREMINDERFREQUENCY;
      }
      while (this.MoveNext());
      this.Save();
      sl.Save();
    }

    /// <summary>
    /// Returns the first of Days, Weeks, Months or Years found after the start of the text, so
    /// "Every 2 Weeks" gives Weeks. Empty text, text containing none of them, or a unit word at
    /// position 0 gives Months.
    /// </summary>
    public static string GetCalendarUnitFromCalendarFrequencyString(string frequency)
    {
      string sType = "Months";

      if (frequency.Length == 0)
      {
        return sType;
      }

      if (frequency.IndexOf("Days") > 0)
        return "Days";
      else if (frequency.IndexOf("Weeks") > 0)
        return "Weeks";
      else if (frequency.IndexOf("Months") > 0)
        return "Months";
      else if (frequency.IndexOf("Years") > 0)
        return "Years";

      return sType;
    }

    /// <summary>
    /// Anything other than the four fixed words goes through unit and count, so "Every 3 Months"
    /// adds three months. "As Needed" falls back to Months with a count of 0 and returns the date
    /// unchanged.
    /// </summary>
    public static DateTime IncrementDate(DateTime dateToIncrement, string calendarFrequency)
    {
      if (calendarFrequency == null)
      {
        throw new ArgumentNullException("calendarFrequency");
      }

      if (calendarFrequency == String.Empty) // Empty means you didn't choose frequency, default to every 6 months
        calendarFrequency = "Every 6 Months";

      string s=calendarFrequency.ToString(CultureInfo.CurrentCulture);
      switch (s)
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
          s = GetCalendarUnitFromCalendarFrequencyString(calendarFrequency);
          switch (s)
          {
            case "Days":
              return dateToIncrement.AddDays(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
            case "Weeks":
              return dateToIncrement.AddDays(7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));
            case "Months":
              return dateToIncrement.AddMonths(Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
            case "Years":
              return dateToIncrement.AddYears(Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
            default:
              break;
          }
          break;
      }
      return dateToIncrement;
    }

    /// <summary>
    /// Mirrors IncrementDate with negated amounts, so "Weekly" goes back 7 days and "Every 2 Weeks"
    /// goes back 14.
    /// </summary>
    public static DateTime DecrementDate(DateTime dateToDecrement, string calendarFrequency)
    {
      if (calendarFrequency == null)
      {
        throw new ArgumentNullException("calendarFrequency");
      }

      if (calendarFrequency == String.Empty) // Empty means you didn't choose frequency, default to every 6 months
        calendarFrequency = "Every 6 Months";

      string s = calendarFrequency.ToString(CultureInfo.CurrentCulture);
      switch (s)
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
          s = GetCalendarUnitFromCalendarFrequencyString(calendarFrequency);
          switch (s)
          {
            case "Days":
              return dateToDecrement.AddDays(-GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
            case "Weeks":
              return dateToDecrement.AddDays(-7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));
            case "Months":
              return dateToDecrement.AddMonths(-Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
            case "Years":
              return dateToDecrement.AddYears(-Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
            default:
              break;
          }
          break;
      }
      return dateToDecrement;
    }

    /// <summary>
    /// For "Every" text, the first six characters are dropped and the unit word plus its leading
    /// space is cut from the end, so "Every 6 Months" with unit Months becomes "6 Months" and then
    /// "6". For "Before" text, the count is whatever precedes the unit found in the text, and the
    /// unit argument is not used. Empty text gives 6; "As Needed" or text of neither shape gives 0.
    /// </summary>
    public static long GetCalendarPeriodFromCalendarFrequencyString(string frequency, string unit)
    {
      Int64 calendarPeriod = 0;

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
        calendarPeriod = Convert.ToInt64(frequency.Substring(0, frequency.Length - unit.Length - 1));
      }

      if (frequency.Contains("Before"))
      {
        int pos = frequency.IndexOf(GetCalendarUnitFromCalendarFrequencyString(frequency));
        frequency = frequency.Substring(0, pos - 1);
        calendarPeriod = Convert.ToInt64(frequency);
      }

      return calendarPeriod;
    }

    /// <summary>
    /// "Monthly" with 5000 and unit "miles" gives "Monthly or every 5000 miles". Text containing
    /// Every gets a plain " or ", as in "Every 3 Months or 5000 miles". Text containing As Needed
    /// returns just "As Needed".
    /// </summary>
    public string GetFrequencyText(string OdometerUnit)
    {
      string conj = " or every ";
      string OdometerFrequencyPrint = OdometerUnit;
      string calendarFrequencyPrint = this.CALENDARFREQUENCY.ToString(CultureInfo.CurrentCulture);

      if (calendarFrequencyPrint.Contains("As Needed"))
        return "As Needed";

      if (calendarFrequencyPrint.Contains("Every"))
          conj = " or ";

      return calendarFrequencyPrint + conj + this.ODOMETERFREQUENCY.ToString(CultureInfo.CurrentCulture) + " " + OdometerFrequencyPrint;
    }
  }
}
