/*
 * Loads unit-of-measure rows into UnitOfMeasure objects, taking either every row or the rows of
 * one type from a dataset. Each unit is built from a fresh blank row and filled column by column.
 * Built on CollectionBase, it raises its own events after a set or insert and before a remove or
 * clear, passing the affected unit as the sender. The typed Add, Insert, Remove and indexer setter
 * go through the underlying List, so those hooks run for each change. The dataset used for loading
 * is held so Dispose can release it.
 */
using System;
using System.Collections; 
using System.Data;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.DataAccess;
using System.Globalization;
namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class UnitOfMeasureCollection: CollectionBase, IDisposable
	{
		#region events
		public event EventHandler UnitOfMeasureRemoved; 
		public event EventHandler UnitOfMeasureAdded;
		public event EventHandler UnitOfMeasureUpdated;
		public event EventHandler UnitOfMeasuresCleared;
		#endregion
		#region constructors
		/// <summary>
		/// Pass in whether or not to fill collection on initial GET
		/// </summary>
		/// <param name="fillCollection"></param>
		public UnitOfMeasureCollection(bool fillCollection)
		{
			// With false, nothing is loaded and no dataset is created, which leaves an empty
			// collection.
			if (fillCollection)
			{
				unitofmeasuredataset = new UnitOfMeasureDataSet();

				foreach (DataRow currentRow in unitofmeasuredataset.Tables[0].Rows)
				{
					// Each unit creates its own dataset in its constructor, so disposing the
					// collection does not release the units' datasets.
					UnitOfMeasure unitOfMeasure = new UnitOfMeasure();
					if(currentRow["DEFAULT"].ToString() == "1")
						unitOfMeasure.Default = true;
					else
						unitOfMeasure.Default = false;

					unitOfMeasure.Description =  currentRow["DESCRIPTION"].ToString();
					unitOfMeasure.Symbol = currentRow["SYMBOL"].ToString();
					// UNITID must be an integer string in the current culture. An empty or
					// non-numeric value throws FormatException here, unlike the UnitId getter,
					// which reads an empty value as 0.
					unitOfMeasure.UnitId = Convert.ToInt32(currentRow["UNITID"].ToString(),CultureInfo.CurrentCulture);
					unitOfMeasure.UnitType = currentRow["TYPE"].ToString();
					this.Add(unitOfMeasure);
				}
			}
		}
		public UnitOfMeasureCollection(string unitType)
		{
			unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);

			foreach (DataRow currentRow in unitofmeasuredataset.Tables[0].Rows)
			{
				UnitOfMeasure unitOfMeasure = new UnitOfMeasure();
				if(currentRow["DEFAULT"].ToString() == "1")
					unitOfMeasure.Default = true;
				else
					unitOfMeasure.Default = false;

				unitOfMeasure.Description =  currentRow["DESCRIPTION"].ToString();
				unitOfMeasure.Symbol = currentRow["SYMBOL"].ToString();
				unitOfMeasure.UnitId = Convert.ToInt32(currentRow["UNITID"].ToString(),CultureInfo.CurrentCulture);
				unitOfMeasure.UnitType = currentRow["TYPE"].ToString();
				this.Add(unitOfMeasure);
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Writes the default only to the database. The units already in this collection and the
		/// cached defaults in UnitOfMeasure keep their old Default state until they are reloaded or
		/// refreshed.
		/// </summary>
		public void SetUnitOfMeasureDefault(string unitType,string unitDescription)
		{
			unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);
			UnitOfMeasureDataSet.SetDefaultUnitValue(unitType ,unitDescription);

		}
		#endregion
		#region properties
		/// <summary>
		/// Returns the first unit flagged default. If none is flagged, it falls back to the first
		/// unit, and on an empty collection the indexer makes this null.
		/// </summary>
		public UnitOfMeasure DefaultUnit
		{
			get 
			{
				foreach(UnitOfMeasure unit in this)
				{
					if(unit.Default)
						return unit;
				}
				return this[0];
			}
		}
		#endregion
		#region collection methods
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (this.UnitOfMeasureUpdated != null) 
				this.UnitOfMeasureUpdated(newValue, null);
			base.OnSetComplete(index, oldValue, newValue);
		}
		protected override void OnInsertComplete(int index,object value)
		{
			if (this.UnitOfMeasureAdded != null) 
				this.UnitOfMeasureAdded(value, null);
			base.OnInsertComplete(index, value);
		}
		/// <summary>
		/// Remove and clear notifications fire before the item leaves the list, so handlers still
		/// see it in the collection.
		/// </summary>
		protected override void  OnRemove(int index, object value)
		{
			if (this.UnitOfMeasureRemoved != null) 
				this.UnitOfMeasureRemoved(value, null);
			base.OnRemove(index, value);
		}
		protected override void OnClear()
		{
			if (this.UnitOfMeasuresCleared != null) 
				this.UnitOfMeasuresCleared(null, null);
			base.OnClear();
		}
		#endregion

		#region indexers
		public UnitOfMeasure this[int index]
		{
			get
			{
				// Out-of-range reads return null instead of throwing. The setter passes the index
				// straight through, so a bad index throws there.
				if(this.List.Count>index && index >= 0)
					return (UnitOfMeasure)this.List[index];
				else
					return null;
			}
			set 
			{
				this.List[index] = value;
			}
		}
		#endregion
		#region methods
		public void Insert(int index, UnitOfMeasure value)
		{
			this.List.Insert(index, value);
		}
		public void Remove(UnitOfMeasure value)
		{
			this.List.Remove(value);
		}
		public bool Contains(UnitOfMeasure value)
		{
			return(this.List.Contains(value));
		}
		// Returns the index of a UnitOfMeasure object in the collection.
		public int IndexOf(UnitOfMeasure value)
		{
			return(this.List.IndexOf(value));
		}
		public int Add(UnitOfMeasure value)
		{
			return(this.List.Add(value));
		}
		public void CopyTo(UnitOfMeasure[] array, int index)
		{
			((ICollection)this).CopyTo(array,index);
		}
		#endregion
		#region dispose logic

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Releases only the dataset held by the collection, not the datasets owned by its units.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing && unitofmeasuredataset != null)
				unitofmeasuredataset.Dispose();
		}
		#endregion 
		#region data members
		private UnitOfMeasureDataSet unitofmeasuredataset;
		#endregion
	}
}
