/*
 * Vehicle records with a driver lookup, odometer tracking and a validated save used for imports. A
 * static OdometerUpdated event is raised when a save changes ODOMETERREADING.
 * SaveWithDataValidation checks the odometer unit and the uniqueness of VIN and vehicle number
 * against two in-memory maps that InitializeUniqueNumberList loads from the table, so that method
 * must run first; with empty maps every non-empty VIN and number passes. Each validated save adds
 * its own values to the maps, so later rows in the same batch are checked against it. Null TYPE_ID
 * and DEPT_ID read as -1.
 */
using System;
using System.Collections;
using TelreRo.Common;
using TelreRo.VehicleManager.DAL;
using System.Data;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for VEHICLE.
	/// Derive from _VEHICLE
	/// </summary>
	public class VEHICLE : _VEHICLE
	{
        /// <summary>
        /// Static, so one subscription hears odometer changes from every VEHICLE instance, with the
        /// saved instance as sender.
        /// </summary>
        public static event EventHandler OdometerUpdated;
        /// <summary>
        /// Collects rule messages during SaveWithDataValidation and becomes the exception message
        /// when a rule fails.
        /// </summary>
        private string validationErrors = null;
        /// <summary>
        /// Allowed odometer units in canonical case; the first entry is used when the unit is
        /// empty.
        /// </summary>
        private String[] odometerUnits = { "Miles", "Hours", "Kilometres", "Acres" };
        /// <summary>
        /// Maps VEHICLEID to VIN for every vehicle, filled by InitializeUniqueNumberList and kept
        /// current by SaveWithDataValidation; VehicleNumbers does the same for VEHICLENUMBER.
        /// </summary>
        private Hashtable VINumbers = new Hashtable();
        private Hashtable VehicleNumbers = new Hashtable();

        public VEHICLE()
		{
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
        /// <summary>
        /// Given VEHICLE.PERSONNEL_ID, retrieve a PERSONNELVIEW row
        /// </summary>
        public PERSONNELVIEW DriverOperator
        {
            // Runs a fresh query on each read. A null PERSONNEL_ID returns an unloaded
            // PERSONNELVIEW without querying, and because Load's result is not checked, an
            // unmatched ID also yields an empty one.
            get
            {
                if (this.IsColumnNull("PERSONNEL_ID"))
                {
                    return new PERSONNELVIEW();
                }
                PERSONNELVIEW Personnel = new PERSONNELVIEW();
                Personnel.Where.PERSONNELID.Value = this.PERSONNEL_ID;
                Personnel.Where.PERSONNELID.Operator = WhereParameter.Operand.Equal;
                Personnel.Query.Load();
                return Personnel;
            }
        }

        #region (Re)Handle properties to return -1 if null

        /// <summary>
        /// Null reads as -1 instead of reaching the base getter, and DEPT_ID below does the same;
        /// the setters store values as given.
        /// </summary>
        public override int TYPE_ID
        {
            get { return this.IsColumnNull("TYPE_ID") ? -1 : base.TYPE_ID; }
            set { base.TYPE_ID = value; }
        }
        public override int DEPT_ID
        {
            get { return this.IsColumnNull("DEPT_ID") ? -1 : base.DEPT_ID; }
            set { base.DEPT_ID = value; }
        }
        #endregion

        /// <summary>
        /// To handle fire of event that Vehicle Odometer reading has been updated.
        /// </summary>
        public override void Save()
        {
            // Decided before base.Save so the check sees the row as edited. Only added or modified
            // rows are checked, so deletions never raise the event. SaveWithDataValidation calls
            // base.Save directly and therefore never raises it.
            bool odoUpdated = false;
            if (this.DataRow.RowState == System.Data.DataRowState.Added
                || this.DataRow.RowState == System.Data.DataRowState.Modified)
            {
                odoUpdated = TelreRo.Common.Utilities.DataColumnChanged(
                    this.DataRow, "ODOMETERREADING");
            }
            base.Save();
            if (odoUpdated)
            {
                if (VEHICLE.OdometerUpdated != null)
                {
                    VEHICLE.OdometerUpdated(this, null);
                }
            }
        }

        /// <summary>
        /// Given a VehicleID, return the Odometer Reading
        /// **If VehicleID does not exist, or any other
        /// **error is encountered, will return 0.0
        /// </summary>
        /// <param name="VehicleID"></param>
        /// <returns></returns>
        public static float GetCurrentOdometer(int VehicleID)
        {
            // Loads only the ODOMETERREADING column for the given ID; when no row matches, the
            // result stays 0.
            float CurrentOdometer = 0;
            VEHICLE Vehicle = new VEHICLE();
            Vehicle.Query.AddResultColumn("ODOMETERREADING");
            Vehicle.Where.VEHICLEID.Value = VehicleID;
            Vehicle.Where.VEHICLEID.Operator = WhereParameter.Operand.Equal;
            if (Vehicle.Query.Load())
            {
                CurrentOdometer = Vehicle.ODOMETERREADING;
            }
            return CurrentOdometer;
        }

        /// <summary>
        /// For updating only odometer readings
        /// </summary>
        public static void UpdateOdometer(int VehicleID, float NewOdometerValue)
        {
            // Goes through the overridden Save, so OdometerUpdated subscribers are notified when
            // the reading changes; an unknown VehicleID does nothing.
            VEHICLE Vehicle = new VEHICLE();
            if (Vehicle.LoadByPrimaryKey(VehicleID))
            {
                Vehicle.ODOMETERREADING = NewOdometerValue;
                Vehicle.Save();
            }
        }

        #region For Data Validation in BLL

        public void InitializeUniqueNumberList()
        {
            // Cleared first so that a repeated call rebuilds the maps instead of hitting
            // Hashtable.Add's duplicate-key exception.
            VINumbers.Clear();
            VehicleNumbers.Clear();
            VEHICLE allVehicles = new VEHICLE();
            allVehicles.Query.AddResultColumn("VEHICLEID");
            allVehicles.Query.AddResultColumn("VIN");
            allVehicles.Query.AddResultColumn("VEHICLENUMBER");
            // The do-while reads the current row before calling MoveNext, so it runs only after
            // Load reports rows.
            if (allVehicles.Query.Load())
            {
                do
                {
                    VINumbers.Add(allVehicles.VEHICLEID, allVehicles.VIN);
                    VehicleNumbers.Add(allVehicles.VEHICLEID, allVehicles.VEHICLENUMBER);
                } while (allVehicles.MoveNext());
            }
        }

        public void SaveWithDataValidation()
        {
            // Reset on each call so messages from an earlier save don't carry over.
            validationErrors = String.Empty;
            // validateData joins its rules with &&, so only the first failing rule adds its
            // message. For example, an invalid odometer unit stops before the VIN is checked.
            if (!this.validateData())
            {
                throw new ApplicationException(validationErrors);
            }
            else
            {
                // The maps are updated only after base.Save returns, so a failed save leaves them
                // unchanged. They are updated by VEHICLEID, so a vehicle whose VIN changed
                // replaces its old entry instead of keeping both.
                base.Save();
                // update unique lists, if successfully saved
                if (! VINumbers.Contains(base.VEHICLEID))
                {
                    VINumbers.Add(base.VEHICLEID, base.VIN);
                }
                else
                {
                    VINumbers[base.VEHICLEID] = base.VIN;
                }
                if (!VehicleNumbers.Contains(base.VEHICLEID))
                {
                    VehicleNumbers.Add(base.VEHICLEID, base.VEHICLENUMBER);
                }
                else
                {
                    VehicleNumbers[base.VEHICLEID] = base.VEHICLENUMBER;
                }
            }
        }

        /// <summary>
        /// All Data Validation Rules 
        /// </summary>
        /// <returns></returns>
        private bool validateData()
        {
            // -1 marks a row without an ID yet; the maps never hold it as a key, so such a row is
            // checked as new.
            int id = -1;
            // A null reading is written onto the row itself, so it is saved as 0.
            if (this.IsColumnNull("ODOMETERREADING"))
            {
                this.ODOMETERREADING = 0f;
            }
            if (!this.IsColumnNull("VEHICLEID"))
            {
                id = this.VEHICLEID;
            }
            return validateOdometerUnit() && validateVIN(id, this.VIN) &&
                validateVehicleNumber(id, this.VEHICLENUMBER);
        }

        /// <summary>
        /// If db has VIN number, adding duplicate is allowed only if its the same VIN 
        /// number as already in the database for that Vehicle ID
        /// </summary>
        /// <param name="VINToAdd"></param>
        /// <returns></returns>
        private bool validateVIN(int VehicleID, String VINToAdd)
        {
            // "adding" without entering a VIN is always OK, regardless of how many others
            // have no VIN
            if (String.IsNullOrEmpty(VINToAdd))
            {
                return true;
            }
            
            bool ok = false;
            String VINOnRecord = String.Empty;

            // With vehicle 5 holding "A" and vehicle 7 holding "B", saving vehicle 5 with "A" or
            // an unused "C" passes. Saving vehicle 5 with "B" fails, and a new row (id -1) with
            // "A" fails. Values compare with exact, case-sensitive equality.
            if (VINumbers.Contains(VehicleID))
            {
                VINOnRecord = VINumbers[VehicleID].ToString();
                ok = true;
                if (VINumbers.ContainsValue(VINToAdd))
                {
                    ok = (VINOnRecord == VINToAdd);
                }
            }
            else
            {
                ok = !VINumbers.ContainsValue(VINToAdd);
            }           
            if (!ok)
            {
                validationErrors += "Attempt to add duplicate VIN (" + VINToAdd
                    + "). If you would like to import UPDATES, check the 'Update matching records' "
                    + "checkbox on the import tab. ";
            }
           return ok; 
        }

        /// <summary>
        /// Applies the same rules as validateVIN to VehicleNumbers, so a new row reusing any
        /// existing number fails.
        /// </summary>
        private bool validateVehicleNumber(int VehicleID, String VehicleNumber)
        {
            // "adding" without entering a VEHICLENUMBER is always OK, regardless of how many others
            // have no VEHICLENUMBER
            if (String.IsNullOrEmpty(VehicleNumber))
            {
                return true;
            }

            bool ok = false;
            String VehicleNumberOnRecord = String.Empty;

            if (VehicleNumbers.Contains(VehicleID))
            {
                VehicleNumberOnRecord = VehicleNumbers[VehicleID].ToString();
                ok = true;
                if (VehicleNumbers.ContainsValue(VehicleNumber))
                {
                    ok = (VehicleNumberOnRecord == VehicleNumber);
                }
            }
            else
            {
                ok = !VehicleNumbers.ContainsValue(VehicleNumber);
            }
            if (!ok)
            {
                validationErrors += "Attempt to add duplicate Vehicle Number (" + VehicleNumber
                    + "). If you would like to import UPDATES, check the 'Update matching records' "
                    + "checkbox on the import tab. ";
            }
            return ok;
        }

        /// <summary>
        /// Is this string one of the allowable odometer units (in odometerUnits array above)
        /// If it is, ensure correct case in our record so that reports and UI grids sort correctly.
        /// </summary>
        /// <returns></returns>
        private bool validateOdometerUnit()
        {
            bool ok = false;
            // Reads the Current version of the column; a null becomes an empty string through
            // ToString and is then treated as Miles.
            String odoUnit = this.DataRow["ODOMETERUNIT",
                System.Data.DataRowVersion.Current].ToString();

            if (String.IsNullOrEmpty(odoUnit))
            {
                odoUnit = odometerUnits[0]; // Miles
            }

            foreach (String lookInThere in odometerUnits)
            {
                // Matching ignores case and writes the canonical spelling back, so "kilometres" is
                // stored as "Kilometres" and an empty unit is stored as "Miles".
                if (odoUnit.ToLower() == lookInThere.ToLower())
                {
                    this.DataRow["ODOMETERUNIT"] = lookInThere; // restore correct case
                    ok = true;
                    break;
                }
            }

            if (!ok)
            {
                validationErrors += "Attempt to add an invalid Odometer Unit. ";
            }
            return ok;
        }

        #endregion

        /// <summary>
        /// Returns an empty list when no vehicle has the type; the RowCount guard keeps the
        /// do-while from reading a row that isn't there. GetVehicleIDsByDeptID below works the same
        /// way by department.
        /// </summary>
        public static ArrayList GetVehicleIDsByTypeID(int TypeID)
        {
            ArrayList VehicleIDs = new ArrayList();
            VEHICLE v = new VEHICLE();
            v.Where.TYPE_ID.Value = TypeID;
            v.Where.TYPE_ID.Operator = WhereParameter.Operand.Equal;
            v.Query.Load();
            if (v.RowCount > 0)
            {
                do
                {
                    VehicleIDs.Add(v.VEHICLEID);
                }
                while (v.MoveNext());
            }
            return VehicleIDs;
        }

        public static ArrayList GetVehicleIDsByDeptID(int DeptID)
        {
            ArrayList VehicleIDs = new ArrayList();
            VEHICLE v = new VEHICLE();
            v.Where.DEPT_ID.Value = DeptID;
            v.Where.DEPT_ID.Operator = WhereParameter.Operand.Equal;
            v.Query.Load();
            if (v.RowCount > 0)
            {
                do
                {
                    VehicleIDs.Add(v.VEHICLEID);
                }
                while (v.MoveNext());
            }
            return VehicleIDs;
        }

    }
}
