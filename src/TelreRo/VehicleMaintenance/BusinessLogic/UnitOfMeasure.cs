/*
 * Wraps one row of the unit-of-measure table and exposes its columns as typed properties. It also
 * keeps one process-wide default unit for each of the types Volume, Odometer, Efficiency and
 * Currency. A unit is either a blank row filled through its setters, as the collection does, or a
 * row loaded by type and description through a direct SQL query. The static default fields are
 * filled lazily by the Default*Unit getters through RefreshDefaultUnits, eagerly by
 * InitializeDefaultUnits, or replaced by SetAsDefault after it writes the database. When the
 * default currency is described as "Windows Default", its symbol and format string come from the
 * current culture.
 */
using System;
using System.Data;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.DataAccess;
using System.Globalization;
namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class UnitOfMeasure : IDisposable
	{
		#region constructors and methods
		public UnitOfMeasure()
		{
			unitofmeasuredataset = new UnitOfMeasureDataSet();
			// The row takes the table's schema but is not added to the table, so setters change
			// only this object until the row is stored elsewhere.
			unitofmeasuredatarow = unitofmeasuredataset.Tables[0].NewRow();
		}
		public UnitOfMeasure(string unitType,string unitDescription)
		{
			string strTableName = "UNITOFMEASURE";
			string StrQuoteIdColumn = "TYPE";
			string StrQuoteIdColumn2 = "DESCRIPTION";
			// EscapeSqlLiteral doubles single quotes in both values, so a description containing
			// one ' appears as '' inside the quoted literal.
			string strSQL = "SELECT * FROM \"" + strTableName + "\" WHERE \"" + StrQuoteIdColumn  + "\" = '" + EscapeSqlLiteral(unitType) + "' AND " + " \"" + StrQuoteIdColumn2  + "\" = '" + EscapeSqlLiteral(unitDescription) + "'";
			
			DataTable unitOfMeasureTable = DirectDatabaseAccess.GetDataTable(strSQL);
			// Only the first matching row is kept. No match throws, and the message carries the
			// query and the database file details.
			if(unitOfMeasureTable.Rows.Count > 0)
			{
				unitofmeasuredatarow = unitOfMeasureTable.Rows[0];
			}
			else
			{
				throw new ApplicationException("Exception in unit of measure ctor: " + strSQL + Environment.NewLine + databaseFileInformation);
			}	
		}

		private static string EscapeSqlLiteral(string value)
		{
			if(value == null)
				return null;
			return value.Replace("'", "''");
		}
		
		/// <summary>
		/// Builds diagnostic text for the constructor's exception. If the file is missing, reading
		/// Length throws FileNotFoundException, and the catch returns whatever text was built so
		/// far.
		/// </summary>
		private string databaseFileInformation
		{
			get
			{
				string retValue = string.Empty;
				try
				{
					string strDatabaseFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\VEHICLEMANAGER\VEHICLEDATA.VDB";
					System.IO.FileInfo databaseInfo  = new System.IO.FileInfo(strDatabaseFileName);
            
					if(databaseInfo.Exists)
					{
						retValue += "Database file exists.";
					}
					retValue += " File Size: " + databaseInfo.Length.ToString();

					return retValue;
				}
				catch
				{
					return retValue;
				}
			}
		}
		/// <summary>
		/// WindowsDefaultCurrencySymbol fetches the currency symbol of the current culture from the .NET framework
		/// It will be used if the user selects the corresponding "Windows Default" in the settings page
		/// </summary>
		public string WindowsDefaultCurrencySymbol
		{
			get
			{
				try
				{
					return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
				}
				catch
				{
					return String.Empty;
				}
			}
		}
		
		public int UnitId
		{
			// An empty UNITID, as on a new row whose column is DBNull, reads as 0 instead of
			// failing conversion.
			get{ if(unitofmeasuredatarow["UNITID"].ToString().Length > 0) return Convert.ToInt32(unitofmeasuredatarow["UNITID"].ToString(),CultureInfo.CurrentCulture); else return 0;}
			set{unitofmeasuredatarow["UNITID"] = value;}
		}
		
		public string UnitType
		{
			get{ return unitofmeasuredatarow["TYPE"].ToString();}
			set{unitofmeasuredatarow["TYPE"] = value;}
		}
		
		public string Description
		{
			get{return unitofmeasuredatarow["DESCRIPTION"].ToString();}
			set{unitofmeasuredatarow["DESCRIPTION"] = value;}
		}
		
		public bool Default
		{
			// Only the text "1" counts as true, and the setter stores 1 or 0, so values
			// round-trip.
			get {if(unitofmeasuredatarow["DEFAULT"].ToString() == "1") return true; else return false;}
			set {if(value) unitofmeasuredatarow["DEFAULT"] = 1; else unitofmeasuredatarow["DEFAULT"] = 0;}
		}
		
		public string Symbol
		{
			get
			{ 
				// A Currency unit described as "Windows Default" ignores its stored SYMBOL and
				// returns the current culture's symbol instead.
				if(this.UnitType == "Currency")
				{
					if(this.Description == "Windows Default")
						return WindowsDefaultCurrencySymbol;
				}
				return unitofmeasuredatarow["SYMBOL"].ToString();
			}
			set{unitofmeasuredatarow["SYMBOL"] = value;}
		}
		
		/// <summary>
		/// A quick way to get a display value for this object combining the Description and Symbol properties
		/// </summary>
		public string DisplayValue
		{
			get
			{
				return this.Description + " (" + this.Symbol+ ")";
			}
		}
		
		/// <summary>
		/// CurrencyFormatString is a quick way to get the format string for currency
		/// If the user selects Windows Default, the culture's currency format {0:C} is used,
		/// otherwise the selected currency symbol is placed in front of the amount
		/// </summary>
		public static string CurrencyFormatString
		{
			get
			{
				// For example, a default currency with symbol "$" gives "{0:$0.00}", so
				// String.Format of 12.5 yields "$12.50". Reading DefaultCurrencyUnit here may load
				// from the database.
				if(DefaultCurrencyUnit.Description == "Windows Default")
					return "{0:C}";
				else
					return "{0:" + DefaultCurrencyUnit.Symbol+ "0.00}";
			}
		}
		
		public DataRow ToDataRow()
		{
			return unitofmeasuredatarow;
		}
		
		public static void RefreshDefaultUnits(string UnitType)
		{
			UnitOfMeasureCollection unitCol = new UnitOfMeasureCollection(UnitType);
			RefreshDefaultUnits(UnitType,unitCol);
		}
		
		/// <summary>
		/// The UnitType argument, not each unit's own type, chooses which field is set. If several
		/// units are marked default, the last one wins. If none is, the field keeps its previous
		/// value.
		/// </summary>
		public static void RefreshDefaultUnits(string UnitType, UnitOfMeasureCollection Units)
		{
			foreach(UnitOfMeasure thisUnit in Units)
			{
				switch(UnitType)
				{
					case "Volume":
						if(thisUnit.Default) 
							defaultvolumeunit = thisUnit;
						break;
					case "Odometer":
						if(thisUnit.Default) 
							defaultodometerunit = thisUnit;
						break;
					case "Efficiency":
						if(thisUnit.Default) 
							defaultefficiencyunit = thisUnit;
						break;
					case "Currency":
						if(thisUnit.Default) 
							defaultcurrencyunit = thisUnit;
						break;
					default:
						break;
				}
			}
		}
		
		/// <summary>
		/// Unlike RefreshDefaultUnits, each unit's own type picks the field, so one mixed
		/// collection can set all four defaults in a single pass. Units of any other type are
		/// ignored.
		/// </summary>
		public static void InitializeDefaultUnits(UnitOfMeasureCollection Units)
		{
			foreach(UnitOfMeasure thisUnit in Units)
			{
				if(thisUnit.Default)
				{
					switch(thisUnit.UnitType)
					{
						case "Volume":
							defaultvolumeunit = thisUnit;
							break;
						case "Odometer":
							defaultodometerunit = thisUnit;
							break;
						case "Efficiency":
							defaultefficiencyunit = thisUnit;
							break;
						case "Currency":
							defaultcurrencyunit = thisUnit;
							break;
						default:
							break;
					}
				}
			}
		}
		#endregion
		#region properties
		public static UnitOfMeasure DefaultVolumeUnit
		{
			get
			{
				// The first read queries the database. If no unit of that type is marked default,
				// the field stays null, so every later read queries again and still returns null.
				if(defaultvolumeunit == null)
					RefreshDefaultUnits("Volume");
				return defaultvolumeunit;
			}
		}
		public static UnitOfMeasure DefaultOdometerUnit
		{
			get
			{
				if(defaultodometerunit == null)
					RefreshDefaultUnits("Odometer");
				return defaultodometerunit;
			}
			// Only the odometer default has a setter. It replaces the cached value without
			// touching the database.
			set{defaultodometerunit = value;}
		}
		public static UnitOfMeasure DefaultEfficiencyUnit
		{
			get
			{
				if(defaultefficiencyunit == null)
					RefreshDefaultUnits("Efficiency");
				return defaultefficiencyunit;
			}
		}
		public static UnitOfMeasure DefaultCurrencyUnit
		{
			get
			{
				if(defaultcurrencyunit == null)
					RefreshDefaultUnits("Currency");
				return defaultcurrencyunit;
			}
		}
		
		public void SetAsDefault()
		{
			UnitOfMeasureDataSet uomds = new UnitOfMeasureDataSet(this.UnitType);
			// Persists the default through the static SetDefaultUnitValue, then caches this
			// instance so the Default*Unit getters return it without reloading. A type outside the
			// four cases leaves every cache unchanged.
			UnitOfMeasureDataSet.SetDefaultUnitValue(UnitType,Description);
			switch(UnitType)
			{
				case "Volume":
					defaultvolumeunit = this;
					break;
				case "Odometer":
					defaultodometerunit = this;
					break;

				case "Efficiency":
					defaultefficiencyunit = this;
					break;

				case "Currency":
					defaultcurrencyunit = this;
					break;
			}
		}
		#endregion

		#region data members

		private UnitOfMeasureDataSet unitofmeasuredataset;
		private DataRow unitofmeasuredatarow;
		#endregion
		
		private static UnitOfMeasure defaultvolumeunit;
		private static UnitOfMeasure defaultodometerunit;
		private static UnitOfMeasure defaultefficiencyunit;
		private static UnitOfMeasure defaultcurrencyunit;

		#region override functions
		/// <summary>
		/// Equality and the hash code use only UnitId, so two separately loaded instances of the
		/// same unit are equal. New units without an id all read as 0 and are equal to one another.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			}
		   
			try
			{
				UnitOfMeasure thisUnit = (UnitOfMeasure) obj; 
				if(thisUnit != null)
					return this.UnitId.Equals(thisUnit.UnitId);
			}
			catch(InvalidCastException)
			{
				return false;
			}
			return false;
		}

		public override string ToString()
		{
			return this.Description;
		}

		public override int GetHashCode()
		{
			return this.UnitId.GetHashCode();	
		}
		#endregion
		#region dispose logic

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Only the dataset is released, and only on the Dispose path; the finalizer call does
		/// nothing. Instances built by the two-string constructor hold no dataset.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing && unitofmeasuredataset != null)
				unitofmeasuredataset.Dispose();
		}

		~UnitOfMeasure()
		{
			Dispose(false);
		}
		#endregion
		#region end of class
	}
	#endregion
}
