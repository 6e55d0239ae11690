using System;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;
using System.Globalization;
using System.IO;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// A class representing a unit of measure. Units of measure have a type, a description,
    /// a symbol, and a flag to indicate if they're the default for their type or not.
    /// </summary>
    public class UnitOfMeasure : IDisposable
    {
        /// <summary>
        /// During instance setup, stores a reference to the table adapter used to manage database access for the data.
        /// </summary>
        private UnitOfMeasureDataSet unitofmeasuredataset;
        /// <summary>
        /// Either a new detached row from the dataset or the first row matching type and
        /// description.
        /// </summary>
        private DataRow unitofmeasuredatarow;

        /// <summary>
        /// Cached defaults per unit type, shared by all instances. Each one is loaded on the first
        /// read of its property.
        /// </summary>
        private static UnitOfMeasure defaultvolumeunit;
        private static UnitOfMeasure defaultodometerunit;
        private static UnitOfMeasure defaultefficiencyunit;
        private static UnitOfMeasure defaultcurrencyunit;

        public UnitOfMeasure()
        {
            unitofmeasuredataset = new UnitOfMeasureDataSet();
            unitofmeasuredatarow = unitofmeasuredataset.Tables[0].NewRow();
        }

        /// <summary>
        /// Constuctor that takes two arguments by which to identify a specific unit within the entire group.
        /// For example, one might want a a specific unit pair of {Currency, Euro} or {Odometer, Kilometers}.
        /// Because of this, this class will not work properly unless the database has already been stocked with
        /// all valid combinations of type and description.
        /// </summary>
        /// <param name="unitType">String value of type to select.</param>
        /// <param name="unitDescription">String value of description to select.</param>
        public UnitOfMeasure(string unitType, string unitDescription)
        {
            // Uses a common function to select a table populated with all possible datasets, this info
            // will be used to load the instance with the individual fields of the data row.
            string tableName = "UNITOFMEASURE";
            string unitTypeColumnName = "TYPE";
            string unitDescriptionColumnName = "DESCRIPTION";
            // Single quotes in the values are doubled so they stay inside the literal. Only the
            // first matching row is used. No match throws ApplicationException carrying the query
            // and file details.
            string queryString = "SELECT * FROM \"" + tableName + "\" WHERE \""
                + unitTypeColumnName + "\" = '" + escapeSqlLiteral(unitType) + "' AND  \""
                + unitDescriptionColumnName + "\" = '" + escapeSqlLiteral(unitDescription) + "'";
            DataTable unitTable = DirectDatabaseAccess.GetDataTable(queryString);
            if (unitTable.Rows.Count > 0)
            {
                unitofmeasuredatarow = unitTable.Rows[0];
            }
            else
            {
                throw new ApplicationException("Exception in unit of measure ctor: " + queryString
                    + Environment.NewLine
                    + databaseFileInformation);
            }
        }

        /// <summary>
        /// Null passes through, and concatenating null adds nothing, so a null value matches an
        /// empty column value.
        /// </summary>
        private static string escapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Diagnostic text for the exception above. If the file does not exist, reading Length
        /// throws and the empty text is returned.
        /// </summary>
        private String databaseFileInformation
        {
            get
            {
                string databaseInfo = String.Empty;
                try
                {
                    FileInfo dataFile = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                        + @"\VEHICLEMANAGER\VEHICLEDATA.VDB");
                    if (dataFile.Exists)
                    {
                        databaseInfo += "Database file exists.";
                    }
                    databaseInfo += " File Size: " + dataFile.Length;
                    return databaseInfo;
                }
                catch
                {
                    return databaseInfo;
                }
            }
        }
        /// <summary>
        /// Returns the current default currency symbol from Windows "Regional and Language"
        /// settings.
        /// </summary>
        public string WindowsDefaultCurrencySymbol
        {
            get
            {
                try
                {
                    // Read on every access, so the symbol follows the culture in effect at that
                    // moment.
                    return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                }
                catch
                {
                    return String.Empty;
                }
            }
        }
        /// <summary>
        /// Accessor for database primary key "UNITID."
        /// </summary>
        public int UnitId
        {
            get
            {
                // An empty UNITID reads as 0, so all unsaved units share id 0 and are equal under
                // Equals.
                if (unitofmeasuredatarow["UNITID"].ToString().Length > 0)
                    return Convert.ToInt32(unitofmeasuredatarow["UNITID"].ToString(),
                        CultureInfo.CurrentCulture);
                else
                    return 0;
            }
            set
            {
                unitofmeasuredatarow["UNITID"] = value;
            }
        }

        /// <summary>
        /// Accessor for database field "TYPE."
        /// </summary>
        public string UnitType
        {
            get
            {
                return unitofmeasuredatarow["TYPE"].ToString();
            }
            set
            {
                unitofmeasuredatarow["TYPE"] = value;
            }
        }

        /// <summary>
        /// Accessor for database field "DESCRIPTION."
        /// </summary>
        public string Description
        {
            get
            {
                return unitofmeasuredatarow["DESCRIPTION"].ToString();
            }
            set
            {
                unitofmeasuredatarow["DESCRIPTION"] = value;
            }
        }

        /// <summary>
        /// Accessor for database field "DEFAULT."
        /// </summary>
        public bool Default
        {
            get
            {
                // True only when the stored text is exactly "1".
                if (unitofmeasuredatarow["DEFAULT"].ToString() == "1") return true;
                else return false;
            }
            set
            {
                if (value == true)
                {
                    unitofmeasuredatarow["DEFAULT"] = 1;
                }
                else
                    unitofmeasuredatarow["DEFAULT"] = 0;
            }
        }

        /// <summary>
        /// Accessor for database field "SYMBOL."  For currency, can specify that the symbol
        /// is used from the operating system (Windows Default), whichever that currently is.
        /// </summary>
        public string Symbol
        {
            get
            {
                // This one unit takes its symbol from the culture instead of the SYMBOL column.
                if (this.UnitType == "Currency" && this.Description == "Windows Default")
                {
                    return WindowsDefaultCurrencySymbol;
                }
                else
                {
                    return unitofmeasuredatarow["SYMBOL"].ToString();
                }
            }
            set
            {
                unitofmeasuredatarow["SYMBOL"] = value;
            }
        }

        /// <summary>
        /// Returns a string suitable for displaying a unit of measure in a combo box where the description
        /// and symbol are both visible.
        /// </summary>
        public string DisplayValue
        {
            get
            {
                return this.Description + " (" + this.Symbol + ")";
            }
        }

        /// <summary>
        /// Method that returns the data row associated with the instance.
        /// </summary>
        /// <returns>The data row associated with the unit of measure instance.</returns>
        public DataRow ToDataRow()
        {
            return unitofmeasuredatarow;
        }

        /// <summary>
        /// Refreshes the static reference to the selected default unit for the specified type.
        /// </summary>
        public static void RefreshDefaultUnits(string UnitType)
        {
            UnitOfMeasureCollection UOMCollection = new UnitOfMeasureCollection(UnitType);
            RefreshDefaultUnits(UnitType, UOMCollection);
        }
        /// <summary>
        /// Refreshes the static reference to the selected default unit for the specified type, and loads values from a specified set of units.
        /// </summary>
        public static void RefreshDefaultUnits(string UnitType, UnitOfMeasureCollection Units)
        {
            // Every unit flagged default is stored in the slot for the given type, whatever its
            // own type. With several defaults the last one wins. With none, the slot keeps its old
            // value.
            foreach (UnitOfMeasure thisUnit in Units)
            {
                switch (UnitType)
                {
                    case ("Volume"):
                        if (thisUnit.Default)
                        {
                            defaultvolumeunit = thisUnit;
                        }
                        break;
                    case ("Odometer"):
                        if (thisUnit.Default)
                        {
                            defaultodometerunit = thisUnit;
                        }
                        break;
                    case ("Efficiency"):
                        if (thisUnit.Default)
                        {
                            defaultefficiencyunit = thisUnit;
                        }
                        break;
                    case ("Currency"):
                        if (thisUnit.Default)
                        {
                            defaultcurrencyunit = thisUnit;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Uses each unit's own type, so one mixed collection fills all four slots. Unknown types
        /// are ignored.
        /// </summary>
        public static void InitializeDefaultUnits(UnitOfMeasureCollection Units)
        {
            foreach (UnitOfMeasure thisUnit in Units)
            {
                if (thisUnit.Default)
                {
                    switch (thisUnit.UnitType)
                    {
                        case ("Volume"):
                            defaultvolumeunit = thisUnit;
                            break;
                        case ("Odometer"):
                            defaultodometerunit = thisUnit;
                            break;
                        case ("Efficiency"):
                            defaultefficiencyunit = thisUnit;
                            break;
                        case ("Currency"):
                            defaultcurrencyunit = thisUnit;
                            break;
                    }
                }
            }
        }

        public static UnitOfMeasure DefaultVolumeUnit
        {
            get
            {
                // While no default exists in the database, every read reloads the units and
                // returns null.
                if (defaultvolumeunit == null)
                {
                    RefreshDefaultUnits("Volume");
                }
                return defaultvolumeunit;
            }
        }
        public static UnitOfMeasure DefaultOdometerUnit
        {
            get
            {
                if (defaultodometerunit == null)
                {
                    RefreshDefaultUnits("Odometer");
                }
                return defaultodometerunit;
            }
            set
            {
                defaultodometerunit = value;
            }
        }
        public static UnitOfMeasure DefaultEfficiencyUnit
        {
            get
            {
                if (defaultefficiencyunit == null)
                {
                    RefreshDefaultUnits("Efficiency");
                }
                return defaultefficiencyunit;
            }
        }
        public static UnitOfMeasure DefaultCurrencyUnit
        {
            get
            {
                if (defaultcurrencyunit == null)
                {
                    RefreshDefaultUnits("Currency");
                }
                return defaultcurrencyunit;
            }
        }

        /// <summary>
        /// Sets the current unit type to be the default.
        /// </summary>
        public void SetAsDefault()
        {
            new UnitOfMeasureDataSet(this.UnitType);
            // The database is updated before the cached default is replaced with this instance.
            UnitOfMeasureDataSet.SetDefaultUnitValue(this.UnitType, this.Description);
            switch (UnitType)
            {
                case ("Volume"):
                    defaultvolumeunit = this;
                    break;
                case ("Odometer"):
                    defaultodometerunit = this;
                    break;
                case ("Efficiency"):
                    defaultefficiencyunit = this;
                    break;
                case ("Currency"):
                    defaultcurrencyunit = this;
                    break;
            }
        }

        /// <summary>
        /// Implementation of Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null or another type gives false. Only UnitId is compared.
            UnitOfMeasure o;
            try
            {
                o = (UnitOfMeasure)obj;
                if (o != null)
                {
                    return (this.UnitId.Equals(o.UnitId));
                }
            }
            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Overridden ToString returns the description field to facilitate description in list boxes, combo boxes, etc.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }

        /// <summary>
        /// Uses the same key as Equals, so equal units hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.UnitId.GetHashCode();
        }

        #region IDisposable Members

        /// <summary>
        /// Implementation of IDisposable for the class.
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
            // Only the parameterless constructor creates the dataset. The finalizer path disposes
            // nothing.
            if (disposing && unitofmeasuredataset != null)
            {
                unitofmeasuredataset.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~UnitOfMeasure()
        {
            Dispose(false);
        }

        public static string CurrencyFormatString
        {
            get
            {
                // The currency format of the culture for the "Windows Default" unit. Otherwise the
                // symbol becomes part of a custom numeric format, so "€" gives "{0:€0.00}" and
                // characters such as 0, # or . in a symbol would be read as format codes.
                if (DefaultCurrencyUnit.Description == "Windows Default")
                {
                    return "{0:C}";
                }
                else
                {
                    return "{0:" + DefaultCurrencyUnit.Symbol + "0.00}";
                }
            }
        }

    }
}
