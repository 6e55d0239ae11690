/*
 * Imports personnel records from a cached CSV file, saving each record as it goes. In update mode
 * a record is matched first by personnel number. If that column is unmapped or finds nobody, the
 * exact first-name and last-name pair is tried. A match is updated in place; otherwise a new row
 * with column defaults is added. After the mapped columns are copied, the employment status is
 * normalised before saving. Failing records are rolled back, logged and reported through
 * RecordSkipped without stopping the loop.
 */
using System;
using System.Collections;

using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	public class PersonnelImporter : BusinessEntityImporterBase, IBusinessEntityImporter
	{
		#region Private fields

		/// <summary>
		/// When true, existing personnel are looked up and updated instead of always adding a new
		/// row.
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

		public PersonnelImporter(bool UpdateMatchingRecords)
		{
			this.BusinessEntity = new PERSONNEL();
			this.updateMatchingRecords = UpdateMatchingRecords;
		}
		#endregion

		#region IBusinessEntityImporter Members

		public void BeginImporting()
		{
			if (this.ImportStarted != null)
				this.ImportStarted(null, null);
			try
			{
				// Unlike the part and vehicle importers, there is no step that adds lookup or
				// pick-list values before the records.
				ClearImportErrorLog();
				this.fillFromCsv(CsvFile);
			}
			finally
			{
				if (this.ImportCompleted != null)
					this.ImportCompleted(null, null);
			}
		}

		public bool CheckSourceFile()
		{
			return true;
		}
		#endregion

		#region Private Methods
		private void setDefaultValues()
		{
			PERSONNEL r = (PERSONNEL) BusinessEntity;
			// Applies column defaults to the newly added row before the CSV values are copied over
			// it.
			r.SetColumnDefaults();
		}

		private void fillFromCsv(CachedCsvReader CsvFile)
		{
			// get source columns and row containers
			int empNumberCol = getSourceColumnNumber("Personnel Number");
			int firstNameCol = getSourceColumnNumber("First Name");
			int lastNameCol = getSourceColumnNumber("Last Name");

			// go through the source rows in the csv file
			CsvFile.MoveToStart();
			while (CsvFile.ReadNextRecord())
			{
				try
				{
					bool insertNewRecord = true;
					if (this.updateMatchingRecords)
					{
						// An unmapped number column leaves insertNewRecord true, so the name
						// lookup below decides.
						if (empNumberCol != -1)
						{
							// need to first retrieve matching personnel entity for emp number
							PERSONNEL r = (PERSONNEL) this.BusinessEntity;
							// Clears the previous record's data and filter before building the
							// number query.
							r.FlushData();
							r.Where.PERSONNELNUMBER.Value = CsvFile[empNumberCol].ToString().Trim();
							r.Where.PERSONNELNUMBER.Operator = WhereParameter.Operand.Equal;
							r.Where.PERSONNELNUMBER.Conjuction = WhereParameter.Conj.And;
							r.Query.Load();
							insertNewRecord = (r.RowCount == 0);
						}

						// Only tried when the number lookup found nobody. Both name columns must
						// be mapped, and both trimmed values must match exactly; with neither
						// number nor name columns mapped, every record is inserted.
						if ((firstNameCol != -1) && (lastNameCol != -1) && insertNewRecord)
						{
							// need to first retrieve matching personnel entity for first name and last name combination
							PERSONNEL r = (PERSONNEL) this.BusinessEntity;
							// Flushing again drops the personnel-number filter, so only the two
							// name conditions apply.
							r.FlushData();
							r.Where.FIRSTNAME.Value = CsvFile[firstNameCol].ToString().Trim();
							r.Where.FIRSTNAME.Operator = WhereParameter.Operand.Equal;
							r.Where.FIRSTNAME.Conjuction = WhereParameter.Conj.And;
							r.Where.LASTNAME.Value = CsvFile[lastNameCol].ToString().Trim();
							r.Where.LASTNAME.Operator = WhereParameter.Operand.Equal;
							r.Where.LASTNAME.Conjuction = WhereParameter.Conj.And;
							r.Query.Load();
							insertNewRecord = (r.RowCount == 0);
						}
					}

					// A matched person stays loaded as the current row, and the copy below
					// overwrites that row.
					if (insertNewRecord)
					{
						this.BusinessEntity.AddNew();
						this.setDefaultValues();
					}

					CopyCsvRowToBusinessEntity(this.BusinessEntity);

                    PERSONNEL r2 = (PERSONNEL)this.BusinessEntity;
                    // Case-insensitive mapping onto the two stored spellings: "INACTIVE" becomes
                    // "Inactive", while "On Leave" or an empty value becomes "Active".
                    switch (r2.s_EMPLOYMENTSTATUS.ToLower())
                    {
                        case "active":
                            r2.EMPLOYMENTSTATUS = "Active";
                            break;
                        case "inactive":
                            r2.EMPLOYMENTSTATUS = "Inactive";
                            break;
                        default:
                            r2.EMPLOYMENTSTATUS = "Active";
                            break;
                    }
					this.BusinessEntity.Save();
					if (this.RecordImported != null)
						this.RecordImported(null, null);
				}
				catch (Exception ex)
				{
					// Undoes only this record's unsaved changes; earlier records were already
					// saved.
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
