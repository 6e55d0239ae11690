#region Using Directives
using System;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Summary description for PartDataSet.
	/// </summary>
	public class PartDataSet: VehicleMaintenanceDataAccessBase
	{
		/// <summary>
		/// Gets a complete list of Parts
		/// </summary>
		public PartDataSet()
		{
			string sqlStatement = @"SELECT * FROM PART";
			DBCommandWrapper command = database.GetSqlStringCommandWrapper(sqlStatement);

			// ExecuteDataSet returns its own DataSet, and a DataTable can belong to only one
			// DataSet, so the table is copied before it is added here.
			this.Tables.Add(database.ExecuteDataSet(command).Tables[0].Copy());

			// Callers can reach the table by the name "Part" as well as by index 0.
			this.Tables[0].TableName = "Part";
		}


		/// <summary>
		/// Gets the list of parts associated with a vehicle
		/// </summary>
		/// <param name="keyId">The ID of the associated vehicle</param>
		/// <param name="keyIdentifier">The key descriptor for the table.</param>
		public PartDataSet(int keyId, string keyIdentifier)
		{
			if (keyIdentifier == null)
			{
				throw new ArgumentNullException("keyIdentifier", "keyIdentifier cannot be null when creating a part dataset.");
			}

			// Upper-casing with the invariant culture makes the key match regardless of case or
			// the current culture; under Turkish casing rules "partid" would not become "PARTID".
			switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "PARTID":
					string getByPartIdQuery = "PART_SEL";
					DBCommandWrapper commandWrapperByPartId = database.GetStoredProcCommandWrapper(getByPartIdQuery);
					commandWrapperByPartId.AddInParameter("@IN_PARTID", DbType.Int32, keyId);

					this.Tables.Add(database.ExecuteDataSet(commandWrapperByPartId).Tables[0].Copy());

					this.Tables[0].TableName = "Part";
					break;
				case "VEHICLEID":
					string getByVehicleIdQuery = "PART_SEL_BYVEHICLEID";
					DBCommandWrapper commandWrapperByVehicleId = database.GetStoredProcCommandWrapper(getByVehicleIdQuery);
					commandWrapperByVehicleId.AddInParameter("@IN_VEHICLEID", DbType.Int32, keyId);

					this.Tables.Add(database.ExecuteDataSet(commandWrapperByVehicleId).Tables[0].Copy());

					this.Tables[0].TableName = "Part";
					break;
				case "VENDORID":
					string getByVendorIdQuery = "PART_SEL_BYVENDORID";
					DBCommandWrapper commandWrapperByVendorId = database.GetStoredProcCommandWrapper(getByVendorIdQuery);
					commandWrapperByVendorId.AddInParameter("@IN_VENDORID", DbType.Int32, keyId);

					this.Tables.Add(database.ExecuteDataSet(commandWrapperByVendorId).Tables[0].Copy());

					this.Tables[0].TableName = "Part";
					break;
				// An unrecognised key adds no table, so Tables is left empty and Tables[0] throws
				// for any caller that reads it.
				default:
					break;
			}
		}


		/// <summary>
		/// Adds a new part or updates an existing part
		/// </summary>
		/// <param name="updatedDataRow">The data to record</param>
		/// <returns>The partd_id of the updated or inserted part</returns>
		public static int Update(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			// Only Modified rows are updated. Every other state, including Added, Unchanged and
			// Detached, goes to PART_INS and creates a new part.
			if (updatedDataRow.RowState == DataRowState.Modified)
			{
				DBCommandWrapper updateCommandWrapper = database.GetStoredProcCommandWrapper("PART_UPD");

				updateCommandWrapper.AddInParameter("@IN_PARTID", DbType.Int32, updatedDataRow["PARTID"]);
				updateCommandWrapper.AddInParameter("@IN_PARTNAME", DbType.String , updatedDataRow["PARTNAME"]);
				updateCommandWrapper.AddInParameter("@IN_PARTNUMBER", DbType.String, updatedDataRow["PARTNUMBER"]);
				updateCommandWrapper.AddInParameter("@IN_PRICE", DbType.Currency, updatedDataRow["PRICE"]);
				updateCommandWrapper.AddInParameter("@IN_MANUFACTURER", DbType.String, updatedDataRow["MANUFACTURER"]);
				updateCommandWrapper.AddInParameter("@IN_PARTTYPE", DbType.String, updatedDataRow["PARTTYPE"]);
				updateCommandWrapper.AddInParameter("@IN_NOTES", DbType.String , updatedDataRow["NOTES"]);

				database.ExecuteNonQuery(updateCommandWrapper);

				// An update returns 0, so the return value is a part ID only after an insert.
				return 0;
			}
			else
			{
				DBCommandWrapper addCommandWrapper = database.GetStoredProcCommandWrapper("PART_INS");

				addCommandWrapper.AddInParameter("@IN_PARTNAME", DbType.String, updatedDataRow["PARTNAME"]);
				addCommandWrapper.AddInParameter("@IN_PARTNUMBER", DbType.String, updatedDataRow["PARTNUMBER"]);
				addCommandWrapper.AddInParameter("@IN_PRICE", DbType.Currency, updatedDataRow["PRICE"]);
				addCommandWrapper.AddInParameter("@IN_MANUFACTURER", DbType.String, updatedDataRow["MANUFACTURER"]);
				addCommandWrapper.AddInParameter("@IN_PARTTYPE", DbType.String, updatedDataRow["PARTTYPE"]);
				addCommandWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);

				// The new part ID comes back through this output parameter and can be read only
				// after ExecuteNonQuery has run.
				addCommandWrapper.AddOutParameter("@PARTID", DbType.Int32, 8);

				database.ExecuteNonQuery(addCommandWrapper);

				// The value goes through ToString before parsing, so a DBNull output becomes an
				// empty string and Convert throws FormatException.
				int returnRecordNumber = Convert.ToInt32(addCommandWrapper.GetParameterValue("@PARTID").ToString(),CultureInfo.InvariantCulture);

				return returnRecordNumber;
			}
		}


		/// <summary> 
		/// Removes an existing part.
		/// </summary>
		/// <param name="updatedDataRow">The data row with the part information.</param>
		public static void Remove(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			DBCommandWrapper removeCommandWrapper = database.GetStoredProcCommandWrapper("PART_DEL");

			// When there is no exact match, DataRow column lookup ignores case, so "PartId" reads
			// the PARTID column that Update uses.
			removeCommandWrapper.AddInParameter("@PartId", DbType.Int32, updatedDataRow["PartId"]);

			database.ExecuteNonQuery(removeCommandWrapper);
		}


		/// <summary>
		/// Associates a vehicle to a parts record.
		/// </summary>
		/// <param name="vehicleId">The id of the associated vehicle record.</param>
		/// <param name="partId">The id of the associated part record.</param>
		public static void LinkToVehicle(int vehicleId, int partId)
		{
			DBCommandWrapper linkCommandWrapper = database.GetStoredProcCommandWrapper("VEHICLEPART_INS");

			linkCommandWrapper.AddInParameter("@VehicleId", DbType.Int32, vehicleId);
			linkCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);

			database.ExecuteNonQuery(linkCommandWrapper);
		}


		/// <summary>
		/// Removes an association between a vehicle and a parts record.
		/// </summary>
		/// <param name="vehicleId">The id of the associated vehicle record.</param>
		/// <param name="partId">The id of the associated part record.</param>
		public static void UnlinkFromVehicle(int vehicleId, int partId)
		{
			DBCommandWrapper unlinkCommandWrapper = database.GetStoredProcCommandWrapper("VEHICLEPART_DEL");

			unlinkCommandWrapper.AddInParameter("@VehicleId", DbType.Int32, vehicleId);
			unlinkCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);

			database.ExecuteNonQuery(unlinkCommandWrapper);
		}


		/// <summary>
		/// Associates a vendor to a parts record.
		/// </summary>
		/// <param name="VendorId">The id of the associated vendor record.</param>
		/// <param name="partId">The id of the associated part record.</param>
		public static void LinkToVendor(int VendorId, int partId, bool IsPreferred)
		{
			DBCommandWrapper linkCommandWrapper;

			// The preferred flag is cleared on all of this part's vendor links first, so at most
			// one preferred vendor remains once the update below sets it. Doing this afterwards
			// would wipe the new flag.
			if(IsPreferred)
			{
				linkCommandWrapper = database.GetStoredProcCommandWrapper("VENDORPART_UPDALL");

				linkCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);
				// Convert.ToInt16 turns false into 0 and true into 1 for the Int16 flag.
				linkCommandWrapper.AddInParameter("@Preferred", DbType.Int16, Convert.ToInt16(false));

				database.ExecuteNonQuery(linkCommandWrapper);
			}

			// This updates the link if it already exists. When it does not, no row is affected and
			// the count below decides whether to insert.
			linkCommandWrapper = database.GetStoredProcCommandWrapper("VENDORPART_UPD");
			linkCommandWrapper.AddInParameter("@VendorId", DbType.Int32, VendorId);
			linkCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);
			linkCommandWrapper.AddInParameter("@Preferred", DbType.Int16, Convert.ToInt16(IsPreferred));

			database.ExecuteNonQuery(linkCommandWrapper);

			// countVendorPart returns the number of matching VENDORPART rows, so 0 means no link
			// exists yet.
			if(countVendorPart(VendorId, partId) == 0)
			{
				linkCommandWrapper = database.GetStoredProcCommandWrapper("VENDORPART_INS");

				linkCommandWrapper.AddInParameter("@VendorId", DbType.Int32, VendorId);
				linkCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);
				linkCommandWrapper.AddInParameter("@Preferred", DbType.Int16, Convert.ToInt16(IsPreferred));

				database.ExecuteNonQuery(linkCommandWrapper);
			}
		}


		/// <summary>
		/// Removes an association between a vendor and a parts record.
		/// </summary>
		/// <param name="VendorId">The id of the associated vehicle record.</param>
		/// <param name="partId">The id of the associated part record.</param>
		public static void UnLinkFromVendor(int VendorId, int partId)
		{
			DBCommandWrapper unlinkCommandWrapper = database.GetStoredProcCommandWrapper("VENDORPART_DEL");

			// These names use underscores, unlike the link procedures, and must match the
			// parameters that VENDORPART_DEL declares.
			unlinkCommandWrapper.AddInParameter("@Vendor_Id", DbType.Int32, VendorId);
			unlinkCommandWrapper.AddInParameter("@Part_Id", DbType.Int32, partId);

			database.ExecuteNonQuery(unlinkCommandWrapper);
		}


		/// <summary>
		/// Determines if a part record exists between a vehicle and vendor.
		/// </summary>
		/// <param name="VendorId">The vendor associated with the part.</param>
		/// <param name="partId">The part to check.</param>
		/// <returns>Whether or not the part record exists.</returns>
		private static int countVendorPart(int VendorId, int partId)
		{
			string scalarCommmandText = "SELECT COUNT(VENDORPARTID) FROM VENDORPART WHERE VENDOR_ID = @VendorId AND PART_ID = @PartId";
			DBCommandWrapper countCommandWrapper = database.GetSqlStringCommandWrapper(scalarCommmandText);

			countCommandWrapper.AddInParameter("@VendorId", DbType.Int32, VendorId);
			countCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);

			return Convert.ToInt32(database.ExecuteScalar(countCommandWrapper));
		}
	}
}
