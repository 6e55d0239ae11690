/*
 * Holds Expense objects for every row of a loaded dataset, for one vehicle, or for one service
 * entry. Each object wraps a row of a single ExpenseDataSet that the collection owns and disposes.
 * The collection sums line totals and raises events when items are added, replaced or removed. Its
 * typed list methods sit over CollectionBase's inner list, and that list's lookups use
 * Expense.Equals, so they match by ExpenseId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class ExpenseCollection : CollectionBase, IDisposable
    {
        private ExpenseDataSet expensedataset;

        #region Events
        public event EventHandler ExpenseRemoved;
        public event EventHandler ExpenseAdded;
        public event EventHandler ExpenseUpdated;
        #endregion

        #region Constructors
        /// <summary>
        /// With false, no dataset is created and the collection starts empty. With true, every row
        /// of a new parameterless ExpenseDataSet is wrapped.
        /// </summary>
        public ExpenseCollection(bool fillLocation)
        {
            if (fillLocation)
            {
                this.expensedataset = new ExpenseDataSet();
                
                foreach (DataRow row in this.expensedataset.Tables[0].Rows)
                    this.Add(new Expense(row));
            }
        }

        public ExpenseCollection(Vehicle vehicle)
        {
            if (vehicle == null)
                throw new ArgumentNullException("vehicle");

            // Rows are filtered on the VehicleId column. Each Expense wraps a row of this dataset
            // and owns no dataset itself.
            this.expensedataset = new ExpenseDataSet(vehicle.VEHICLEID, "VehicleId");
            // Select() with no filter returns the table's current rows as an array.
            foreach (DataRow row in this.expensedataset.Tables[0].Select())
                this.Add(new Expense(row));
        }

        public ExpenseCollection(ServiceEntry serviceEntry)
        {
            if (serviceEntry == null)
                throw new ArgumentNullException("serviceEntry");

            this.expensedataset = new ExpenseDataSet(serviceEntry.ServiceEntryId, "ServiceId");
            foreach (DataRow row in this.expensedataset.Tables[0].Select())
                this.Add(new Expense(row));
        }

        /// <summary>
        /// Performs the same load as the ServiceEntry constructor, but takes the id directly and
        /// has no null check.
        /// </summary>
        public ExpenseCollection(int ServiceEntryID)
        {
            this.expensedataset = new ExpenseDataSet(ServiceEntryID, "ServiceId");
            foreach (DataRow row in this.expensedataset.Tables[0].Select())
                this.Add(new Expense(row));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sums LineItemTotal over all items. A 3 x 12.50 parts line plus a 4.00 tax line gives
        /// 41.50; an empty collection gives 0.
        /// </summary>
        public double Total
        {
            get 
            {
                double total = 0;
                foreach (Expense e in this)
                {
                    total += e.LineItemTotal;
                }
                return total;
            }
        }

        public double TaxableTotal
        {
            get
            {
                double total = 0;
                foreach (Expense e in this)
                {
                    // Convert.ToBoolean treats any nonzero IsTaxable as true.
                    if (Convert.ToBoolean(e.IsTaxable) == true)
                        total += e.LineItemTotal;
                }
                return total;
            }
        }
        #endregion

        #region Collection Overrides
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The events pass the expense as sender and null event args. Adds made inside the
            // constructors raise ExpenseAdded before any handler can be attached.
            if (this.ExpenseUpdated != null)
                this.ExpenseUpdated(newValue, null);

            base.OnSetComplete(index, oldValue, newValue);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (this.ExpenseAdded != null)
                this.ExpenseAdded(value, null);

            base.OnInsertComplete(index, value);
        }

        protected override void OnRemove(int index, object value)
        {
            // Raised in OnRemove, before the item leaves the list, whereas the other two events
            // fire after the change.
            if (this.ExpenseRemoved != null)
                this.ExpenseRemoved(value, null);

            base.OnRemove(index, value);
        }
        #endregion

        #region From List<Expense>
        public Expense this[int index]
        {
            get
            {
                // Out-of-range reads return null instead of throwing; the setter has no such
                // guard.
                if (List.Count > index && index >= 0)
                    return (Expense)List[index];
                return null;
            }
            set { List[index] = value; }
        }

        public void Insert(int index, Expense value)
        {
            List.Insert(index, value);
        }

        public void Remove(Expense value)
        {
            // Removes the first item that Equals matches, that is, the first with the same
            // ExpenseId.
            List.Remove(value);
        }

        public bool Contains(Expense value)
        {
            return List.Contains(value);
        }

        public int IndexOf(Expense value)
        {
            return List.IndexOf(value);
        }

        public int Add(Expense value)
        {
            return List.Add(value);
        }

        public void CopyTo(Expense[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        #endregion

        #region Cleanup

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); 
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposes the dataset whose rows the contained Expense objects wrap.
            if (disposing && this.expensedataset != null)
            {
                this.expensedataset.Dispose();
            }
        }

        #endregion
    }
}
