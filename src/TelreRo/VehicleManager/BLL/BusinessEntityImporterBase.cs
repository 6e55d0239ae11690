/*
 * Maps one CSV record at a time onto a business entity, using two parallel lists of column
 * descriptors held in static fields: entry i of SourceColumns names the CSV column, and entry i of
 * DestinationColumns says where it goes and as what type. CopyCsvRowToBusinessEntity converts each
 * value by its destination type, resolving pick-list text, lookup text and personnel identifiers
 * to ids through cached tables. CsvFile, SourceColumns and DestinationColumns must be set before
 * any copy or column lookup. AddMissingPickListValues is meant to run before rows are copied, so
 * that pick-list text from the file already exists when it is resolved. The pick-list and
 * personnel caches are loaded on first use and then reused across rows.
 */
using System;
using System.Collections.Generic;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Csv;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Derived importers set BusinessEntity per instance, while the CSV reader, column maps, error
    /// log and caches are static and so shared by every importer in the process.
    /// </summary>
    public abstract class BusinessEntityImporterBase
    {
        #region Protected Variables

        /// <summary>
        /// Instance-held target entity exposed through BusinessEntity; the static copy routine
        /// takes its entity as a parameter instead of reading this field.
        /// </summary>
        private BusinessEntity businessEntity;
        /// <summary>
        /// Kinds of driver identifier that getIDType tells apart; each kind selects a different
        /// PERSONNEL filter in getPersonnelID.
        /// </summary>
        private enum PersonnelIdentifierType { PersonnelNumber, NameCommaName, NameSpaceName, UnknownType };

        #endregion

        #region Private Variables

        /// <summary>
        /// File that import errors are logged to; ClearImportErrorLog deletes it between imports.
        /// </summary>
        private static FileInfo importErrorLog;
        /// <summary>
        /// Parallel lists where index i of sourceColumns holds a SourceFieldInfo and index i of
        /// destinationColumns holds the DestinationFieldInfo for the same mapping; loops walk both
        /// with one index, so the two must be the same length.
        /// </summary>
        private static ArrayList sourceColumns;
        private static ArrayList destinationColumns;
        private static CachedCsvReader csvFile;
        /// <summary>
        /// Cache of all pick-list values that is narrowed in memory by Filter for each lookup; it
        /// is rebuilt by AddMissingPickListValues and loaded on demand by GetPickListValue.
        /// </summary>
        private static PickListValues pickListValues;
        /// <summary>
        /// Cache of personnel rows, loaded once by loadPersonnel on the first driver lookup and
        /// filtered per identifier afterwards.
        /// </summary>
        private static PERSONNEL personnelList;
        #endregion

        #region Constructors

        public BusinessEntityImporterBase()
        {
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Deletes the error log so a new import starts with an empty one; any failure, including
        /// an unset ImportErrorLog, is swallowed.
        /// </summary>
        public static void ClearImportErrorLog()
        {
            try
            {
                if (importErrorLog.Exists)
                {
                    importErrorLog.Delete();
                }
            }
            catch { ; }
        }

        /// <summary>
        /// Copies the current CsvFile record into businessEntity's current row, one mapped column
        /// at a time. Each column first goes through the FieldType switch, which may replace the
        /// raw text with a foreign-key id and picks the target column name. It then goes through
        /// type-specific clean-up and is finally written with SetColumn. A column whose pick list,
        /// lookup or driver is missing is skipped without failing the row; any other exception
        /// escapes to the caller.
        /// </summary>
        public static void CopyCsvRowToBusinessEntity(BusinessEntity businessEntity)
        {
            for (int i = 0; i < SourceColumns.Count; i++)
            {
                DestinationFieldInfo destInfo = (DestinationFieldInfo)DestinationColumns[i];
                SourceFieldInfo srcInfo = (SourceFieldInfo)SourceColumns[i];
                // The raw value is read by the CSV column number stored in the source descriptor,
                // not by the column's position in the mapping.
                object columnValue = CsvFile[srcInfo.FieldNumber];
                string destFieldName = string.Empty;

                try
                {
                    switch (destInfo.FieldType)
                    {
                        // Text is cut to MaxFieldLength before the lookup; because a PickList
                        // FieldType is not a System.String type, that limit is always 50, so a
                        // 60-character value is looked up by its first 50 characters.
                        case "PickList":
                            {
                                if(columnValue.ToString().Length > destInfo.MaxFieldLength)
                                {
                                    columnValue = columnValue.ToString().Remove(destInfo.MaxFieldLength);
                                }
                                columnValue = GetPickListValue(columnValue.ToString().Trim(), destInfo);
                                destFieldName = destInfo.ForeignKey;
                                break;
                            }
                        // Lookup text is likewise capped at 50 characters and resolved to the
                        // SourceValueField of the SourceTable row whose SourceDisplayField matches
                        // it case-insensitively.
                        case "Lookup":
                            {
                                if (columnValue.ToString().Length > destInfo.MaxFieldLength)
                                {
                                    columnValue = columnValue.ToString().Remove(destInfo.MaxFieldLength);
                                }
                                columnValue = DirectDatabaseAccess.CaseInsensitiveLookupValue(
                                    destInfo.SourceTable, destInfo.SourceDisplayField, columnValue.ToString(), destInfo.SourceValueField);
                                destFieldName = destInfo.ForeignKey;
                                break;
                            }
                        // Resolves a name or personnel number to a PERSONNELID; an unknown driver
                        // throws MissingDriverException, which skips only this column.
                        case "DriverField":
                            {
                                columnValue = getPersonnelID(columnValue.ToString());
                                destFieldName = destInfo.ForeignKey;
                                break;
                            }
                        // These columns are never written here, because continue ends the
                        // iteration before SetColumn; FuelLogImporter reads the vehicle and unit
                        // price itself.
                        case "PricePerUnitField":
                        case "VehIDField":
                            {
                                continue;
                            }
                        // Ordinary columns are written under their own field name and are
                        // converted below according to FieldType.
                        default:
                            {
                                destFieldName = destInfo.FieldName;
                                break;
                            }
                    }

                }
                catch (MissingDriverException)
                {
                    // Missing reference data drops just this column, so the rest of the row still
                    // imports and the target keeps whatever value it already had.
                    continue;
                }
                catch (MissingPickListException)
                {
                    continue;
                }
                catch (MissingLookUpException)
                {
                    continue;
                }

                // Uses Contains rather than equality because string types may carry a length
                // suffix, such as System.String100, which MaxFieldLength reads as 100.
                if (destInfo.FieldType.Contains("System.String"))
                {
                    columnValue = columnValue.ToString().Trim();
                    if (columnValue.ToString().Length > destInfo.MaxFieldLength)
                    {
                        columnValue = columnValue.ToString().Remove(destInfo.MaxFieldLength);
                    }
                }

                if (destInfo.FieldType == "System.Byte")
                {
                    columnValue = Utilities.ConvertStringToByteArray(columnValue.ToString());
                }

                // Boolean columns are stored as 0 or 1: a case-insensitive "no" or "false", or the
                // text "0", gives 0, and anything else, including an empty cell, gives 1.
                if (destInfo.FieldType == "System.Boolean")
                {
                    if (columnValue.ToString().ToLower().Trim() == "no" 
                        || columnValue.ToString().ToLower().Trim() == "false" 
                        || columnValue.ToString().Trim() == "0")
                    {
                        columnValue = 0;
                    }
                    else
                    {
                        columnValue = 1;
                    }
                }

                // Keeps only digits, dots and commas, so "$3.25" becomes "3.25" and "-3" becomes
                // "3".
                if (destInfo.FieldType == "System.Single")
                {
                    columnValue = Regex.Replace(columnValue.ToString(), "[^.,0-9]", "");
                }

                // The target column comes from the switch: ForeignKey for PickList, Lookup and
                // DriverField columns, and FieldName otherwise.
                businessEntity.SetColumn(destFieldName, columnValue);
            }
        }
        #endregion

        #region Properties

        public BusinessEntity BusinessEntity
        {
            get { return businessEntity; }
            set { businessEntity = value; }
        }

        /// <summary>
        /// Reader for the file being imported; its current record is what
        /// CopyCsvRowToBusinessEntity and the importers' column reads see.
        /// </summary>
        public static TelreRo.Common.Csv.CachedCsvReader CsvFile
        {
            get { return BusinessEntityImporterBase.csvFile; }
            set { BusinessEntityImporterBase.csvFile = value; }
        }

        public static System.IO.FileInfo ImportErrorLog
        {
            get { return BusinessEntityImporterBase.importErrorLog; }
            set { BusinessEntityImporterBase.importErrorLog = value; }
        }

        public static System.Collections.ArrayList SourceColumns
        {
            get { return BusinessEntityImporterBase.sourceColumns; }
            set { BusinessEntityImporterBase.sourceColumns = value; }
        }

        public static System.Collections.ArrayList DestinationColumns
        {
            get { return BusinessEntityImporterBase.destinationColumns; }
            set { BusinessEntityImporterBase.destinationColumns = value; }
        }

        #endregion

        #region Reusable Protected Functions

        /// <summary>
        /// Scans the parallel lists by index and returns the CSV column number mapped to the
        /// destination with this label; the first match wins, and -1 means the label is not mapped.
        /// </summary>
        protected int getSourceColumnNumber(string DestinationFieldLabel)
        {
            for (int i = 0; i < DestinationColumns.Count; i++)
            {
                DestinationFieldInfo destInfo = (DestinationFieldInfo)DestinationColumns[i];
                SourceFieldInfo srcInfo = (SourceFieldInfo)SourceColumns[i];
                if (destInfo.FieldLabel == DestinationFieldLabel)
                {
                    return srcInfo.FieldNumber;
                }
            }
            return -1;
        }
        #endregion

        #region Reusable Static Functions

        /// <summary>
        /// Adds every distinct pick-list text in the file that is not yet stored for its pick list,
        /// so that later GetPickListValue calls find it instead of skipping the column. Each value
        /// is trimmed and then cut to MaxFieldLength, which is 50 for PickList fields.
        /// </summary>
        protected static void AddMissingPickListValues(TelreRo.Common.Csv.CachedCsvReader CsvFile)
        {

            // Loads every pick-list row once, then narrows it with an in-memory Filter for each
            // value.
            pickListValues = new PickListValues();
            pickListValues.LoadAll();

            for (int i = 0; i < DestinationColumns.Count; i++)
            {
                DestinationFieldInfo destInfo = (DestinationFieldInfo)DestinationColumns[i];
                SourceFieldInfo srcInfo = (SourceFieldInfo)SourceColumns[i];

                if (destInfo.FieldType == "PickList")
                {
                    ArrayList fieldValues = CsvFile.GetDistinctValues(srcInfo.FieldNumber);
                    foreach (object fieldValue in fieldValues)
                    {
                        string s = fieldValue.ToString().Trim();
                        if (s.Length > destInfo.MaxFieldLength)
                        {
                            s = s.Remove(destInfo.MaxFieldLength);
                        }

                        // The filter limits the loaded rows to this pick list and this exact text,
                        // so RowCount tells whether the text already exists.
                        pickListValues.Filter = "PickList_ID = " + destInfo.PickListID.ToString() + " AND DisplayText = '" + Utilities.EscapeApostrophes(s) + "'";

                        // Empty text is never added, so blank cells do not become pick-list
                        // entries.
                        if (pickListValues.RowCount < 1 && !String.IsNullOrEmpty(s))
                        {
                            pickListValues.AddNew();
                            pickListValues.PickList_ID = destInfo.PickListID;
                            pickListValues.DisplayText = s;
                            pickListValues.Save();
                        }
                    }
                }
            }
            // Reloads after inserting so that the cache holds the new rows, with their saved ids,
            // for GetPickListValue.
            pickListValues = new PickListValues();
            pickListValues.LoadAll();
        }

        /// <summary>
        /// Returns the PickListValueID of the row whose DisplayText exactly matches the text within
        /// the field's pick list, loading the cache on first use; when nothing matches it throws
        /// MissingPickListException, which the copy step turns into skipping the column.
        /// </summary>
        public static int GetPickListValue(string sourceColumnValue, DestinationFieldInfo fieldInfo)
        {
            if (pickListValues == null)
            {
                pickListValues = new PickListValues();
                pickListValues.LoadAll();
            }

            pickListValues.Filter = "PickList_ID = " + fieldInfo.PickListID.ToString() + " AND DisplayText = '" + Utilities.EscapeApostrophes(sourceColumnValue) + "'";

            if (pickListValues.RowCount == 0)
            {
                throw new MissingPickListException("The pick list value '" + sourceColumnValue + "' was not found in the [" + fieldInfo.FieldName + "] field.");
            }
            return pickListValues.PickListValueID;
        }

        /// <summary>
        /// Resolves a driver identifier to a PERSONNELID according to the shape getIDType detects.
        /// A single token is matched as a personnel number. The comma form has all its spaces
        /// removed and is split on commas, while the space form is split on spaces. The first two
        /// parts are tried as last name and first name, then swapped: for example, "Smith, John"
        /// becomes "Smith,John" and tries LASTNAME Smith with FIRSTNAME John first.
        /// </summary>
        private static int getPersonnelID(string PersonnelIdentifier)
        {
            // The empty array is replaced only on the two name paths, which are also the only
            // paths that index it.
            string[] names = new string[0];
            if (personnelList == null)
            {
                loadPersonnel();
            }
            PersonnelIdentifierType idType = getIDType(PersonnelIdentifier);
            switch (idType)
            {
                case PersonnelIdentifierType.UnknownType:
                    {
                        throw new MissingDriverException();
                    }
                case PersonnelIdentifierType.PersonnelNumber:
                    {
                        personnelList.Filter = "PERSONNELNUMBER = '"
                                            + Utilities.EscapeApostrophes(PersonnelIdentifier.ToString())
                                            + "'";
                        break;
                    }
                case PersonnelIdentifierType.NameCommaName:
                    {
                        PersonnelIdentifier = PersonnelIdentifier.Replace(" ", String.Empty);
                        names = PersonnelIdentifier.Split(',');
                        break;
                    }
                case PersonnelIdentifierType.NameSpaceName:
                    {
                        names = PersonnelIdentifier.Split(' ');
                        break;
                    }
            }
            if (idType == PersonnelIdentifierType.NameCommaName
                || idType == PersonnelIdentifierType.NameSpaceName)
            {
                personnelList.Filter = "LASTNAME = '"
                                    + Utilities.EscapeApostrophes(names[0])
                                    + "' AND FIRSTNAME = '"
                                    + Utilities.EscapeApostrophes(names[1]) + "'";
                if (personnelList.RowCount == 0)
                {
                    personnelList.Filter = "FIRSTNAME = '"
                                        + Utilities.EscapeApostrophes(names[0])
                                        + "' AND LASTNAME = '"
                                        + Utilities.EscapeApostrophes(names[1]) + "'";
                }
            }

            // One check covers whichever filter is active at this point, either the
            // personnel-number filter or the last name and first name attempt.
            if (personnelList.RowCount == 0)
            {
                throw new MissingDriverException();
            }
            return personnelList.PERSONNELID;
        }

        /// <summary>
        /// Classifies the trimmed identifier: empty text is unknown, text with no space and no
        /// comma is a personnel number, text with any comma is name-comma-name even if it also has
        /// spaces, and anything else is name-space-name.
        /// </summary>
        private static PersonnelIdentifierType getIDType(string PersonnelIdentifier)
        {
            PersonnelIdentifier = PersonnelIdentifier.Trim();
            if (String.IsNullOrEmpty(PersonnelIdentifier))
            {
                return PersonnelIdentifierType.UnknownType;
            }
            if (!PersonnelIdentifier.Contains(" ") && !PersonnelIdentifier.Contains(","))
            {
                return PersonnelIdentifierType.PersonnelNumber;
            }
            if (PersonnelIdentifier.Contains(","))
            {
                return PersonnelIdentifierType.NameCommaName;
            }
            if (PersonnelIdentifier.Contains(" "))
            {
                return PersonnelIdentifierType.NameSpaceName;
            }
            return PersonnelIdentifierType.UnknownType;

        }

        /// <summary>
        /// Loads all personnel rows, but only the four columns that the driver lookups filter on
        /// and return.
        /// </summary>
        private static void loadPersonnel()
        {
            personnelList = new PERSONNEL();

            personnelList.Query.AddResultColumn("PERSONNELID");
            personnelList.Query.AddResultColumn("FIRSTNAME");
            personnelList.Query.AddResultColumn("LASTNAME");
            personnelList.Query.AddResultColumn("PERSONNELNUMBER");

            personnelList.Query.Load();
        }
        #endregion
    }

    #region Exception Classes

    /// <summary>
    /// Thrown by GetPickListValue when the text is not in the field's pick list;
    /// CopyCsvRowToBusinessEntity catches it and skips the column.
    /// </summary>
    public class MissingPickListException : ApplicationException
    {
        public MissingPickListException()
        {
        }

        public MissingPickListException(string s)
            : base(s)
        {
        }

        public MissingPickListException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    /// <summary>
    /// CopyCsvRowToBusinessEntity catches this to skip a Lookup column instead of failing the whole
    /// row.
    /// </summary>
    public class MissingLookUpException : ApplicationException
    {
        public MissingLookUpException()
        {
        }

        public MissingLookUpException(string s)
            : base(s)
        {
        }

        public MissingLookUpException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    /// <summary>
    /// Thrown by getPersonnelID when a driver identifier is empty or matches no personnel; the copy
    /// step catches it and leaves the driver column unset.
    /// </summary>
    public class MissingDriverException : ApplicationException
    {
        public MissingDriverException()
        {
        }

        public MissingDriverException(string s)
            : base(s)
        {
        }

        public MissingDriverException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
    #endregion

    #region Template Info Classes

    /// <summary>
    /// Describes where one mapped CSV column goes: the target field and its type string, which
    /// selects the conversion in CopyCsvRowToBusinessEntity, and, for references, the table, pick
    /// list and foreign key used to resolve it.
    /// </summary>
    public class DestinationFieldInfo
    {
        private string recordType;
        private string fieldName;
        private string fieldLabel;
        /// <summary>
        /// Holds either a special kind (PickList, Lookup, DriverField, PricePerUnitField or
        /// VehIDField) or a .NET type name; string types may carry a length suffix that
        /// MaxFieldLength reads.
        /// </summary>
        private string fieldType;
        private string sourceTable;
        private string sourceDisplayField;
        private string sourceValueField;
        private string foreignKey;
        private int pickListID;

        public DestinationFieldInfo()
        {
        }

        public string RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        public string FieldLabel
        {
            get { return fieldLabel; }
            set { fieldLabel = value; }
        }

        public string FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        public string SourceTable
        {
            get { return sourceTable; }
            set { sourceTable = value; }
        }

        public string SourceDisplayField
        {
            get { return sourceDisplayField; }
            set { sourceDisplayField = value; }
        }

        public string SourceValueField
        {
            get { return sourceValueField; }
            set { sourceValueField = value; }
        }

        public string ForeignKey
        {
            get { return foreignKey; }
            set { foreignKey = value; }
        }

        public int PickListID
        {
            get { return pickListID; }
            set { pickListID = value; }
        }

        /// <summary>
        /// Derives the length cap from FieldType: System.String gives 50, System.String255 gives
        /// 255, and any non-string type also gives 50. A suffix that is not a number makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public int MaxFieldLength
        { 
            get
            {
                const string s = "System.String";
                int defaultSize = 50;

                if (FieldType.Contains(s))
                {
                    if (FieldType == s)
                    {
                        return defaultSize;
                    }
                    else
                    {
                        return Convert.ToInt32(FieldType.Substring(s.Length));
                    }
                }
                return defaultSize;
            }
        }

    }
    #endregion
}
