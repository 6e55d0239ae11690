/*
 * Holds FuelLog objects copied from the FUELLOG data layer, for all vehicles or for one vehicle,
 * ordered by fill-up date and then id. Both constructors hand a non-empty result to one copy
 * routine. The list overrides raise events whose sender is the affected entry and whose arguments
 * are null, so listeners can track additions, replacements and removals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class FuelLogCollection : CollectionBase, IDisposable
    {
        /// <summary>
        /// FuelLogRemoved is raised before an entry leaves the list, while it is still present;
        /// Clear raises none of these events.
        /// </summary>
        public event EventHandler FuelLogRemoved;
        public event EventHandler FuelLogAdded;
        public event EventHandler FuelLogUpdated;

        /// <summary>
        /// With fillLocation false the collection starts empty and nothing is loaded.
        /// </summary>
        public FuelLogCollection(bool fillLocation)
        {
            if (fillLocation)
            {
                VehicleManager.BLL.FUELLOG fuelLog = new VehicleManager.BLL.FUELLOG();
                fuelLog.LoadAll();
                fuelLog.Sort = "FILLUPDATE, FUELLOGID";

                if (fuelLog.RowCount == 0)
                {
                    return;
                }

                fillCollectionFromFuelLogDooDad(fuelLog);
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for a null vehicle; an empty result leaves the collection
        /// empty.
        /// </summary>
        public FuelLogCollection(Vehicle vehicle)
        {
            if (vehicle == null)
            {
                throw new ArgumentNullException("vehicle");
            }

            VehicleManager.BLL.FUELLOG fuelLog = new VehicleManager.BLL.FUELLOG(vehicle.VEHICLEID);
            fuelLog.Sort = "FILLUPDATE, FUELLOGID";

            if (fuelLog.RowCount == 0)
            {
                return;
            }

            fillCollectionFromFuelLogDooDad(fuelLog);
        }

        /// <summary>
        /// Copies each row field by field into a new FuelLog and appends it. Rewind is needed
        /// because the reads follow the current row. The do-while needs at least one row, which
        /// both callers check first. Two fill-ups on the same date come out ordered by FUELLOGID.
        /// </summary>
        private void fillCollectionFromFuelLogDooDad(TelreRo.VehicleManager.BLL.FUELLOG FuelLogEntries)
        {
            FuelLogEntries.Sort = "FILLUPDATE, FUELLOGID";
            FuelLogEntries.Rewind();

            do
            {
                FuelLog SingleFuelLog = new FuelLog();
                SingleFuelLog.FuelLogId = FuelLogEntries.FUELLOGID;
                SingleFuelLog.EndOdometer = FuelLogEntries.ENDODOMETER;
                SingleFuelLog.FillupDate = FuelLogEntries.FILLUPDATE;
                SingleFuelLog.OdometerChange = FuelLogEntries.ODOMETERCHANGE;
                SingleFuelLog.Total = FuelLogEntries.TOTAL;
                SingleFuelLog.Volume = FuelLogEntries.VOLUME;
                SingleFuelLog.Driver_ID = FuelLogEntries.DRIVER_ID;
                SingleFuelLog.FuelGrade_ID = FuelLogEntries.FUELGRADE_ID;
                SingleFuelLog.StateProvince_ID = FuelLogEntries.STATEPROVINCE_ID;
                SingleFuelLog.Brand_ID = FuelLogEntries.BRAND_ID;
                SingleFuelLog.Notes = FuelLogEntries.NOTES;
                SingleFuelLog.IsBusinessExpense = FuelLogEntries.ISBUSINESSEXPENSE;
                SingleFuelLog.IsCompleteFillUp = FuelLogEntries.ISCOMPLETEFILLUP;
                SingleFuelLog.CarryOverOdometerChange = FuelLogEntries.CARRYOVERODOMETERCHANGE;
                SingleFuelLog.CarryOverVolume = FuelLogEntries.CARRYOVERVOLUME;
                this.Add(SingleFuelLog);
            }
            while (FuelLogEntries.MoveNext());
        }

        /// <summary>
        /// Runs after an index is assigned and passes the new entry.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (FuelLogUpdated != null)
            {
                FuelLogUpdated(newValue, null);
            }

            base.OnSetComplete(index, oldValue, newValue);
        }

        /// <summary>
        /// Fires after the entry is in the list, for Add and Insert alike, so it also fires for
        /// each row the constructors copy.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            if (FuelLogAdded != null)
            {
                FuelLogAdded(value, null);
            }

            base.OnInsertComplete(index, value);
        }

        protected override void OnRemove(int index, object value)
        {
            if (FuelLogRemoved != null)
            {
                FuelLogRemoved(value, null);
            }

            base.OnRemove(index, value);
        }

        /// <summary>
        /// Reading an index outside 0 to Count-1 returns null instead of throwing, whereas
        /// assigning to such an index throws from the underlying list.
        /// </summary>
        public FuelLog this[int index]
        {
            get
            {
                if (List.Count > index && index >= 0)
                {
                    return (FuelLog)List[index];
                }

                return null;
            }
            set
            {
                List[index] = value;
            }
        }

        public void Insert(int index, FuelLog value)
        {
            List.Insert(index, value);
        }

        public void Remove(FuelLog value)
        {
            List.Remove(value);
        }

        public bool Contains(FuelLog value)
        {
            return List.Contains(value);
        }

        public int IndexOf(FuelLog value)
        {
            return List.IndexOf(value);
        }

        public int Add(FuelLog value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Goes through ICollection.CopyTo, so the array must have room from index onward.
        /// </summary>
        public void CopyTo(FuelLog[] array, int index)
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
		protected virtual void Dispose(bool disposing)
		{

		}
        #endregion
    }
}
