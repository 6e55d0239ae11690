/*
 * Builds a sortable list of ServiceSchedule objects from rows of a
 * DataAccess.ServiceScheduleDataSet: all rows, all rows whose VEHICLESTATUS matches a number, or
 * the rows for one vehicle. Each constructor sets SortObjectType, loads the dataset and wraps each
 * kept DataRow in a ServiceSchedule. Typed members forward to the base List. The CollectionBase
 * hooks turn each add, replace, remove and clear into one of four events, raised with the affected
 * schedule as sender and null event data.
 */
using System;
using System.Data;
using System.Xml.Serialization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceScheduleCollection : TelreRo.Common.SortableCollectionBase
	{

		/// <summary>
		/// Holds the dataset that supplies the wrapped rows for the collection's lifetime; it stays
		/// null when a bool constructor is passed false.
		/// </summary>
		DataAccess.ServiceScheduleDataSet servicescheduledataset;

		#region CTOR

		public ServiceScheduleCollection(bool fillCollection)
		{
			SortObjectType = typeof(ServiceSchedule);

			// With false, no query runs and the collection starts empty.
			if (fillCollection == true)
			{
				servicescheduledataset = new DataAccess.ServiceScheduleDataSet(fillCollection);

				foreach (DataRow row in servicescheduledataset.Tables[0].Rows)
				{
					this.Add(new ServiceSchedule(row));
				}
			}
		}
		public ServiceScheduleCollection(bool fillCollection, int Status)
		{
			SortObjectType = typeof(ServiceSchedule);

			if (fillCollection == true)
			{

				servicescheduledataset = new DataAccess.ServiceScheduleDataSet(fillCollection);

				foreach (DataRow row in servicescheduledataset.Tables[0].Rows)
				{
					// Compares as text, so a Status of 2 keeps rows whose VEHICLESTATUS prints as
					// "2"; a null column prints as an empty string and matches no status.
					if (row["VEHICLESTATUS"].ToString() == Status.ToString())
						this.Add(new ServiceSchedule(row));
				}
			}
		}
		public ServiceScheduleCollection(Vehicle vehicle)
		{
			SortObjectType = typeof(ServiceSchedule);
			if (vehicle == null)
			{
				throw new System.ArgumentNullException("vehicle");
			}
			
			// Loads only that vehicle's rows through the VEHICLEID key.
			servicescheduledataset = new DataAccess.ServiceScheduleDataSet(vehicle.VEHICLEID, "VEHICLEID");
			
			foreach (DataRow row in servicescheduledataset.Tables[0].Rows)
			{
				ServiceSchedule ss = new ServiceSchedule(row);
				// Every schedule in this collection shares the caller's Vehicle object.
				ss.Vehicle = vehicle;
				// No handler can be attached before the constructor returns, so the Added event
				// raised by this call reaches no one.
				this.Add(ss);
			}

		}

		#endregion

		#region Methods

		/// <summary>
		/// <para>
		/// Gets a collection of ServiceItems on which the ServiceSchedules are based.
		/// </para>
		/// 
		/// 
		/// </summary>
		public ServiceItemCollection ServiceItems
		{
			get
			{
				// A fresh collection is built on each read: one ServiceItem per schedule,
				// constructed from that schedule's ServiceItemId, in list order.
				ServiceItemCollection items = new ServiceItemCollection(false);
				foreach (ServiceSchedule ss in this)
				{
					items.Add(new ServiceItem(ss.ServiceItemId));
				}
				return items;
			}
		}
		#endregion

		#region Events
		public event EventHandler ServiceScheduleRemoved;
		public event EventHandler ServiceScheduleAdded;
		public event EventHandler ServiceScheduleUpdated;
		public event EventHandler ServiceSchedulesCleared;

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (ServiceScheduleUpdated != null)
			{
				ServiceScheduleUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}
		protected override void OnInsertComplete(int index, object value)
		{
			if (ServiceScheduleAdded != null)
			{
				ServiceScheduleAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}
		/// <summary>
		/// CollectionBase calls OnRemove before the item leaves the list, so handlers still find it
		/// there; Added and Updated fire only after the change is done.
		/// </summary>
		protected override void OnRemove(int index, object value)
		{
			if (ServiceScheduleRemoved != null)
			{
				ServiceScheduleRemoved(value, null);
			}
			base.OnRemove(index, value);
		}

		/// <summary>
		/// Raised before the list is emptied, with no sender.
		/// </summary>
		protected override void OnClear()
		{
			if (ServiceSchedulesCleared != null)
			{
				ServiceSchedulesCleared(null, null);
			}
			base.OnClear ();
		}

		#endregion

		#region Collection Module
		public ServiceSchedule this[int index]
		{
			get 
			{
				// Out-of-range reads, including negative indexes, return null rather than
				// throwing; the setter has no such check and leaves it to the base list.
				if (List.Count > index && index >=0 )
				{
					return (ServiceSchedule)List[index]; 
				}
				else
				{
					return null;
				}
			}
			set { List[index] = value; }
		}

		public void Insert(int index, ServiceSchedule value)
		{
			List.Insert(index, value);
		}

		public void Remove( ServiceSchedule value ) 
		{
			List.Remove( value );
		}
		
		public bool Contains( ServiceSchedule value ) 
		{
			return ( List.Contains( value ) );
		}
		
		public int IndexOf( ServiceSchedule value ) 
		{
			return( List.IndexOf( value ) );
		}

		public int Add( ServiceSchedule value )  
		{
			return( List.Add( value ) );
		}
		
		public void CopyTo( ServiceSchedule[] array, int index ) 
		{
			((System.Collections.ICollection)this).CopyTo( array, index ) ;
		}

		#endregion
	}
}
