/*
 * Fuel fill-up records with null-tolerant accessors and carry-over logic for partial fill-ups.
 * Loading through the VehicleID constructor or LoadAll ends with UpdateForPartialFillUps. That
 * method adds two computed columns, walks the rows in date order, and credits the volume and
 * distance of consecutive partial fill-ups to the next complete one. The overridden column
 * properties replace database nulls with NaN, -1, 0, today or true. GetAggregateData loads a
 * totals row that the Total methods then read.
 */
using System;
using System.Collections.Specialized;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOG : DAL._FUELLOG
    {
        #region Fields

        /// <summary>
        /// Names of the two computed columns, created in the loaded table by
        /// addPartialFillCarryoverColumns when missing.
        /// </summary>
        private string partialFillVolumeColumnName = "PartialFillCarryOverVolume";
        private string partialFillOdometerColumnName = "PartialFillCarryOverOdometerChange";

        #endregion Fields

        #region Constructors

        public FUELLOG()

        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Loads every fill-up whose VEHICLE_ID equals the argument, then computes carry-overs so
        /// the carry-over properties are ready to read.
        /// </summary>
        public FUELLOG(int VehicleID)
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
            Where.VEHICLE_ID.Value = VehicleID;
            Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
            UpdateForPartialFillUps();
        }

        #endregion Constructors

        #region Properties

        public float PricePerUnit
        {
            get
            {
                if (VOLUME > 0)
                {
                    // Example: TOTAL 45 and VOLUME 15 give 3. A null VOLUME reads as NaN, fails
                    // the > 0 test and, like zero, falls back to 3.0, while a null TOTAL yields
                    // NaN.
                    return TOTAL / VOLUME;
                }

                return 3.0F;
            }
        }

        public float BEGINODOMETER
        {
            get
            {
                // Example: ENDODOMETER 12500 with ODOMETERCHANGE 320 gives 12180; if either column
                // is null, NaN is returned instead.
                if ((float.IsNaN(this.ENDODOMETER) == false) && (float.IsNaN(this.ODOMETERCHANGE) == false))
                {
                    return (this.ENDODOMETER - this.ODOMETERCHANGE);
                }
                return float.NaN;
            }
        }

        public override int FUELLOGID
        {
            get
            {
                if (IsColumnNull("FUELLOGID"))
                {
                    return 0;
                }

                return base.FUELLOGID;
            }

            set
            {
                base.FUELLOGID = value;
            }
        }

        /// <summary>
        /// Numeric readings return NaN when null, so arithmetic with a missing value gives NaN
        /// instead of throwing.
        /// </summary>
        public override float ODOMETERCHANGE
        {
            get
            {
                if (IsColumnNull("ODOMETERCHANGE"))
                {
                    return float.NaN;
                }

                return base.ODOMETERCHANGE;
            }

            set
            {
                base.ODOMETERCHANGE = value;
            }
        }

        public float CARRYOVERODOMETERCHANGE
        {
            get
            {
                if (IsColumnNull(partialFillOdometerColumnName))
                {
                    return float.NaN;
                }

                // The column is created as a string column, so the stored value is converted back
                // to float on every read.
                return Convert.ToSingle(DataRow[partialFillOdometerColumnName]);
            }

            set
            {
                DataRow[partialFillOdometerColumnName] = value;
            }
        }

        public override float ENDODOMETER
        {
            get
            {
                if (IsColumnNull("ENDODOMETER"))
                {
                    return float.NaN;
                }

                return base.ENDODOMETER;
            }

            set
            {
                base.ENDODOMETER = value;
            }
        }

        public override DateTime FILLUPDATE
        {
            get
            {
                if (IsColumnNull("FILLUPDATE"))
                {
                    // A missing date reads as DateTime.Today, which cannot be told apart from a
                    // real fill-up made today.
                    return DateTime.Today;
                }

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
                if (IsColumnNull("VOLUME"))
                {
                    return float.NaN;
                }

                return base.VOLUME;
            }

            set
            {
                base.VOLUME = value;
            }
        }

        public float CARRYOVERVOLUME
        {
            get
            {
                if (IsColumnNull(partialFillVolumeColumnName))
                {
                    return float.NaN;
                }

                return Convert.ToSingle(DataRow[partialFillVolumeColumnName]);
            }

            set
            {
                DataRow[partialFillVolumeColumnName] = value;
            }
        }

        public override float TOTAL
        {
            get
            {
                if (IsColumnNull("TOTAL"))
                {
                    return float.NaN;
                }

                return base.TOTAL;
            }

            set
            {
                base.TOTAL = value;
            }
        }

        /// <summary>
        /// DRIVER_ID, FUELGRADE_ID, STATEPROVINCE_ID and BRAND_ID each read as -1 when the column
        /// is null.
        /// </summary>
        public override int DRIVER_ID
        {
            get
            {
                if (IsColumnNull("DRIVER_ID"))
                {
                    return -1;
                }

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
                if (IsColumnNull("FUELGRADE_ID"))
                {
                    return -1;
                }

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
                if (IsColumnNull("STATEPROVINCE_ID"))
                {
                    return -1;
                }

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
                if (IsColumnNull("BRAND_ID"))
                {
                    return -1;
                }

                return base.BRAND_ID;
            }

            set
            {
                base.BRAND_ID = value;
            }
        }

        /// <summary>
        /// Stored as an int flag: a null column reads as true, 1 reads as true and any other number
        /// as false. Setting writes 1 or 0 through Convert.ToInt32.
        /// </summary>
        public bool ISBUSINESSEXPENSE
        {
            get
            {
                if (IsColumnNull("ISBUSINESSEXPENSE"))
                {
                    return true;
                }

                return (base.ISBUSINESSEXPENSE == 1);
            }

            set
            {
                base.ISBUSINESSEXPENSE = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Same flag scheme; because null counts as complete, rows without the flag never build up
        /// a carry-over.
        /// </summary>
        public bool ISCOMPLETEFILLUP
        {
            get
            {
                if (IsColumnNull("ISCOMPLETEFILLUP"))
                {
                    return true;
                }

                return (base.ISCOMPLETEFILLUP == 1);
            }

            set
            {
                base.ISCOMPLETEFILLUP = Convert.ToInt32(value);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Loads the result of GETFUELLOGTOTALSBYVEHICLEID, whose first row TotalFuelCost,
        /// TotalOdometerChange and TotalVolume read afterwards; each of those returns 0 when no row
        /// came back.
        /// </summary>
        public void GetAggregateData(int VehicleID)
        {
            var prms = new ListDictionary();
            prms.Clear();
            prms.Add("@veh_id", VehicleID);

            LoadFromSql("GETFUELLOGTOTALSBYVEHICLEID", prms);
        }

        public void GetLastFuelLog(int VehicleID)
        {
            var prms = new ListDictionary();
            prms.Clear();
            prms.Add("@veh_id", VehicleID);

            // This load does not call UpdateForPartialFillUps, so carry-over values are not
            // computed for it.
            LoadFromSql("GETLASTFUELLOGBYVEHICLEID", prms);
        }

        public double TotalFuelCost()
        {
            double t = 0;

            if (RowCount > 0)
            {
                t = Convert.ToDouble(DefaultView.Table.Rows[0]["TotalCost"]);
            }

            return t;
        }

        public double TotalOdometerChange()
        {
            double t = 0;

            if (RowCount > 0)
            {
                t = Convert.ToDouble(DefaultView.Table.Rows[0]["OdometerChange"]);
            }

            return t;
        }

        public double TotalVolume()
        {
            double t = 0;

            if (RowCount > 0)
            {
                t = Convert.ToDouble(DefaultView.Table.Rows[0]["Volume"]);
            }

            return t;
        }

        public override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Hides the inherited LoadAll rather than overriding it, so calls made through a
        /// base-typed reference load rows without computing carry-overs.
        /// </summary>
        public void LoadAll()
        {
            base.LoadAll();
            UpdateForPartialFillUps();
        }

        public void UpdateForPartialFillUps()
        {
            addPartialFillCarryoverColumns();

            // Sorting before Rewind makes the walk run in fill-up date order, then by end
            // odometer, so partials are credited to the next complete fill-up in time.
            Sort = "FILLUPDATE, ENDODOMETER";

            if (RowCount > 0)
            {
                float cumulativeVolume = 0;
                float cumulativeChange = 0;

                Rewind();

                do
                {
                    // Example: partials of 5 and 4 units covering distances 100 and 80, then a
                    // complete fill-up. The partials get 0 and 0, the complete row gets carry-over
                    // 9 units and 180, and then the totals reset.
                    if (this.ISCOMPLETEFILLUP)
                    {
                        DataRow[partialFillVolumeColumnName] = cumulativeVolume;
                        DataRow[partialFillOdometerColumnName] = cumulativeChange;

                        cumulativeVolume = 0;
                        cumulativeChange = 0;
                    }
                    else
                    {
                        // Partial rows carry nothing themselves, and partials after the last
                        // complete fill-up are credited to no row.
                        DataRow[partialFillVolumeColumnName] = 0;
                        DataRow[partialFillOdometerColumnName] = 0;

                        // A null VOLUME or ODOMETERCHANGE adds NaN, which makes the next complete
                        // row's carry-over NaN.
                        cumulativeVolume += VOLUME;
                        cumulativeChange += ODOMETERCHANGE;
                    }
                }
                while (MoveNext());
            }
        }

        private void addPartialFillCarryoverColumns()
        {
            if (!(DataTable.Columns.Contains(partialFillVolumeColumnName)))
            {
                // Columns.Add with only a name creates a string column, so floats written later
                // are stored as text.
                DefaultView.Table.Columns.Add(partialFillVolumeColumnName);
            }

            if (!(DataTable.Columns.Contains(partialFillOdometerColumnName)))
            {
                DefaultView.Table.Columns.Add(partialFillOdometerColumnName);
            }
        }

        #endregion Methods
    }
}
