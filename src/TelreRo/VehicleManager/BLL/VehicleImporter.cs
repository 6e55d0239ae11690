/*
 * Imports vehicles from a cached CSV file. Missing pick-list values are added first. In update
 * mode each record is then matched by VIN and, failing that, by vehicle number; a match is updated
 * in place, otherwise a new vehicle is added with STATUS set to 1. Each record is saved through
 * SaveWithDataValidation rather than a plain Save. A failing record is rolled back, logged and
 * skipped without stopping the loop.
 */
using System;
using System.Collections;

using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	public class VehicleImporter : BusinessEntityImporterBase, IBusinessEntityImporter
	{
		#region Private fields

		/// <summary>
		/// When true, existing vehicles found by VIN or vehicle number are updated instead of
		/// duplicated.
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

		public VehicleImporter(bool UpdateMatchingRecords)
		{
			this.BusinessEntity = new VEHICLE();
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
				ClearImportErrorLog();
				// Adds missing pick-list values before any vehicle record is copied.
				this.addDependentFieldValues(CsvFile);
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
			VEHICLE r = (VEHICLE) BusinessEntity;
			// Starting status for new vehicles; CopyCsvRowToBusinessEntity runs afterwards and
			// replaces it when it writes that column.
			r.STATUS = 1;
		}

		private void addDependentFieldValues(CachedCsvReader CsvFile)
		{
			AddMissingPickListValues(CsvFile);
		}

		private void fillFromCsv(CachedCsvReader CsvFile)
		{
			// get source columns and row containers
			int vinCol = getSourceColumnNumber("VIN");
			int vehicleNumCol = getSourceColumnNumber("Vehicle Number");

			// get all current vehicle unique numbers so we can check new vehicle numbers against them
			VEHICLE r = (VEHICLE) this.BusinessEntity;
			// Done once before the loop, on the same entity object that every record reuses.
			r.InitializeUniqueNumberList();

			// go through the source rows in the csv file
			CsvFile.MoveToStart();
			while (CsvFile.ReadNextRecord())
			{
				try
				{
					bool insertNewRecord = true;
					if (this.updateMatchingRecords)
					{
						// An unmapped VIN column leaves insertNewRecord true, so the
						// vehicle-number lookup decides.
						if (vinCol != -1)
						{
							// need to first retrieve matching vehicle entity for VIN
							r.FlushData();
							r.Where.VIN.Value = CsvFile[vinCol].ToString().Trim();
							r.Where.VIN.Operator = WhereParameter.Operand.Equal;
							r.Where.VIN.Conjuction = WhereParameter.Conj.And;
							r.Query.Load();
							insertNewRecord = (r.RowCount == 0);
						}

						// Only runs when the VIN lookup found nothing or was skipped; a found
						// vehicle stays the current row and is overwritten by the copy below.
						if ((vehicleNumCol != -1) && insertNewRecord)
						{
							// need to first retrieve matching vehicle entity for vehicle number
							r.FlushData();
							r.Where.VEHICLENUMBER.Value = CsvFile[vehicleNumCol].ToString().Trim();
							r.Where.VEHICLENUMBER.Operator = WhereParameter.Operand.Equal;
							r.Query.Load();
							insertNewRecord = (r.RowCount == 0);
						}
					}

					if (insertNewRecord)
					{
						this.BusinessEntity.AddNew();
						this.setDefaultValues();
					}

					CopyCsvRowToBusinessEntity(this.BusinessEntity);

					// force vehicle validation so the hint tags get setup
					r.SaveWithDataValidation();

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
