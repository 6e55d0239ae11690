/*
 * Imports vendors from a cached CSV file, saving each record as it is read. In update mode, a
 * record whose trimmed company name equals an existing vendor's updates that vendor. Otherwise, or
 * when the company-name column is unmapped, a new vendor is added. Failing records are rolled
 * back, logged to the import error log and reported through RecordSkipped without stopping the
 * loop.
 */
using System;
using System.Collections;

using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	public class VendorImporter : BusinessEntityImporterBase, IBusinessEntityImporter
	{
		#region Private fields

		/// <summary>
		/// When true, a record whose company name already exists updates that vendor instead of
		/// adding another one.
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

		public VendorImporter(bool UpdateMatchingRecords)
		{
			this.BusinessEntity = new VENDOR();
			this.updateMatchingRecords = UpdateMatchingRecords;
		}
		#endregion

		#region IBusinessEntityImporter Members

		public void BeginImporting()
		{
			// Raised before the try, so ImportCompleted in finally always follows it.
			if (this.ImportStarted != null)
				this.ImportStarted(null, null);
			try
			{
				ClearImportErrorLog();
				// No lookup or pick-list step runs before the vendor records.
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
		/// <summary>
		/// New vendors get no defaults; only the columns copied from the CSV are filled.
		/// </summary>
		private void setDefaultValues()
		{
		}

		private void fillFromCsv(CachedCsvReader CsvFile)
		{
			// get source columns and row containers
			int companyNameCol = getSourceColumnNumber("Company Name");

			// go through the source rows in the csv file
			CsvFile.MoveToStart();
			while (CsvFile.ReadNextRecord())
			{
				try
				{
					bool insertNewRecord = true;
					// With the company-name column unmapped (-1), every record is inserted even in
					// update mode.
					if (this.updateMatchingRecords && (companyNameCol != -1))
					{
						// need to first retrieve matching entity for company name
						VENDOR r = (VENDOR) this.BusinessEntity;
						// Clears the previous record's data and filter before the company-name
						// query.
						r.FlushData();
						r.Where.COMPANYNAME.Value = CsvFile[companyNameCol].ToString().Trim();
						r.Where.COMPANYNAME.Operator = WhereParameter.Operand.Equal;
						r.Where.COMPANYNAME.Conjuction = WhereParameter.Conj.And;
						r.Query.Load();
						// A found vendor stays the current row, so the copy below overwrites it
						// instead of adding a new one.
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
