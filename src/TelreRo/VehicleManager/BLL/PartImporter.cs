/*
 * Imports parts from a cached CSV file into the PART table, one record at a time. BeginImporting
 * first creates any vendor lookup values named in the file that do not exist yet. It then walks
 * every CSV record, either loading the existing part with the same part number (when updating is
 * enabled and that column is mapped) or adding a new row with defaults, copies the mapped columns
 * over it and saves it. A failing record is rolled back, its message is logged to the import error
 * log, RecordSkipped is raised, and the loop moves on.
 */
using System;
using System.Collections;

using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	public class PartImporter : BusinessEntityImporterBase, IBusinessEntityImporter
	{
		#region Private fields

		/// <summary>
		/// When true, a record whose part number already exists updates that part instead of adding
		/// another one.
		/// </summary>
		private bool updateMatchingRecords;
		private string sourceFileErrors;
        private System.Collections.Hashtable sourceFileWarnings;
        private string sourceFileWarningsDetail;
		#endregion

		#region Public properties
		public string SourceFileErrors
		{
			get { return this.sourceFileErrors; }
			set { this.sourceFileErrors = value; }
		}

		public Hashtable SourceFileWarnings
		{
			get
			{
				// Created on first read, so the getter never returns null even after null was
				// assigned.
				if (this.sourceFileWarnings == null)
					this.sourceFileWarnings = new Hashtable();
				return this.sourceFileWarnings;
			}
			set { this.sourceFileWarnings = value; }
		}

		public string SourceFileWarningsDetail
		{
			get { return this.sourceFileWarningsDetail; }
			set { this.sourceFileWarningsDetail = value; }
		}
		#endregion

		public event EventHandler RecordImported;

		public event EventHandler RecordSkipped;

		public event EventHandler ImportStarted;

		public event EventHandler ImportCompleted;

		#region Constructor/destructor

		public PartImporter(bool UpdateMatchingRecords)
		{
			this.BusinessEntity = new PART();
			this.updateMatchingRecords = UpdateMatchingRecords;
		}
		#endregion

		#region IBusinessEntityImporter Members

		/// <summary>
		/// ImportCompleted is raised in finally, so it follows ImportStarted even when lookup
		/// creation throws and the exception escapes to the caller.
		/// </summary>
		public void BeginImporting()
		{
			if (this.ImportStarted != null)
				this.ImportStarted(null, null);
			try
			{
				ClearImportErrorLog();
				// Runs before fillFromCsv so lookup values named in the file are already in their
				// tables when the part rows are copied.
				this.addDependentFieldValues(CsvFile);
				this.fillFromCsv(CsvFile);
			}
			finally
			{
				if (this.ImportCompleted != null)
					this.ImportCompleted(null, null);
			}
		}

		/// <summary>
		/// Accepts every source file without inspecting it.
		/// </summary>
		public bool CheckSourceFile()
		{
			return true;
		}
		#endregion

		#region Private Methods

		private void addMissingLookUpValues()
		{
			// DestinationColumns and SourceColumns are paired by index, so both lists must hold
			// the same mappings in the same order.
			for (int j = 0; j < DestinationColumns.Count; j++)
			{
				DestinationFieldInfo fi = (DestinationFieldInfo) DestinationColumns[j];
				SourceFieldInfo sf = (SourceFieldInfo) SourceColumns[j];

				if (fi.FieldType == "Lookup")
				{
					foreach (object value in CsvFile.GetDistinctValues(sf.FieldNumber))
					{
						// Values are trimmed and cut to the destination length before the lookup,
						// so "Northside" with a maximum length of 5 is looked up and stored as
						// "North".
						string s = value.ToString().Trim();
						if (s.Length > fi.MaxFieldLength)
							s = s.Remove(fi.MaxFieldLength); // truncate value

						try
						{
							// The result is discarded; the call only detects absence, and a
							// MissingLookUpException leads to creating the value.
							DirectDatabaseAccess.CaseInsensitiveLookupValue(fi.SourceTable,
																	 fi.SourceDisplayField, s, fi.SourceValueField);
						}
						catch (MissingLookUpException)
						{
							this.addLookupValue(fi, s);
						}
					}
				}
			}
		}

		private void setDefaultValues()
		{
			// Starting values for a new part; CopyCsvRowToBusinessEntity runs afterwards, so any
			// column it writes replaces these.
			PART r = (PART) BusinessEntity;
			r.QUANTITY = 0;
			r.PRICE = 0;
			r.PARTTYPE = "Part";
		}

		private void addLookupValue(DestinationFieldInfo fi, object fieldValue)
		{
			// Only the Vendor lookup can be filled in and empty values are skipped; any other
			// lookup field throws, which ends BeginImporting before any part row is imported.
			if (fi.FieldName == "Vendor")
			{
				if (! string.IsNullOrEmpty(fieldValue.ToString()))
				{
					VENDOR r = new VENDOR();
					r.AddNew();
					r.COMPANYNAME = fieldValue.ToString().Trim();
					r.Save();
				}
			}
			else
				throw new Exception("The field name for the specified lookup value was not found.");
		}

		private void addDependentFieldValues(CachedCsvReader CsvFile)
		{
			this.addMissingLookUpValues();
		}

		private void fillFromCsv(CachedCsvReader CsvFile)
		{
			// get source columns and row containers
			int partNumberCol = getSourceColumnNumber("Part Number");

			// go through the source rows in the csv file
			CsvFile.MoveToStart();
			while (CsvFile.ReadNextRecord())
			{
				try
				{
					bool insertNewRecord = true;
					// With the part-number column unmapped (-1), every record is inserted even in
					// update mode.
					if (this.updateMatchingRecords && (partNumberCol != -1))
					{
						// need to first retrieve matching entity for part number
						PART r = (PART) BusinessEntity;
						// Clears the previous record's data and filter before the part-number
						// query is built.
						r.FlushData();
						r.Where.PARTNUMBER.Value = CsvFile[partNumberCol].ToString().Trim();
						r.Where.PARTNUMBER.Operator = WhereParameter.Operand.Equal;
						r.Where.PARTNUMBER.Conjuction = WhereParameter.Conj.And;
						r.Query.Load();
						// When a part is found, that loaded row stays current and the CSV values
						// are copied over it.
						insertNewRecord = (r.RowCount == 0);
					}

					if (insertNewRecord)
					{
						this.BusinessEntity.AddNew();
						this.setDefaultValues();
					}

					CopyCsvRowToBusinessEntity(this.BusinessEntity);
					this.BusinessEntity.Save();
					if (this.RecordImported != null)
						this.RecordImported(null, null);
				}
				catch (Exception ex)
				{
					// Undoes only this record's unsaved changes; earlier records were already
					// saved one by one.
					this.BusinessEntity.RejectChanges();
					ExceptionLogger.Log(ex.Message, ImportErrorLog);
					if (this.RecordSkipped != null)
						this.RecordSkipped(null, null);
				}
			}
		}

		#endregion
	}
}
