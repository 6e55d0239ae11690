/*
 * Wraps the generated fuel-log table for imports, with getters that turn null columns into
 * sentinels: NaN for readings and amounts, -1 for ids, today for the date and true for the flags.
 * These sentinels let import code test for missing data without reading raw columns. Save first
 * runs PrepareToSave, which walks the added and modified rows grouped by vehicle and date. It
 * fills in a missing odometer change or ending odometer from the previous ending reading, sets a
 * missing total to 0, and raises each vehicle's stored odometer when the last imported reading
 * exceeds it. The three private fields carry that running state from row to row within one pass.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOGForImport : DAL._FUELLOG
    {
        /// <summary>
        /// Running state for PrepareToSave: the previous ending reading for the current vehicle,
        /// that vehicle's stored odometer, and which vehicle these two values belong to.
        /// </summary>
        private decimal lastEndOdometer;
        private decimal currentVehicleOdometer;
        private int currentVehicleID = -1;

        #region Constructors

        public FUELLOGForImport()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Loads every existing fuel-log row for one vehicle.
        /// </summary>
        public FUELLOGForImport(int VehicleID)
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;

            Where.VEHICLE_ID.Value = VehicleID;
            Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;

            Query.Load();
        }

        #endregion

        /// <summary>
        /// Average unit price computed from total and volume, for example 40 over 16 gives 2.5;
        /// when volume is zero or less, or null and therefore NaN, the comparison fails and the
        /// fixed value 3 is returned.
        /// </summary>
        public float PricePerUnit
        {
            get
            {
                if (VOLUME > 0)
                {
                    return TOTAL / VOLUME;
                }
                return 3;
            }
        }

        /// <summary>
        /// Start reading derived as end minus change, for example 12500 - 300 = 12200; it is NaN if
        /// either column is null.
        /// </summary>
        public float BEGINODOMETER
        {
            get
            {
                if (!Single.IsNaN(ENDODOMETER) && !Single.IsNaN(ODOMETERCHANGE))
                    return ENDODOMETER - ODOMETERCHANGE;
                else
                    return Single.NaN;
            }
        }


        public override int FUELLOGID
        {
            get
            {
                if (this.IsColumnNull("FUELLOGID"))
                    return (int)0;
                else
                    return base.FUELLOGID;
            }
            set
            {
                base.FUELLOGID = value;
            }
        }


        /// <summary>
        /// A null value reads as NaN, which PrepareToSave and BEGINODOMETER use to tell a missing
        /// reading from a real zero.
        /// </summary>
        public override float ODOMETERCHANGE
        {
            get
            {
                if (this.IsColumnNull("ODOMETERCHANGE"))
                    return Single.NaN;
                else
                    return base.ODOMETERCHANGE;
            }
            set
            {
                base.ODOMETERCHANGE = value;
            }
        }


        public override float ENDODOMETER
        {
            get
            {
                if (this.IsColumnNull("ENDODOMETER"))
                    return Single.NaN;
                else
                    return base.ENDODOMETER;
            }
            set
            {
                base.ENDODOMETER = value;
            }
        }


        /// <summary>
        /// A missing fill-up date reads as today, so duplicate matching and odometer ordering treat
        /// the row as dated today.
        /// </summary>
        public override DateTime FILLUPDATE
        {
            get
            {
                if (this.IsColumnNull("FILLUPDATE"))
                    return DateTime.Today;
                else
                    return base.FILLUPDATE;
            }
            set
            {
                base.FILLUPDATE = value;
            }
        }

        public override float VOLUME
        {
            get
            {
                if (this.IsColumnNull("VOLUME"))
                    return Single.NaN;
                else
                    return base.VOLUME;
            }
            set
            {
                base.VOLUME = value;
            }
        }


        public override float TOTAL
        {
            get
            {
                if (this.IsColumnNull("TOTAL"))
                    return Single.NaN;
                else
                    return base.TOTAL;
            }
            set
            {
                base.TOTAL = value;
            }
        }

        /// <summary>
        /// A null foreign key reads as -1 instead of throwing.
        /// </summary>
        public override int DRIVER_ID
        {
            get
            {
                if (this.IsColumnNull("DRIVER_ID"))
                    return -1;
                else
                    return base.DRIVER_ID;
            }
            set
            {
                base.DRIVER_ID = value;
            }
        }

        public override int FUELGRADE_ID
        {
            get
            {
                if (this.IsColumnNull("FUELGRADE_ID"))
                    return -1;
                else
                    return base.FUELGRADE_ID;
            }
            set
            {
                base.FUELGRADE_ID = value;
            }
        }

        public override int STATEPROVINCE_ID
        {
            get
            {
                if (this.IsColumnNull("STATEPROVINCE_ID"))
                    return -1;
                else
                    return base.STATEPROVINCE_ID;
            }
            set
            {
                base.STATEPROVINCE_ID = value;
            }
        }

        public override int BRAND_ID
        {
            get
            {
                if (this.IsColumnNull("BRAND_ID"))
                    return -1;
                else
                    return base.BRAND_ID;
            }
            set
            {
                base.BRAND_ID = value;
            }
        }

        /// <summary>
        /// Stored as an integer column, where true writes 1 and false writes 0; only 1 reads back
        /// as true, and a null reads as true.
        /// </summary>
        public bool ISBUSINESSEXPENSE
        {
            get
            {
                if (this.IsColumnNull("ISBUSINESSEXPENSE"))
                    return true;
                else
                    return base.ISBUSINESSEXPENSE == 1;
            }
            set
            {
                base.ISBUSINESSEXPENSE = Convert.ToInt32(value);
            }
        }

        public bool ISCOMPLETEFILLUP
        {
            get
            {
                if (this.IsColumnNull("ISCOMPLETEFILLUP"))
                    return true;
                else
                    return base.ISCOMPLETEFILLUP == 1;
            }
            set
            {
                base.ISCOMPLETEFILLUP = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Loads the vehicle's entries dated strictly before FillUpDate and returns the ENDODOMETER
        /// of the current row after sorting descending, or -1 when the query loads nothing.
        /// </summary>
        private decimal getLastEndOdometer(int VehicleID, DateTime FillUpDate)
        {
            FUELLOG fuelLog = new FUELLOG();

            fuelLog.Where.VEHICLE_ID.Value = VehicleID;
            fuelLog.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            fuelLog.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.AND;

            fuelLog.Where.FILLUPDATE.Value = FillUpDate;
            fuelLog.Where.FILLUPDATE.Operator = WhereParameter.Operand.LessThan;

            if(fuelLog.Query.Load())
            {
                fuelLog.Sort = "ENDODOMETER DESC";
                return (decimal)fuelLog.ENDODOMETER;
            }
            return -1;
        }

        /// <summary>
        /// Reads only the vehicle's stored odometer, or returns 0 when no vehicle row loads.
        /// </summary>
        private decimal getVehicleCurrentOdometer(int VehicleID)
        {
            VEHICLE vehicle = new VEHICLE();
           
            vehicle.Query.AddResultColumn("VEHICLEID");
            vehicle.Query.AddResultColumn("ODOMETERREADING");

            vehicle.Where.VEHICLEID.Value = VehicleID;
            vehicle.Where.VEHICLEID.Operator = WhereParameter.Operand.Equal;

            if (vehicle.Query.Load())
            {
                return (decimal)vehicle.ODOMETERREADING;
            }
            return 0;
        }

        /// <summary>
        /// Writes the reading to the vehicle row right away, through the vehicle's own Save.
        /// </summary>
        private void setVehicleOdometer(int VehicleID, decimal OdometerReading)
        {
            VEHICLE vehicle = new VEHICLE();

            vehicle.LoadByPrimaryKey(VehicleID);
            vehicle.ODOMETERREADING = (float)OdometerReading;
            vehicle.Save();
        }

        /// <summary>
        /// Discards uncommitted edits to the current row; the importer calls this after a CSV
        /// record fails.
        /// </summary>
        public void RejectRowChanges()
        {
            this.DataRow.RejectChanges();
        }

        /// <summary>
        /// Fills in derived odometer values before the base save writes the rows.
        /// </summary>
        public override void  Save()
        {
            PrepareToSave();
            base.Save();
        }

        /// <summary>
        /// Processes only added and modified rows, and returns at once when there are none.
        /// </summary>
        public void PrepareToSave()
        {
            this.DefaultView.RowStateFilter = DataViewRowState.Added | DataViewRowState.ModifiedCurrent;
            if (this.RowCount == 0)
                return;
            // The sort keeps each vehicle's entries together and in date order, so the vehicle
            // switch below happens once per vehicle and the running reading follows time order.
            this.Sort = "VEHICLE_ID, FILLUPDATE, ENDODOMETER";

            this.Rewind();

            // Primes the running state from the first row: the highest reading saved before that
            // fill-up, and the vehicle's stored odometer.
            this.currentVehicleID = VEHICLE_ID;
            this.lastEndOdometer = getLastEndOdometer(VEHICLE_ID, FILLUPDATE);
            this.currentVehicleOdometer = getVehicleCurrentOdometer(VEHICLE_ID);

            do
            {
                // On reaching a new vehicle, writes the previous vehicle's final reading to its
                // vehicle row if it is higher, then loads the state for the new vehicle.
                if (VEHICLE_ID != currentVehicleID)
                {
                    if (this.lastEndOdometer > currentVehicleOdometer)
                    {
                        setVehicleOdometer(currentVehicleID, lastEndOdometer);
                    }

                    this.lastEndOdometer = getLastEndOdometer(VEHICLE_ID, FILLUPDATE);
                    this.currentVehicleOdometer = getVehicleCurrentOdometer(VEHICLE_ID);

                    this.currentVehicleID = VEHICLE_ID;
                }

                // A missing or negative change is derived from this row's end reading, so an end
                // of 12300 after a previous 12000 gives 300; when the end reading is missing too,
                // the change becomes 0.
                if (this.IsColumnNull("ODOMETERCHANGE") || ODOMETERCHANGE < 0)
                {
                    if (!Single.IsNaN(ENDODOMETER))
                    {
                        ODOMETERCHANGE = (float)(ENDODOMETER - (float)lastEndOdometer);
                    }
                    else
                    {
                        ODOMETERCHANGE = 0;
                    }
                }

                // A missing or negative end reading is rebuilt as the running reading plus the
                // change, for example 12000 + 300 = 12300.
                if (this.IsColumnNull("ENDODOMETER") || ENDODOMETER < 0)
                {
                    if (!Single.IsNaN(ODOMETERCHANGE))
                    {
                        ENDODOMETER = (float)lastEndOdometer + (float)ODOMETERCHANGE;
                    }
                    else
                    {
                        ENDODOMETER = (float)this.lastEndOdometer;
                    }
                }

                // A null total becomes 0, so the saved row always has a cost.
                if (this.IsColumnNull("TOTAL"))
                {
                    TOTAL = 0;
                }
                // This row's end reading becomes the baseline for the next row of the same
                // vehicle.
                lastEndOdometer = (decimal)ENDODOMETER;

            } while (this.MoveNext());

            // The last vehicle is never followed by a switch inside the loop, so its reading is
            // written here.
            if (this.lastEndOdometer > currentVehicleOdometer)
            {
                setVehicleOdometer(currentVehicleID, lastEndOdometer);
            }


        }

    }
}
