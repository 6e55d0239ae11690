/*
 * Loads vendor rows into this dataset and writes vendor changes back through stored procedures.
 * Each constructor fills a single table named "Vendor", either with every row of VENDOR or with
 * rows picked by a vendor id or a part id. The static Update, Remove and GetPreferredVendor
 * methods each build one command on the shared database object from the base class, run it, and
 * read back any output value. Update chooses between updating and inserting from the row's state,
 * not from a separate flag.
 */
#region Using Directives
using System;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Summary description for VendorDataSet.
	/// </summary>
	public class VendorDataSet: VehicleMaintenanceDataAccessBase 
	{
		/// <summary>
		/// Gets a complete list of vendors
		/// </summary>
		public VendorDataSet()
		{
			string sqlStatement = @"SELECT * FROM VENDOR";
			DBCommandWrapper command = database.GetSqlStringCommandWrapper(sqlStatement);

			// The result table is copied because a DataTable can belong to only one DataSet, so
			// this dataset adds its own copy.
			this.Tables.Add(database.ExecuteDataSet(command).Tables[0].Copy());

			// The table is renamed so callers can reach it as Tables["Vendor"] in place of the
			// provider's default name.
			this.Tables[0].TableName = "Vendor";
		}


		/// <summary>
		/// Gets the list of vendors associated with a part
		/// </summary>
		/// <param name="keyId">The ID of the associated part</param>
		/// <param name="keyIdentifier">The key descriptor for the table.</param>
		public VendorDataSet(int keyId, string keyIdentifier)
		{
			// Key matching ignores case under the invariant culture, so "PartId" and "PARTID"
			// reach the same branch; keyIdentifier must not be null.
			switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "VENDORID":

					string getByVendorIdQuery = "VENDOR_SEL";
					DBCommandWrapper commandWrapperByVendorId = database.GetStoredProcCommandWrapper(getByVendorIdQuery);
					commandWrapperByVendorId.AddInParameter("@IN_VENDORID", DbType.Int32, keyId);

					this.Tables.Add(database.ExecuteDataSet(commandWrapperByVendorId).Tables[0].Copy());

					this.Tables[0].TableName = "Vendor";
					break;
				case "PARTID":

					string getByPartIdQuery = "VENDOR_SEL_BYPARTID";
					DBCommandWrapper commandWrapperByPartId = database.GetStoredProcCommandWrapper(getByPartIdQuery);
					commandWrapperByPartId.AddInParameter("@IN_PARTID", DbType.Int32, keyId);

					this.Tables.Add(database.ExecuteDataSet(commandWrapperByPartId).Tables[0].Copy());

					this.Tables[0].TableName = "Vendor";
					break;
				// Any other key adds no table, so the dataset is left empty and Tables[0] is not
				// available to callers.
				default:
					break;
			}
		}


		/// <summary>
		/// Adds a new vendor or updates an existing vendor
		/// </summary>
		/// <param name="updatedDataRow">The data to record</param>
		/// <returns>The vendor_id of the updated or inserted vendor</returns>
		public static int Update(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			// Only a row in the Modified state is updated. Added, Unchanged or any other state
			// goes to the insert branch, so an unchanged row passed here creates a new vendor.
			if (updatedDataRow.RowState == DataRowState.Modified)
			{
				DBCommandWrapper updateCommandWrapper = database.GetStoredProcCommandWrapper("VENDOR_UPD");

				updateCommandWrapper.AddInParameter("@IN_VendorID", DbType.Int32, updatedDataRow["VendorID"]);
				updateCommandWrapper.AddInParameter("@IN_COMPANYNAME", DbType.String , updatedDataRow["COMPANYNAME"]);
				updateCommandWrapper.AddInParameter("@IN_STREETADDRESS1", DbType.String, updatedDataRow["STREETADDRESS1"]);
				updateCommandWrapper.AddInParameter("@IN_STREETADDRESS2", DbType.String, updatedDataRow["STREETADDRESS2"]);
				updateCommandWrapper.AddInParameter("@IN_CITY", DbType.String , updatedDataRow["CITY"]);
				updateCommandWrapper.AddInParameter("@IN_STATE", DbType.String, updatedDataRow["STATE"]);
				updateCommandWrapper.AddInParameter("@IN_POSTALCODE", DbType.String, updatedDataRow["POSTALCODE"]);
				updateCommandWrapper.AddInParameter("@IN_PHONENUMBER", DbType.String , updatedDataRow["PHONENUMBER"]);
				updateCommandWrapper.AddInParameter("@IN_WEBSITE", DbType.String , updatedDataRow["WEBSITE"]);
				updateCommandWrapper.AddInParameter("@IN_NOTES", DbType.String , updatedDataRow["NOTES"]);

				database.ExecuteNonQuery(updateCommandWrapper);

				// The update branch returns 0, not the vendor id; the id is already in the row's
				// VendorID column.
				return 0;
			}
			else
			{
				DBCommandWrapper addCommandWrapper = database.GetStoredProcCommandWrapper("VENDOR_INS");

				addCommandWrapper.AddInParameter("@IN_COMPANYNAME", DbType.String , updatedDataRow["COMPANYNAME"]);
				addCommandWrapper.AddInParameter("@IN_STREETADDRESS1", DbType.String, updatedDataRow["STREETADDRESS1"]);
				addCommandWrapper.AddInParameter("@IN_STREETADDRESS2", DbType.String, updatedDataRow["STREETADDRESS2"]);
				addCommandWrapper.AddInParameter("@IN_CITY", DbType.String , updatedDataRow["CITY"]);
				addCommandWrapper.AddInParameter("@IN_STATE", DbType.String, updatedDataRow["STATE"]);
				addCommandWrapper.AddInParameter("@IN_POSTALCODE", DbType.String , updatedDataRow["POSTALCODE"]);
				addCommandWrapper.AddInParameter("@IN_PHONENUMBER", DbType.String , updatedDataRow["PHONENUMBER"]);
				addCommandWrapper.AddInParameter("@IN_WEBSITE", DbType.String , updatedDataRow["WEBSITE"]);
				addCommandWrapper.AddInParameter("@IN_NOTES", DbType.String , updatedDataRow["NOTES"]);

				// The procedure reports the new vendor id through this output parameter, which is
				// read only after the command runs.
				addCommandWrapper.AddOutParameter("@VENDORID", DbType.Int32, 8);

				database.ExecuteNonQuery(addCommandWrapper);

				// The value is converted through its string form with the invariant culture; for
				// example, an output of 42 becomes "42" and then 42.
				int returnRecordNumber = Convert.ToInt32(addCommandWrapper.GetParameterValue("@VENDORID").ToString(),CultureInfo.InvariantCulture);

				return returnRecordNumber;
			}
		}


		/// <summary>
		/// Removes an existing vendor.
		/// </summary>
		/// <param name="updatedDataRow">The data row with the vendor information.</param>
		public static void Remove(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			DBCommandWrapper removeCommandWrapper = database.GetStoredProcCommandWrapper("VENDOR_DEL");

			// Only the row's VendorId column is read; all other columns are ignored for deletion.
			removeCommandWrapper.AddInParameter("@VendorId", DbType.Int32, updatedDataRow["VendorId"]);

			database.ExecuteNonQuery(removeCommandWrapper);
		}


		/// <summary>
		/// Gets the vendor connected to a part as preferred
		/// </summary>
		/// <param name="partId">The ID of the part in question</param>
		/// <returns>The ID of the preferred vendor</returns>
		public static int GetPreferredVendor(int partId)
		{
			DBCommandWrapper getByPartIdCommandWrapper = database.GetStoredProcCommandWrapper("VENDOR_SEL_BYPARTID");
			getByPartIdCommandWrapper.AddInParameter("@IN_PARTID", DbType.Int32, partId);

			getByPartIdCommandWrapper.AddOutParameter("@VENDOR_ID", DbType.Int32, 8);

			database.ExecuteNonQuery(getByPartIdCommandWrapper);

			int returnRecordNumber;

			try
			{
				// If the procedure leaves @VENDOR_ID as a database null, its string form is empty
				// and Convert.ToInt32 throws FormatException. The catch below then returns 0 in
				// place of an id.
				returnRecordNumber = Convert.ToInt32(getByPartIdCommandWrapper.GetParameterValue("@VENDOR_ID").ToString(),CultureInfo.InvariantCulture);
			}
			catch(System.FormatException)
			{
				returnRecordNumber = 0;
			}
			return returnRecordNumber;
		}
	}
}
