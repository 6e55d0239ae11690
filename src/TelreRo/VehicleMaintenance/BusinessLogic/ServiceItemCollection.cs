/*
 * Builds a list of ServiceItem objects over the rows of a ServiceItemDataSet it owns, either all
 * rows or only those with one id. It raises events when items are set, added, removed or cleared.
 * Each item wraps a row of the collection's own dataset, which Dispose disposes.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class ServiceItemCollection : CollectionBase, IDisposable
	{
		private ServiceItemDataSet serviceitemdataset;

		public event EventHandler ServiceItemRemoved;
		public event EventHandler ServiceItemAdded;
		public event EventHandler ServiceItemUpdated;
		public event EventHandler ServiceItemsCleared;

		public ServiceItemCollection(bool fillCollection)
		{
            // With false the collection starts empty, and no dataset exists until FillCollection
            // runs.
            if (fillCollection) {
				serviceitemdataset = new ServiceItemDataSet();

				foreach (DataRow row in serviceitemdataset.Tables[0].Rows)
				{
					this.Add(new ServiceItem(row));
				}
			}
        }

		public ServiceItemCollection(int serviceItemId)
		{
			serviceitemdataset = new ServiceItemDataSet();

			// Filters the loaded rows in memory with a DataTable.Select expression such as
			// "SERVICEITEMID = 7"; no match leaves the collection empty.
			DataRow[] getRow = serviceitemdataset.Tables[0].Select("SERVICEITEMID" +
				" = " + serviceItemId);
			foreach (DataRow onerow in getRow)
			{
				this.Add(new ServiceItem(onerow));
			}
		}

		/// <summary>
		/// Appends to whatever is already held without clearing it, so calling it twice lists every
		/// item twice. It also replaces the dataset field with a newly loaded one.
		/// </summary>
		public void FillCollection()
		{
			serviceitemdataset = new ServiceItemDataSet();

			foreach (DataRow row in serviceitemdataset.Tables[0].Rows)
			{
				this.Add(new ServiceItem(row));
			}
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (ServiceItemUpdated != null)
			{
				ServiceItemUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if (ServiceItemAdded != null)
			{
				ServiceItemAdded(value, null);
			}

			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// Fires before the item is removed, while it is still in the list.
		/// </summary>
		protected override void OnRemove(int index, object value)
		{
			if (ServiceItemRemoved != null)
			{
				ServiceItemRemoved(value, null);
			}
			base.OnRemove(index, value);
		}

		/// <summary>
		/// Fires once before clearing, with a null sender; no per-item removal events are raised.
		/// </summary>
		protected override void OnClear()
		{
			if (ServiceItemsCleared != null)
			{
				ServiceItemsCleared(null, null);
			}
			base.OnClear();
		}

		public ServiceItem this[int index]
		{
			get
			{
				// Out-of-range reads return null, while out-of-range writes throw.
				if (List.Count > index && index >= 0)
				{
					return (ServiceItem)List[index];
				}
				return null;
			}
			set
			{
				List[index] = value;
			}
		}

		public void Insert(int index, ServiceItem value)
		{
			List.Insert(index, value);
		}

		public void Remove(ServiceItem value)
		{
			List.Remove(value);
		}

		public bool Contains(ServiceItem value)
		{
			return List.Contains(value);
		}

		public int IndexOf(ServiceItem value)
		{
			return List.IndexOf(value);
		}

		public int Add(ServiceItem value)
		{
			return List.Add(value);
		}

		public void CopyTo(ServiceItem[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);   // Takes this object off the finalization queue and prevents finalization code for this object from executing a second time.
		}


		// This Dispose method is called by the public Dispose method.
		// When disposing==true, all managed resources are disposed.
		protected virtual void Dispose(bool disposing)
		{
			// Cleanup managed objects by calling their Dispose() methods.
			if (disposing && serviceitemdataset != null)
			{
				serviceitemdataset.Dispose();
			}
		}
		#endregion
	}
}
