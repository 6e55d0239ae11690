using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary> 
    /// Manages a collection of Expenses 
    /// </summary> 
    public class ExpenseCollection: System.Collections.CollectionBase, IDisposable
    {
        /// <summary>
        /// Each event is raised with the Expense as sender and null event args. Handlers added to
        /// an instance cannot see the rows loaded by its constructor.
        /// </summary>
        public event EventHandler ExpenseRemoved;		//event handler declaration
        public event EventHandler ExpenseAdded;
        public event EventHandler ExpenseUpdated;

        /// <summary>
        /// The ExpenseDataSet that holds the collection data.
        /// </summary>
        private ExpenseDataSet expensedataset;

        #region Constructors

        /// <summary>
        /// Instanciates a new ExpenseCollection.
        /// </summary>
        public ExpenseCollection(bool fillLocation)
            : base()
        {
            // When fillLocation is false, no dataset is created and the collection starts empty,
            // so Dispose has nothing to release.
            if (fillLocation == true)
            {
                // collect all Expenses
                this.expensedataset = new TelreRo.VehicleMaintenance.DataAccess.ExpenseDataSet();

                // Every row of the first table becomes one Expense, in table order.
                foreach (System.Data.DataRow dataRow in this.expensedataset.Tables[0].Rows)
                    this.Add(new Expense(dataRow));
            }
        }

        /// <summary>
        /// Instanciates a new ExpenseCollection with the specified Vehicle.
        /// </summary>
        public ExpenseCollection(Vehicle vehicle)
            : base()
        {
            if (vehicle == null)
                throw new ArgumentNullException("vehicle");

            // Only expenses whose VehicleId column matches this vehicle are loaded.
            this.expensedataset = new TelreRo.VehicleMaintenance.DataAccess.ExpenseDataSet(vehicle.VEHICLEID, "VehicleId");

            // Select() with no filter returns every row of the table as an array.
            DataRow[] dataRows = this.expensedataset.Tables[0].Select();
            foreach (DataRow dataRow in dataRows)
            {
                this.Add(new Expense(dataRow));
            }
        }

        /// <summary>
        /// Instanciates a new ExpenseCollection with the specified ServiceEntry.
        /// </summary>
        public ExpenseCollection(ServiceEntry serviceEntry) 
            : base()
        {
            if (serviceEntry == null)
                throw new ArgumentNullException("serviceEntry");
            
            // Same as the vehicle constructor, but the rows are filtered on the ServiceId column.
            this.expensedataset = new TelreRo.VehicleMaintenance.DataAccess.ExpenseDataSet(serviceEntry.ServiceEntryId, "ServiceId");

            DataRow[] dataRows = this.expensedataset.Tables[0].Select();
            foreach (DataRow dataRow in dataRows)
                this.Add(new Expense(dataRow));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the total of all the Expenses in the Collection
        /// </summary>
        public double Total
        {
            get
            {
                // An empty collection gives 0.0. For example, line items of 12.50 and 7.25 give
                // 19.75.
                double totalAmount = 0.0;

                foreach (Expense expense in this)
                {
                    totalAmount = totalAmount + expense.LineItemTotal;
                }

                return totalAmount;
            }
        }

        /// <summary>
        /// Gets the total of all the taxable Expenses in the Collection
        /// </summary>
        public double TaxableTotal
        {
            get
            {
                double totalAmount = 0.0;

                foreach (Expense expense in this)
                {
                    // Only expenses whose IsTaxable converts to true count. For example, with
                    // 12.50 taxable and 7.25 not, the result is 12.50.
                    if (Convert.ToBoolean(expense.IsTaxable) == true)
                        totalAmount = totalAmount + expense.LineItemTotal;
                }

                return totalAmount;
            }
        }

        #endregion

        protected override void OnSetComplete(int Index, Object OldValue, Object NewValue)
		{
			// The event only fires when a handler is attached. It fires before the base hook runs.
			if (this.ExpenseUpdated != null)
				this.ExpenseUpdated(NewValue, null); //Expense changed event fires.
			base.OnSetComplete(Index,OldValue,NewValue);
		}


		protected override void OnInsertComplete(int Index, Object Value)
		{
			if (this.ExpenseAdded != null)
				this.ExpenseAdded(Value,null); //Expense added event fires.
			base.OnInsertComplete(Index,Value);
		}

		/// <summary>
		/// OnRemove runs before the item leaves the list, so handlers still see it in the
		/// collection. An exception thrown here stops the removal.
		/// </summary>
		protected override void OnRemove(int Index, Object Value)
		{
			if (this.ExpenseRemoved != null)
				this.ExpenseRemoved(Value,null);  //Expense removed event fires.
			base.OnRemove(Index,Value);
		}

		/// <summary>
		/// Gets or sets the Expense at the specified index.
		/// </summary>
        public Expense this[int index]
		{
			get 
			{ 
				// An out-of-range read returns null instead of throwing, but the setter still
				// throws for a bad index.
				if (this.List.Count > index && index>= 0)
					return (Expense)this.List[index];
                return null;
			}
			// Setting through List makes CollectionBase call OnSetComplete, which raises
			// ExpenseUpdated.
			set{List[index]=value;}
		}

		/// <summary>
		/// Inserts the specified Expense at the specified index.
		/// </summary>
		/// <param name="index">The index at which the Expense is to be inserted.</param>
		/// <param name="value">The Expense to insert</param>
        public void Insert(int index, Expense value)
		{
			this.List.Insert(index,value);
		}

		/// <summary>
		/// Removes the specified Expense from the ExpenseCollection.
		/// </summary>
		/// <param name="value">The Expense to remove from the ExpenseCollection.</param>
        public void Remove(Expense value)
		{
			this.List.Remove(value);
		}

		/// <summary>
		/// Indicates if the specified Expense is stored within the ExpenseCollection.
		/// </summary>
		/// <param name="value">The Expense to search for.</param>
		/// <returns>True if the item is found in the ExpenseCollection; otherwise, false.</returns>
        public bool Contains(Expense value)
		{
			return this.List.Contains(value);
		}

		/// <summary>
		/// Returns the zero-indexed position of the specified Expense.
		/// </summary>
		/// <param name="value">The Expense to find the index of.</param>
		/// <returns>The index of the specified Expense; -1 if not found.</returns>
        public int IndexOf(Expense value)
		{
			return this.List.IndexOf(value);
		}

		/// <summary>
		/// Adds the specified Expense to the ExpenseCollection.
		/// </summary>
		/// <param name="value">The Expense to add to the ExpenseCollection.</param>
		/// <returns><B>Integer</B> - The index at which the Expense has been added to the ExpenseCollection.</returns>
        public int Add(Expense value)
		{
			// Adding through List makes CollectionBase call OnInsertComplete, which raises
			// ExpenseAdded.
			return this.List.Add(value);
		}

        /// <summary>
        /// Copies the ExpenseCollection's Expenses to the specified array.
        /// </summary>
        /// <param name="array">The array to copy the ExpenseCollection's Expenses to.</param>
        /// <param name="index">The index in the specified array to place the ExpenseCollection's Expenses.</param>
        public void CopyTo(Expense[] array, int index)
        {
            ((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
        }

		#region IDisposable Members

		/// <summary>
		/// Disposes the collection.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the collection's resources.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only instances that loaded a dataset have one to release.
			if(disposing && this.expensedataset != null)  
			{
				// release ownership of the reference on the DataSet and give it to the GC
				this.expensedataset.Dispose();
			}

		}
		#endregion
    }
}
