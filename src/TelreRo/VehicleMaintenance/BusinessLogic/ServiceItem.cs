/*
 * Wraps one service item row of a DataSet and exposes its columns as properties, with defaults for
 * empty odometer frequencies. The dataset field is static, so every instance shares it. The
 * parameterless constructor creates it once and makes detached new rows, the id constructor
 * replaces it for all instances, and the DataRow constructor leaves it alone. Saving and removal
 * pass the row to static ServiceItemDataSet methods, and two static helpers look up the most
 * recent completed service for a vehicle.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceItem : IDisposable
	{
		/// <summary>
		/// Shared by all instances; disposing any one instance disposes it.
		/// </summary>
		private static ServiceItemDataSet serviceitemdataset;
		private DataRow serviceitemdatarow;

		public ServiceItem()
		{
			if (serviceitemdataset == null)
			{
				serviceitemdataset = new ServiceItemDataSet();
			}

			// NewRow creates a row with the table's schema that is not added to the table.
			serviceitemdatarow = serviceitemdataset.Tables[0].NewRow();
		}

		public ServiceItem(int serviceItemId)
		{
			serviceitemdataset = new ServiceItemDataSet(serviceItemId, "SERVICEITEMID");
			// Throws IndexOutOfRangeException if no row has that id.
			serviceitemdatarow = serviceitemdataset.Tables[0].Rows[0];
		}

		public ServiceItem(DataRow serviceItemDataRow)
		{
			serviceitemdatarow = serviceItemDataRow;
		}

		public int ServiceItemId
		{
			get
			{
				// The value goes through its string form, so an empty or DBNull id makes
				// Convert.ToInt32 throw FormatException.
				return Convert.ToInt32(serviceitemdatarow["SERVICEITEMID"].ToString(), CultureInfo.CurrentCulture);
			}
			set
			{
				serviceitemdatarow["SERVICEITEMID"] = value;
			}
		}

		public string Description
		{
			get
			{
				return serviceitemdatarow["DESCRIPTION"].ToString();
			}
			set
			{
				serviceitemdatarow["DESCRIPTION"] = value;
			}
		}

		public string ServiceType
		{
			get
			{
				return serviceitemdatarow["TYPE"].ToString();
			}
			set
			{
				serviceitemdatarow["TYPE"] = value;
			}
		}

		public string FrequencyTime
		{
			get
			{
				return serviceitemdatarow["FREQUENCYTIME"].ToString();
			}
			set
			{
				serviceitemdatarow["FREQUENCYTIME"] = value;
			}
		}

		public string FrequencyOdometer
		{
			get
			{
				// An empty or DBNull column reads as 3000; the column itself is not changed.
				if (serviceitemdatarow["FREQUENCYODOMETER"].ToString().Length == 0)
				{
					return "3000";
				}

				return serviceitemdatarow["FREQUENCYODOMETER"].ToString();
			}
			set
			{
				serviceitemdatarow["FREQUENCYODOMETER"] = value;
			}
		}

		public string CalendarReminderFrequency
		{
			get
			{
				return serviceitemdatarow["CALENDARREMINDERFREQUENCY"].ToString();
			}
			set
			{
				serviceitemdatarow["CALENDARREMINDERFREQUENCY"] = value;
			}
		}

		public string OdometerReminderFrequency
		{
			get
			{
				// Same rule, with a default of 500.
				if (serviceitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0)
				{
					return "500";
				}

				return serviceitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString();
			}
			set
			{
				serviceitemdatarow["ODOMETERREMINDERFREQUENCY"] = value;
			}
		}

		/// <summary>
		/// Loads the SERVICE rows that match both the service item and the vehicle, sorts them by
		/// completion date descending and returns the current row's date. DateTime.MinValue means
		/// no such service was recorded for the vehicle.
		/// </summary>
		public static DateTime LastCompletedCalendar(int vehicleID, int serviceItemID)
		{
			SERVICE ThisSchedule = new SERVICE();
			ThisSchedule.Where.SERVICEITEM_ID.Value = serviceItemID;
			ThisSchedule.Where.SERVICEITEM_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            ThisSchedule.Where.VEHICLE_ID.Value = vehicleID;
			ThisSchedule.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			ThisSchedule.Where.VEHICLE_ID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

			ThisSchedule.Query.Load();
			ThisSchedule.Sort = "COMPLETIONDATE DESC";
			if (ThisSchedule.RowCount > 0)
			{
				return ThisSchedule.COMPLETIONDATE;
			}

            return DateTime.MinValue;
        }


        /// <summary>
        /// Runs the same query as LastCompletedCalendar but returns the completion odometer
        /// reading, or float.MinValue when there are no rows.
        /// </summary>
        public static float LastCompletedOdometer(int vehicleID, int serviceItemID)
        {
            SERVICE ThisSchedule = new SERVICE();
            ThisSchedule.Where.SERVICEITEM_ID.Value = serviceItemID;
            ThisSchedule.Where.SERVICEITEM_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            ThisSchedule.Where.VEHICLE_ID.Value = vehicleID;
            ThisSchedule.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            ThisSchedule.Where.VEHICLE_ID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            ThisSchedule.Query.Load();
            ThisSchedule.Sort = "COMPLETIONDATE DESC";
            if (ThisSchedule.RowCount > 0)
            {
                return ThisSchedule.COMPLETIONODOMETERREADING;
            }

            return float.MinValue;
        }


        public DataRow ToDataRow()
		{
			return serviceitemdatarow;
		}

        public int Update()
		{
			if (serviceitemdataset == null)
			{
				serviceitemdataset = new ServiceItemDataSet();
				DataRow row = serviceitemdataset.Tables[0].NewRow();

				foreach (DataColumn col in row.Table.Columns)
				{
					row[col.ColumnName] = this.serviceitemdatarow[col.ColumnName];
				}
			}

			int result;
			// A nonzero result is taken as the row's id and written back, e.g. 12 sets
			// ServiceItemId to 12 and returns it. Zero keeps the current id, which must then
			// already be set or the getter throws.
			if ((result = ServiceItemDataSet.Update(ToDataRow())) != 0)
			{
				ServiceItemId = result;
			}

			return ServiceItemId;
		}

		public void Remove()
		{
			ServiceItemDataSet.Remove(ToDataRow());
		}

		public int ServiceTemplateItemCount
		{
			get
			{
				// Both counts are queried each time they are read, keyed by this item's id.
				return ServiceTemplateItemsDataSet.ServiceItemCount(ServiceItemId);
			}
		}

		public int ServiceEntryCount
		{
			get
			{
				return ServiceEntryDataSet.ServiceEntryCount(ServiceItemId);
			}
		}

		/// <summary>
		/// Items are equal when their ids match, and null or objects that aren't ServiceItem
		/// compare unequal. GetHashCode uses the same id, so hashed collections agree with Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			try
			{
                if (obj != null)
                {
				    ServiceItem castItem = (ServiceItem)obj;
				    return ServiceItemId.Equals(castItem.ServiceItemId);
                }
			}
			catch (InvalidCastException)
			{
				return false;
			}

			return false;
		}

		public override int GetHashCode()
		{
			return ServiceItemId.GetHashCode();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);   // Takes this object off the finalization queue and prevents finalization code for this object from executing a second time.
		}

		// This Dispose method is called by both the public Dispose method and the finalizer.
		// When disposing==true, all managed and unmanaged resources are disposed and object references are nulled. 
		// When disposing==false, only the unmanaged resources are disposed. (Typically called by the finalizer.)
		protected virtual void Dispose(bool disposing)
		{
			// Cleanup managed objects by calling their Dispose() methods.
			if (disposing && serviceitemdataset != null)
			{
                serviceitemdataset.Dispose();
			}
		}

		//Destructor   (This is a C# construct to declare a destructor.  It compiles to the "Finalize" function that all classes have.)
		~ServiceItem()
		{
			// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
			Dispose(false);
		}
	}
}
