/*
 * Multi-vehicle fuel log view that prepares rows for display or export. UpdateForPartialFillUps
 * repeats FUELLOG's carry-over walk, but it sorts by vehicle first and restarts the totals at each
 * new vehicle. RemovePartialFillIfLast records each vehicle's final row when that row is partial,
 * then hides those rows by adding FUELLOGID exclusions to the view's Filter through
 * AppendFilterText. SetMissingDriverName writes a placeholder into rows with no driver name.
 */
using System;
using System.Collections;

namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOGDATAVIEW : DAL._FUELLOGDATAVIEW
    {
        #region Fields
        
        private string partialFillVolumeColumnName = "PartialFillCarryOverVolume";
        private string partialFillOdometerColumnName = "PartialFillCarryOverOdometerChange";
        
        /// <summary>
        /// Rebuilt by each RemovePartialFillIfLast call on a view with rows; the setter swaps in a
        /// caller's list, which the next such call clears.
        /// </summary>
        private ArrayList partialFillFuelLogIDsToExclude = new ArrayList();

        #endregion Fields
        #region Constructors

        public FUELLOGDATAVIEW()

        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors
        
        #region Properties
        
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
                if (value)
                {
                    base.ISCOMPLETEFILLUP = 1;
                }
                else
                {
                    base.ISCOMPLETEFILLUP = 0;
                }
            }
        }

        public ArrayList PartialFillFuelLogIDsToExclude
        {
            get
            {
                return partialFillFuelLogIDsToExclude;
            }

            set
            {
                partialFillFuelLogIDsToExclude = value;
            }
        }
        
        #endregion Properties
        #region Methods

        public void UpdateForPartialFillUps()
        {
            addPartialFillCarryoverColumns();
            
            Sort = "VEHICLEID, FILLUPDATE, ENDODOMETER";

            if (RowCount > 0)
            {
                float cumulativeVolume = 0;
                float cumulativeChange = 0;

                // Starts at -1 so the first row is treated as a new vehicle unless its id is -1.
                int lastVehicleId = -1;

                Rewind();

                do
                {
                    // Example: vehicle 1 ends with a partial of 6 units. When vehicle 2's first
                    // row arrives the totals drop to zero, so those 6 units are not given to
                    // vehicle 2's first complete fill-up.
                    if (lastVehicleId != VEHICLEID)
                    {
                        lastVehicleId = VEHICLEID;
                        cumulativeVolume = 0;
                        cumulativeChange = 0;
                    }

                    if (ISCOMPLETEFILLUP)
                    {
                        DataRow[partialFillVolumeColumnName] = cumulativeVolume;
                        DataRow[partialFillOdometerColumnName] = cumulativeChange;

                        cumulativeVolume = 0;
                        cumulativeChange = 0;
                    }
                    else
                    {
                        DataRow[partialFillVolumeColumnName] = 0;
                        DataRow[partialFillOdometerColumnName] = 0;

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
                DefaultView.Table.Columns.Add(partialFillVolumeColumnName);
            }

            if (!(DataTable.Columns.Contains(partialFillOdometerColumnName)))
            {
                DefaultView.Table.Columns.Add(partialFillOdometerColumnName);
            }
        }

        public void RemovePartialFillIfLast()
        {
            Sort = "VEHICLEID, FILLUPDATE, ENDODOMETER";

            string exclusionFilter = string.Empty;

            if (RowCount > 0)
            {
                // True when the row just visited was partial; read at a vehicle change, it means
                // the previous vehicle's last row was partial.
                bool saveThisFuelLogWhenNextVehicleIsFound = false;

                int lastVehicleId = -1;
                int lastFuelLogId = -1;

                PartialFillFuelLogIDsToExclude.Clear();

                Rewind();

                do
                {
                    if (lastVehicleId != VEHICLEID)
                    {
                        if (saveThisFuelLogWhenNextVehicleIsFound)
                        {
                            //exclude that lastFuelLogId record; it's a partial fillup
                            PartialFillFuelLogIDsToExclude.Add(lastFuelLogId);
                        }

                        lastVehicleId = VEHICLEID;
                    }

                    saveThisFuelLogWhenNextVehicleIsFound = (ISCOMPLETEFILLUP == false);
                    lastFuelLogId = FUELLOGID;
                }
                while (MoveNext());

                //at the end
                if (ISCOMPLETEFILLUP == false)
                {
                    PartialFillFuelLogIDsToExclude.Add(lastFuelLogId);
                }
            }

            // Example: vehicle 1 ends with partial log 11 and vehicle 2 with partial log 20. The
            // ids collected are 11 and 20, and the exclusion becomes FUELLOGID<>11 AND
            // FUELLOGID<>20.
            foreach (int fuelLogId in PartialFillFuelLogIDsToExclude)
            {
                exclusionFilter = AppendFilterText("FUELLOGID<>" + fuelLogId, exclusionFilter);
            }

            // The exclusion is ANDed onto any existing Filter rather than replacing it.
            Filter = AppendFilterText(exclusionFilter, Filter);
        }

        public void SetMissingDriverName()
        {
            if (RowCount == 0)
            {
                return;
            }

            Rewind();

            do
            {
                if ((string.IsNullOrEmpty(s_DRIVERNAME)))
                {
                    // Writing the placeholder changes the row's value in the table, so the row
                    // shows as modified.
                    DataRow["DRIVERNAME"] = "[Missing]";
                }
            } while (MoveNext());
        }

        private string AppendFilterText(string TextToAppend, string TextToAppendTo)
        {
            // Empty text to add returns the target unchanged, and an empty target becomes the
            // added text. Otherwise the two are joined with " AND ", so adding "A" onto "B" gives
            // "B AND A".
            if (string.IsNullOrEmpty(TextToAppend))
            {
                return TextToAppendTo;
            }

            if (string.IsNullOrEmpty(TextToAppendTo))
            {
                TextToAppendTo = TextToAppend;
            }
            else
            {
                TextToAppendTo = TextToAppendTo + " AND " + TextToAppend;
            }

            return TextToAppendTo;
        }

        #endregion Methods
    }
}
