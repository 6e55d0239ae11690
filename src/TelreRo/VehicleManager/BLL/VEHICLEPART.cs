/*
 * Links parts to vehicles through VEHICLEPART rows, using static helpers that look up the part and
 * vehicle pair and change the link only when needed. Linking adds a row only if none exists and
 * passes the new record as the event sender. Unlinking deletes the found row and passes the
 * vehicle ID, not a record, as sender, so handlers of the two static events must expect different
 * sender types.
 */
using System;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for VEHICLEPART.
	/// </summary>
	public class VEHICLEPART : _VEHICLEPART
	{
        public static event EventHandler PartLinkedToVehicle;
        public static event EventHandler PartUnlinkedFromVehicle;

        public VEHICLEPART()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Remove VEHICLEPART record if it exists for VehicleID and PartID
        /// </summary>
        public static void UnlinkPartFromVehicle(int PartID, int VehicleID)
        {
            VEHICLEPART vp = new VEHICLEPART();
            vp.Where.PART_ID.Value = PartID;
            vp.Where.PART_ID.Operator = WhereParameter.Operand.Equal;
            // Both conditions are joined with And, so only rows for this exact pair are loaded.
            vp.Where.PART_ID.Conjuction = WhereParameter.Conj.And;
            vp.Where.VEHICLE_ID.Value = VehicleID;
            vp.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            vp.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;

            vp.Query.Load();
            if (vp.RowCount > 0)
            {
                // Taken before the row is marked deleted so the event has the ID to pass; with
                // several matches, only the current loaded row is marked and saved.
                int deletedVehicleID = vp.VEHICLE_ID;
                vp.MarkAsDeleted();
                vp.Save();
                if (PartUnlinkedFromVehicle != null)
                {
                    // The sender is the boxed int vehicle ID, and no event fires when there was no
                    // link to remove.
                    PartUnlinkedFromVehicle(deletedVehicleID, null);
                }
            }
        }

        /// <summary>
        /// If VEHICLEPART record doesn't exist for the VehicleID, PartID combination, create it.
        /// </summary>
        public static void LinkPartToVehicle(int PartID, int VehicleID)
        {
            VEHICLEPART vp = new VEHICLEPART();
            vp.Where.PART_ID.Value = PartID;
            vp.Where.PART_ID.Operator = WhereParameter.Operand.Equal;
            vp.Where.PART_ID.Conjuction = WhereParameter.Conj.And;
            vp.Where.VEHICLE_ID.Value = VehicleID;
            vp.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            vp.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;
            vp.Query.Load();
            // A pair that is already linked is left as is and raises no event.
            if (vp.RowCount == 0)
            {
                vp.AddNew();
                vp.PART_ID = PartID;
                vp.VEHICLE_ID = VehicleID;
                vp.Save();
                if (PartLinkedToVehicle != null)
                {
                    PartLinkedToVehicle(vp, null);
                }
            }
        }
	}
}
