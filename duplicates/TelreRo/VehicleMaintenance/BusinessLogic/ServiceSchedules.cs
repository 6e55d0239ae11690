/*
 * Holds service-schedule rows loaded from the vehicle-maintenance database through the
 * _SERVICESCHEDULE base and adds schedule rules on top of its columns. Static helpers read
 * calendar frequency texts such as "Every 3 Months" or "2 Weeks Before Due" into a unit and a
 * count, and move a date back by that span. Save fills default reminder settings, derives the next
 * reminder odometer and date from the next due values, then calls the base save. ReminderStatus
 * reads the stored reminder columns, while ServiceStatus recomputes the same thresholds from the
 * due values and reminder frequencies.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Data;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class SERVICESCHEDULES : _SERVICESCHEDULE
	{
		/// <summary>
		/// Cached parent; the Vehicle property rebuilds it whenever VEHICLE_ID no longer matches
		/// it.
		/// </summary>
		private Vehicle vehicle;

		#region CTOR
		public SERVICESCHEDULES() : base()
		{
			
			// Each constructor sets ConnectionString before any load.
			ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
    
		}

		public SERVICESCHEDULES(bool fillDataset)
		{
			
			ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
    
			if(fillDataset == true)
			{
				
				// Runs the SERVICESCHEDULES command with no parameters; with false nothing is
				// loaded.
				string sqlSelect = "SERVICESCHEDULES";
        
        LoadFromSql(sqlSelect);
				// In every loading branch the loaded table is renamed ServiceSchedule.
				DefaultView.Table.TableName = "ServiceSchedule";

			}

		}

		public SERVICESCHEDULES(int keyId, string keyIdentifier) 
		{
			
			ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
      
			if (keyIdentifier == null)
			{
				throw new System.ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");
			}

			string sqlSelect;

			ListDictionary selectParams = new ListDictionary();
			
			
			// The key name is matched case-insensitively, so "vehicleid" works; any other key name
			// loads nothing and raises no error.
			switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{

				case ("SERVICESCHEDULEID"):
					
					sqlSelect = "SERVICESCHEDULE_SEL";
					selectParams.Add("@SERVICESCHEDULEID", keyId);
          
          LoadFromSql(sqlSelect, selectParams);
					DefaultView.Table.TableName = "ServiceSchedule";

					break;

				case "VEHICLEID":
					
					sqlSelect= "SERVICESCHEDULE_SEL_BYVEHID";
					selectParams.Add("@VEHICLE_ID", keyId);
          
          LoadFromSql(sqlSelect, selectParams);
					DefaultView.Table.TableName = "ServiceSchedule";

					break;

			}

		}

		#endregion

    #region METHODS

    /// <summary>
    /// <para>
    /// Gets the calendar period from the schedule frequency in the unit given.
    /// </para>
    /// 
    /// 
    /// </summary>
    /// <param name="frequency"></param>
    /// <param name="unit"></param>
    public static long GetCalendarPeriodFromCalendarFrequencyString(string frequency, string unit)
    {
      long intPeriod = 0;

			// An empty frequency counts as 6, the same period DecrementDate assumes for an empty
			// text.
			if(frequency == string.Empty)
			{
				return (6);
			}

      // As Needed has no period; text matching neither pattern below also returns 0.
      if (frequency == "As Needed")
      {
        return 0;
      }
    
			// Example: "Every 3 Months" with unit "Months" drops the 6-character "Every " prefix
			// to leave "3 Months", then keeps 8 - 6 - 1 = 1 character, "3"; the unit passed must
			// match the text's unit for the cut to land on the number.
			if (frequency.StartsWith("Every"))
			{
				frequency = frequency.Substring(6, frequency.Length - 6);
				intPeriod = System.Convert.ToInt64(frequency.Substring(0, frequency.Length - unit.Length - 1));
			}

			// Example: in "2 Weeks Before Due" the unit "Weeks" sits at index 2, so the text
			// before index 1 is "2" and the period is 2; the unit argument is not used on this
			// path.
			if(frequency.Contains("Before"))
			{
				int unitIndex = frequency.IndexOf(GetCalendarUnitFromCalendarFrequencyString(frequency));
				frequency = frequency.Substring(0, unitIndex - 1);
				intPeriod = System.Convert.ToInt64(frequency);
			}

      return intPeriod;
    }

    /// <summary>
    /// Gets the calendar unit from the schedule's calendar frequency.
    /// </summary>
    /// <param name="frequency"></param>
    /// <returns></returns>
    public static string GetCalendarUnitFromCalendarFrequencyString(string frequency)
    {
			// Empty text gives Months. Otherwise the checks run Days, Weeks, Months, Years and the
			// first hit wins; a unit word must appear after position 0, so a number or other text
			// must precede it, and with no hit the result is Months.
			string defaultValue = "Months";
			if(frequency.Length == 0)
			{
				return defaultValue;
			}

      //converts the frequency value into the units for the frequency.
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
      return defaultValue;
    }

    /// <summary>
    /// Decrements the passed date the reminder period from the schedule
    /// </summary>
    /// <param name="dateToDecrement"></param>
    /// <returns></returns>
    public static DateTime DecrementDate(DateTime dateToDecrement, string calendarFrequency)
    {
      if (calendarFrequency == null)
      {
        throw new System.ArgumentNullException("calendarFrequency");
      }

			if(calendarFrequency == string.Empty)
			{
				// Empty text is read as every 6 months, moving the date back six months.
				calendarFrequency = "Every 6 Months";
			}

      // The fixed names are matched exactly before any parsing; Weekly goes back 7 days and
      // Monthly one calendar month.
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
          // Other texts go by the unit found in the text and the count parsed with that same unit;
          // "2 Weeks Before Due" gives 2 × 7 = 14 days back.
          switch (GetCalendarUnitFromCalendarFrequencyString(calendarFrequency))
          {
            case ("Days"):
              return dateToDecrement.AddDays( -1 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));

            case ("Weeks"):
              return dateToDecrement.AddDays(-1 * 7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));

            case ("Months"):
			        // AddMonths and AddYears take an int, so the long period is converted;
			        // AddMonths clamps the day, so going back one month from the 31st lands on the
			        // last day of the shorter month.
			        return dateToDecrement.AddMonths(-1 * System.Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));

            case ("Years"):
              return dateToDecrement.AddYears(-1 * System.Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));

          }
          break;
      }

      return dateToDecrement;
    }

    /// <summary>
    /// Saves the schedule to the DAL.  Difference from base save is next true parameter, which causes setup of new values.
    /// </summary>
    public void Save(bool SetNewReminderValues)
    {
			
			// Missing reminder settings are filled with defaults of two weeks before due and 500
			// on the odometer, and these defaults are saved with the row.
			if(IsColumnNull("CALENDARREMINDERFREQUENCY"))
			{
				CALENDARREMINDERFREQUENCY = "2 Weeks Before Due";
			}

			if(IsColumnNull("ODOMETERREMINDERFREQUENCY"))
			{
				ODOMETERREMINDERFREQUENCY = 500;
			}
      if (SetNewReminderValues)
      {
				// Example: next due 15000 with reminder 500 gives a reminder at 14500;
				// NEXTDUEODOMETER falls back to the current reading when its column is null.
				NEXTREMINDERODOMETER = NEXTDUEODOMETER - ODOMETERREMINDERFREQUENCY;
				// The reminder date is the due date moved back by the reminder frequency, 14 days
				// for the default.
				NEXTREMINDERDATE = SERVICESCHEDULES.DecrementDate(NEXTDUEDATE, CALENDARREMINDERFREQUENCY);
        base.Save();     
      }
      else
      {
        base.Save();      
      }
    }
    /// <summary>
    /// The parameterless save always recomputes the reminder values.
    /// </summary>
    public override void Save()
    {
      Save(true);
    }

    #endregion //methods

    #region Properties

    /// <summary>
    /// Gets the schedule's parent vehicle.
    /// 
    /// </summary>
    public Vehicle Vehicle
    {
      get
      {
        // Loaded on first read from VEHICLE_ID.
        if (vehicle == null)
        {
          vehicle = new Vehicle(VEHICLE_ID);
          return vehicle;
        }
        
        // Reloads when VEHICLE_ID was changed after caching, so the parent follows the current
        // column.
        if (vehicle.VEHICLEID != VEHICLE_ID)
        {
          vehicle = new Vehicle(VEHICLE_ID);
        }
        
        return vehicle;
      }
    }


    /// <summary>
    /// <para>
    /// Gets the reminder status for the schedule.  PastDueDate, PastDueOdometer, UpcomingDueDate, or UpcomingDueOdometer
    /// </para>
    /// 
    /// 
    /// </summary>
    public string ReminderStatus
    {
      get
      {
        // The order sets priority: past due date first, then past due odometer, then the stored
        // reminder date and reminder odometer. Due checks use strict less-than while reminder
        // checks include equality, so a reminder date of today already counts as upcoming.
        if (NEXTDUEDATE < DateTime.Today)
        {
          return "PastDueDate";
        }
        else if (NEXTDUEODOMETER < OdometerReading)
        {
          return "PastDueOdometer";
        }
		else if(NEXTREMINDERDATE <= DateTime.Today)
		{
			return "UpcomingDueDate";
		}
        else if (NEXTREMINDERODOMETER <= OdometerReading)
        {
          return "UpcomingDueOdometer";            
        }
        else
        {
          return "UpToDate";
        }
      }
    }

    /// <summary>
    /// <para>
    /// Gets the reminder status for the schedule.  PastDueDate, PastDueOdometer, UpcomingDueDate, UpcomingDueOdometer, or UpToDate
    /// </para>
    /// </summary>
    /// 
    public string ServiceStatus
    {
      get
      {
        if (NEXTDUEDATE < DateTime.Today)
        {
          return "PastDueDate";
        }
        else if (NEXTDUEODOMETER < OdometerReading)
        {
          return "PastDueOdometer";
        }
        else if (SERVICESCHEDULES.DecrementDate(NEXTDUEDATE, CALENDARREMINDERFREQUENCY) <= DateTime.Today)
        {
          return "UpcomingDueDate";          
        }
        else if (NEXTDUEODOMETER - ODOMETERREMINDERFREQUENCY <= OdometerReading )
        {
          return "UpcomingDueOdometer";
        }
        else
        {
          return "UpToDate";
        }
      }
    }

    public float OdometerReading
    {
      get
      {
        // A null reading counts as 0.
        if (IsColumnNull("ODOMETERREADING"))
        {
          return 0;
        }
        // Parsed from the column's text with the current culture.
        return System.Convert.ToSingle(DataRow["ODOMETERREADING"].ToString());
      }
    }

		#endregion

		#region Substituted properties
		
		//some of the number come in as nulls and other come in correct only because they default to zero.  
		public override long NEXTDUEODOMETER
		{
			get
			{
				// A null due odometer falls back to the current reading truncated to a whole
				// number. With a reading of 14600 and a reminder of 500, ServiceStatus then gives
				// 14100 <= 14600, so UpcomingDueOdometer.
				if (IsColumnNull("NEXTDUEODOMETER"))
				{
					return (long)OdometerReading;
				}
				else
				{
					return base.NEXTDUEODOMETER;
				}
			}

			set
			{
        // The setter writes straight to the base column with no null handling.
        base.NEXTDUEODOMETER = value;
      }
		}
    #endregion
  }
}
