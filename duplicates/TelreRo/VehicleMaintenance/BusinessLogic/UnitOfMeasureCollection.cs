using System;
using System.Collections;
using TelreRo.VehicleMaintenance.DataAccess;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// A strongly typed collection representing a collection of units of measure.
    /// </summary>
    public class UnitOfMeasureCollection : CollectionBase, IDisposable
    {
        /// <summary>
        /// During instance setup, stores a reference to the table adapter used to manage database access for the data.
        /// </summary>
        private UnitOfMeasureDataSet unitofmeasuredataset;

        /// <summary>
        /// Each event passes the affected unit as sender and null event args; the cleared event
        /// passes null for both.
        /// </summary>
        public event EventHandler UnitOfMeasureRemoved;
        public event EventHandler UnitOfMeasureAdded;
        public event EventHandler UnitOfMeasureUpdated;
        public event EventHandler UnitOfMeasuresCleared;

        #region Constructors

        /// <summary>
        /// Constructor that allows for the collection to optionally be filled with data.
        /// </summary>
        /// <param name="fillCollection">Specifies whether to fill on construction.</param>
        public UnitOfMeasureCollection(Boolean fillCollection)
        {
            // When false, the collection starts empty and the data set field stays null, so
            // Dispose has nothing to release.
            if (fillCollection)
            {
                unitofmeasuredataset = new UnitOfMeasureDataSet();
                UnitOfMeasure thisUnit;
                foreach (System.Data.DataRow currRow in unitofmeasuredataset.Tables[0].Rows)
                {
                    thisUnit = new UnitOfMeasure();
                    // Only the exact text "1" marks a default. Any other value, including a null
                    // column that reads as an empty string, gives false.
                    if (currRow["DEFAULT"].ToString() == "1")
                    {
                        thisUnit.Default = true;
                    }
                    else
                    {
                        thisUnit.Default = false;
                    }
                    thisUnit.Description = currRow["DESCRIPTION"].ToString();
                    thisUnit.Symbol = currRow["SYMBOL"].ToString();
                    // UNITID is parsed from its text with the current culture. A non-numeric or
                    // empty value throws FormatException and stops the fill part way.
                    thisUnit.UnitId = Convert.ToInt32(currRow["UNITID"].ToString(), CultureInfo.CurrentCulture);
                    thisUnit.UnitType = currRow["TYPE"].ToString();
                    this.Add(thisUnit);
                }
            }
        }

        /// <summary>
        /// Constructor that creates a collection of a specific type of unit of measure.
        /// </summary>
        /// <param name="unitType">A string value representing the type of units to load</param>
        public UnitOfMeasureCollection(string unitType)
        {
            // Loads only the rows the data set returns for this type. Each row is mapped the same
            // way as in the fill constructor.
            unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);
            System.Data.DataRowCollection allRows = unitofmeasuredataset.Tables[0].Rows;
            UnitOfMeasure thisUnit;
            foreach (System.Data.DataRow currRow in allRows)
            {
                thisUnit = new UnitOfMeasure();
                if (currRow["DEFAULT"].ToString() == "1")
                {
                    thisUnit.Default = true;
                }
                else
                {
                    thisUnit.Default = false;
                }
                thisUnit.Description = currRow["DESCRIPTION"].ToString();
                thisUnit.Symbol = currRow["SYMBOL"].ToString();
                thisUnit.UnitId = Convert.ToInt32(currRow["UNITID"].ToString(),
                    CultureInfo.CurrentCulture
                    );
                thisUnit.UnitType = currRow["TYPE"].ToString();
                this.Add(thisUnit);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Helper method that sets the value for the "default" field associated with a specific description
        /// to true. This method also ensures that all other values for the specified unit type are set
        /// to false.
        /// </summary>
        /// <param name="unitDescription">The value for which the "default" field will be set to true.</param>
        public void SetUnitOfMeasureDefault(string unitType, string unitDescription)
        {
            // The default is changed through a static call. Units already held in this collection
            // keep their old Default flags, so DefaultUnit shows the change only after a reload.
            unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);
            UnitOfMeasureDataSet.SetDefaultUnitValue(unitType, unitDescription);
        }

        #endregion

        /// <summary>
        /// As the name suggests, returns a unit of measure instance identified as the default for
        /// the collection's current "type."
        /// </summary>
        public UnitOfMeasure DefaultUnit
        {
            // Returns the first unit flagged Default, or the first unit if none is flagged. An
            // empty collection yields null, because the indexer returns null instead of throwing.
            get
            {
                foreach (UnitOfMeasure thisUnit in this)
                {
                    if (thisUnit.Default) return thisUnit;
                }
                return this[0];
            }
        }

        #region Set, Insert, Remove, Clear overrides

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (UnitOfMeasureUpdated != null)
            {
                this.UnitOfMeasureUpdated(newValue, null);
            }
            base.OnSetComplete(index, oldValue, newValue);
        }
        protected override void OnInsertComplete(int index, object value)
        {
            if (UnitOfMeasureAdded != null)
            {
                this.UnitOfMeasureAdded(value, null);
            }
            base.OnInsertComplete(index, value);
        }
        /// <summary>
        /// Runs before the item leaves the list, unlike add and update, which fire after. Handlers
        /// still find the item in the collection.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if (UnitOfMeasureRemoved != null)
            {
                this.UnitOfMeasureRemoved(value, null);
            }
            base.OnRemove(index, value);
        }
        /// <summary>
        /// Raised before the list is emptied.
        /// </summary>
        protected override void OnClear()
        {
            if (UnitOfMeasuresCleared != null)
            {
                this.UnitOfMeasuresCleared(null, null);
            }
            base.OnClear();
        }

        #endregion

        #region Implement Add, Remove, Contains, IndexOf; Make strongly typed/use item type
        /// <summary>
        /// An out-of-range get returns null. An out-of-range set still throws, because it goes
        /// through List.
        /// </summary>
        public UnitOfMeasure this[int index]
        {
            get
            {
                if ((List.Count > index) && (index >= 0))
                {
                    return (UnitOfMeasure)List[index];
                }
                else
                {
                    return null;
                }
            }
            // Writing through List raises UnitOfMeasureUpdated. CollectionBase validation rejects
            // a null value with ArgumentNullException.
            set { List[index] = value; }
        }
        public void Insert(int index, UnitOfMeasure value)
        {
            List.Insert(index, value);
        }
        public void Remove(UnitOfMeasure value)
        {
            List.Remove(value);
        }
        public Boolean Contains(UnitOfMeasure value)
        {
            return (List.Contains(value));
        }
        public int IndexOf(UnitOfMeasure value)
        {
            return List.IndexOf(value);
        }
        public int Add(UnitOfMeasure value)
        {
            return List.Add(value);
        }
        public void CopyTo(UnitOfMeasure[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        #endregion

        /// <summary>
        /// Implementation of IDisposable for the collection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Specific dispose method destroys the table adapter.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the data set is released. A call with disposing false does nothing.
            if (disposing && unitofmeasuredataset != null)
            {
                unitofmeasuredataset.Dispose();
            }
        }
    }
}
