/*
 * Presenter for the fuel log screen that keeps the fuel log view in step with the stored entries
 * of the selected vehicle. The constructor sets units, subscribes to view, option, personnel,
 * pick-list and vehicle events, fills the pick-list combos and then loads the first view. View
 * events drive new, save, delete and selection, each save or delete followed by a recomputation of
 * cost and efficiency totals through the static SetTotals. The instance flag isListening and the
 * static entry mode are shared by these handlers, and updateModel reads the mode set earlier by
 * newFuelLogEntry or loadFuelEntry to decide between inserting and updating.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.Presenters
{
	public class FuelLogPresenter
	{

		/// <summary>
		/// Chooses how updateModel persists the form: New inserts a fresh row, Edit rewrites the
		/// entry whose id arrives as the save event's sender.
		/// </summary>
		private enum EntryMode
		{
			New,
			Edit
		}
		/// <summary>
		/// False until the constructor finishes wiring; while false, LoadViewFromModel skips
		/// rebuilding the entry list, so nested calls made during a rebuild do not start another
		/// one.
		/// </summary>
		private bool				isListening;
		/// <summary>
		/// Static, so every presenter instance shares one mode; SetNothingSelectedMode leaves it
		/// unchanged, so it keeps the last New or Edit value.
		/// </summary>
		private static EntryMode	mode;

		#region constructor
		public FuelLogPresenter()
		{
			ViewManager.FuelLogView.CurrencyUnit				= UnitOfMeasure.DefaultCurrencyUnit;
			ViewManager.FuelLogView.OdometerUnit				= UnitOfMeasure.DefaultOdometerUnit;
			ViewManager.FuelLogView.VolumeUnitOfMeasure			= UnitOfMeasure.DefaultVolumeUnit;
			ViewManager.FuelLogView.SetDefaultColumnText();

			//Presenter registration of appropriate view events
			ViewManager.FuelLogView.DataEntryView.NewEntry		+= newFuelLogEntry;
			ViewManager.FuelLogView.DataEntryView.DeleteEntry	+= deleteFuelLogEntry;
			ViewManager.FuelLogView.DataEntryView.SaveEntry		+= updateModel;
			ViewManager.VehicleView.SelectedVehicleChanged		+= LoadViewFromModel;

			ViewManager.FuelLogView.DataEntryView.CurrentItemChanged		+= loadFuelEntry;
			ViewManager.VehicleView.SelectedOdometerUnitChanged				+= VehicleView_SelectedOdometerUnitChanged;
			ViewManager.OptionsView.CurrencyOptionChanged					+= OptionsView_CurrencyOptionChanged;
			ViewManager.OptionsView.VolumeOptionChanged						+= OptionsView_VolumeOptionChanged;
			ViewManager.OptionsView.EfficiencyOptionChanged					+= OptionsView_EfficiencyOptionChanged;

			//Presenter registration of appropriate model events
			PERSONNEL.PersonAdded									+= PERSONNEL_PersonAdded;
			PERSONNEL.PersonDeleted									+= PERSONNEL_PersonDeleted;
			PERSONNEL.PersonUpdated									+= PERSONNEL_PersonUpdated;
			VehicleMaintenance.BusinessLogic.Vehicle.VehicleRemoved	+= CurrentVehicles_VehicleRemoved;
			PickListValues.StateProvinceChanged						+= PickListValues_StateProvinceChanged;
			PickListValues.FuelGradeChanged							+= PickListValues_FuelGradeChanged;
			PickListValues.BrandChanged								+= PickListValues_BrandChanged;
			VehicleMaintenance.BusinessLogic.Vehicle.VehicleRemoved	+= Vehicle_VehicleRemoved;

			// Combos are filled before any entry is shown so that the selected brand, grade, state
			// and driver can be matched against loaded items.
			loadPickListCombos();

			// Must be set before the first LoadViewFromModel call, which would otherwise skip
			// building the entry collection.
			isListening = true;
			if( VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle == null )
			{
				SetNothingSelectedMode();
			}
			else
			{
				this.LoadViewFromModel( null, null );
			}
		}
		#endregion

		#region Loaders

		#region Model to View
		/// <summary>
		/// Rebuilds the entry list for the selected vehicle, selects its first entry or disables
		/// entry when there are none, then refreshes totals; does nothing when no vehicle row is
		/// selected.
		/// </summary>
		public void LoadViewFromModel( object sender, EventArgs e )
		{
			if( ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0 )
			{
				// Guard against re-entry: events raised while the collection is replaced reach
				// this method with isListening false and only redo the selection and totals.
				if( this.isListening )
				{
					this.isListening				= false;
					ViewManager.FuelLogView.IsLoading		= true;
					ViewManager.FuelLogView.OdometerUnit	= UnitOfMeasure.DefaultOdometerUnit;
					ViewManager.FuelLogView.SetDefaultColumnText();
					ViewManager.FuelLogView.FuelLogEntries = new FuelLogCollection(ViewManager.VehicleView.SelectedVehicle);
					ViewManager.FuelLogView.AlternateListViewColors();
				}
				if( ViewManager.FuelLogView.FuelLogEntries.Count > 0 )
				{
					ViewManager.FuelLogView.SelectFuelLogEntryInListView( ViewManager.FuelLogView.FuelLogEntries[ 0 ].FuelLogId );
				}
				else
				{
					SetNothingSelectedMode();
				}
				SetTotals( ViewManager.VehicleView.SelectedVehicle.VEHICLEID );
				this.isListening					= true;
				ViewManager.FuelLogView.IsLoading		= false;
			}
		}

		/// <summary>
		/// Handles a change of the current list item; the sender carries the entry id as text, and
		/// a null sender means nothing is selected.
		/// </summary>
		private void loadFuelEntry( object sender, EventArgs e )
		{
			if( sender != null )
			{
				SetEditMode();
				// The entry is reloaded by id rather than taken from the list, so the form shows
				// the stored values.
				FuelLog fl			= new FuelLog( Convert.ToInt32( sender.ToString() ) );
				ViewManager.FuelLogView.SelectedFuelLogEntry			= fl;
				ViewManager.FuelLogView.BeginOdometer					= fl.BeginOdometer;
				ViewManager.FuelLogView.EndOdometer					= fl.EndOdometer;
				ViewManager.FuelLogView.FuelLogDate					= fl.FillupDate;
				ViewManager.FuelLogView.OdometerChange					= fl.OdometerChange;
				ViewManager.FuelLogView.Total							= fl.Total;
				ViewManager.FuelLogView.Volume							= fl.Volume;
				ViewManager.FuelLogView.IsBusinessExpense				= fl.IsBusinessExpense;
				ViewManager.FuelLogView.IsCompleteFillUp				= fl.IsCompleteFillUp;
				// Combo selections are built from the ids alone with empty display text.
				ViewManager.FuelLogView.SelectedBrand					= new PickListItem( fl.Brand_ID, string.Empty );
				ViewManager.FuelLogView.SelectedFuelGrade				= new PickListItem( fl.FuelGrade_ID, string.Empty );
				ViewManager.FuelLogView.SelectedStateProvince			= new PickListItem( fl.StateProvince_ID, string.Empty );
				ViewManager.FuelLogView.SelectedPersonItem				= new PersonItem( fl.Driver_ID, string.Empty );
				ViewManager.FuelLogView.Notes							= fl.Notes;
				// Totals are skipped while the data entry view is still loading, since
				// LoadViewFromModel refreshes them once at the end of its load.
				if( !ViewManager.FuelLogView.DataEntryView.IsLoading )
				{
					SetTotals( ViewManager.VehicleView.SelectedVehicle.VEHICLEID );
				}
			}
			else
			{
				SetNothingSelectedMode();
			}
		}
		#endregion

		#endregion

		#region Updaters

		#region View to Model

		/// <summary>
		/// Writes the form back to the database; the read-only check and the trial check both
		/// return early without saving anything.
		/// </summary>
		private void updateModel( object sender, EventArgs e )
		{
			try
			{
				if( !DatabaseSecurity.CheckAuthorizationToModify() )
				{
					throw new AuthorizationFailedException( "Cannot save Fuel Log record while logged in with read-only access" );
				}
			}
			catch(AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
				return;         
			}
			// Pending date edits are committed first so FuelLogDate below reads the value the user
			// typed.
			ViewManager.FuelLogView.CommitDateChanges();
			if( ViewManager.VehicleView.HasVehiclesLoaded )
			{
				// Only non-premium licenses are subject to the trial limit for fuel log entries.
				if( LicenseManager.CurrentLicense.Type != LicenseType.Premium && EntryPoint.TrialExceeded("FuelLog") )
				{
					return;
				}
				if( mode == EntryMode.Edit )
				{
					// In Edit mode the sender is the entry id; the loaded object is then
					// overwritten field by field from the form, and its FuelLogId is taken from
					// the selected entry.
					FuelLog fl											= new FuelLog( Convert.ToInt32( sender.ToString(),CultureInfo.InvariantCulture) );
					fl.BeginOdometer									= ViewManager.FuelLogView.BeginOdometer;
					fl.EndOdometer									= ViewManager.FuelLogView.EndOdometer;
					fl.FillupDate										= ViewManager.FuelLogView.FuelLogDate;
					fl.FuelLogId										= ViewManager.FuelLogView.SelectedFuelLogEntry.FuelLogId;
					fl.OdometerChange									= ViewManager.FuelLogView.OdometerChange;
					fl.Volume											= ViewManager.FuelLogView.Volume;
					fl.Total											= ViewManager.FuelLogView.Total;
					fl.IsBusinessExpense								= ViewManager.FuelLogView.IsBusinessExpense;
					fl.IsCompleteFillUp								= ViewManager.FuelLogView.IsCompleteFillUp;
					fl.StateProvince_ID								= ViewManager.FuelLogView.SelectedStateProvince.PickListValueID;
					fl.FuelGrade_ID									= ViewManager.FuelLogView.SelectedFuelGrade.PickListValueID;
					fl.Brand_ID										= ViewManager.FuelLogView.SelectedBrand.PickListValueID;
					fl.Driver_ID										= ViewManager.FuelLogView.SelectedPersonItem.PersonnelID;
					fl.Notes											= ViewManager.FuelLogView.Notes;
					// In Edit mode the return value of Update is not used; the existing id is
					// kept.
					fl.Update();
					ViewManager.FuelLogView.FuelLogEntries[ViewManager.FuelLogView.FuelLogEntries.IndexOf(fl)]		= fl;
				}
				if( mode == EntryMode.New )
				{
					// Saving in New mode without a prepared entry first runs newFuelLogEntry to
					// create one with its defaults.
					if( ViewManager.FuelLogView.SelectedFuelLogEntry == null )
					{
						this.newFuelLogEntry( null, null );
					}
					ViewManager.FuelLogView.IsLoading				= true;
					FuelLog fl										= new FuelLog();
					fl.BeginOdometer								= ViewManager.FuelLogView.BeginOdometer;
					fl.EndOdometer									= ViewManager.FuelLogView.EndOdometer;
					fl.FillupDate									= ViewManager.FuelLogView.FuelLogDate;
					fl.FuelLogId									= ViewManager.FuelLogView.SelectedFuelLogEntry.FuelLogId;
					fl.OdometerChange								= ViewManager.FuelLogView.OdometerChange;
					fl.Volume										= ViewManager.FuelLogView.Volume;
					fl.Total										= ViewManager.FuelLogView.Total;
					fl.VehicleId									= ViewManager.FuelLogView.VehicleId;
					fl.IsBusinessExpense							= ViewManager.FuelLogView.IsBusinessExpense;
					fl.IsCompleteFillUp							= ViewManager.FuelLogView.IsCompleteFillUp;
					fl.StateProvince_ID								= ViewManager.FuelLogView.SelectedStateProvince.PickListValueID;
					fl.FuelGrade_ID									= ViewManager.FuelLogView.SelectedFuelGrade.PickListValueID;
					fl.Brand_ID										= ViewManager.FuelLogView.SelectedBrand.PickListValueID;
					fl.Driver_ID									= ViewManager.FuelLogView.SelectedPersonItem.PersonnelID;
					fl.Notes										= ViewManager.FuelLogView.Notes;
					// For a new row, Update returns the id assigned by the store, which replaces
					// the placeholder id taken from the selected entry.
					fl.FuelLogId									= fl.Update();
					ViewManager.FuelLogView.FuelLogEntries.Add(fl);
					ViewManager.FuelLogView.IsLoading				= false;
					ViewManager.FuelLogView.FuelLogEntries[ViewManager.FuelLogView.FuelLogEntries.IndexOf(fl)]	= fl;
				}
				// Runs after either branch so the totals include the saved values.
				SetTotals( ViewManager.VehicleView.SelectedVehicle.VEHICLEID );
			}
		}
		#endregion

		#region New

		/// <summary>
		/// Prepares a blank entry for the selected vehicle and switches the form to New mode;
		/// nothing is written to the database until updateModel runs.
		/// </summary>
		private void newFuelLogEntry( object sender, EventArgs e )
		{
			try
			{
				if( !DatabaseSecurity.CheckAuthorizationToModify() )
				{
					throw new AuthorizationFailedException( "Cannot save Fuel Log record while logged in with read-only access" );
				}
			}
			catch(AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
				return;         
			}

			if( ViewManager.VehicleView.HasVehiclesLoaded )
			{
				mode = EntryMode.New;
				SetNewMode();
				ViewManager.FuelLogView.SelectedFuelLogEntry							= new FuelLog();
				ViewManager.FuelLogView.SelectedFuelLogEntry.VehicleId					= ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
				ViewManager.FuelLogView.SelectedFuelLogEntry.FillupDate					= DateTime.Now;
				ViewManager.FuelLogView.SelectedFuelLogEntry.ReimbursementFlag			= 1;
				// The start odometer defaults to the vehicle's highest recorded fuel end odometer,
				// so a new fill-up continues from the previous one.
				ViewManager.FuelLogView.SelectedFuelLogEntry.BeginOdometer				= ViewManager.VehicleView.SelectedVehicle.MaxFuelEndOdometer;
				// NaN marks numeric fields the user has not filled in yet, so they are not shown
				// as zeros.
				ViewManager.FuelLogView.SelectedFuelLogEntry.EndOdometer				= float.NaN;
				ViewManager.FuelLogView.SelectedFuelLogEntry.OdometerChange				= float.NaN;
				ViewManager.FuelLogView.SelectedFuelLogEntry.Total						= float.NaN;
				ViewManager.FuelLogView.SelectedFuelLogEntry.Volume						= float.NaN;

				ViewManager.FuelLogView.BeginOdometer									= ViewManager.VehicleView.SelectedVehicle.MaxFuelEndOdometer;
				ViewManager.FuelLogView.EndOdometer									= float.NaN;
				ViewManager.FuelLogView.FuelLogDate									= DateTime.Now;
				ViewManager.FuelLogView.OdometerChange									= float.NaN;
				ViewManager.FuelLogView.Total											= float.NaN;
				ViewManager.FuelLogView.Volume											= float.NaN;
				ViewManager.FuelLogView.Notes											= string.Empty;
			}
			else
			{
				MessageBox.Show( "Please Save at least one vehicle (on the General tab) before continuing to add fuel log entries." );
			}
		}

		/// <summary>
		/// Deletes the entry whose id is passed as the sender, removes it from the shown collection
		/// and recomputes totals.
		/// </summary>
		private void deleteFuelLogEntry( object sender, EventArgs e )
		{
			try
			{
				if( !DatabaseSecurity.CheckAuthorizationToModify() )
				{
					throw new AuthorizationFailedException( "Cannot save Fuel Log record while logged in with read-only access" );
				}
			}
			catch(AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
				return;         
			}
			FuelLog fl = new FuelLog(Convert.ToInt32(sender.ToString(),CultureInfo.InvariantCulture) );
			fl.Remove();
			ViewManager.FuelLogView.FuelLogEntries.Remove(fl);
			SetTotals( ViewManager.VehicleView.SelectedVehicle.VEHICLEID );
		}
		#endregion

		#endregion

		#region Combos
		/// <summary>
		/// Reloads all four combos; each pick-list change event calls this, so changing one list
		/// reloads every combo.
		/// </summary>
		private void loadPickListCombos()
		{
			this.loadFuelBrandsCombo();
			this.loadFuelGradCombo();
			this.loadStateProvinceCombo();
			this.loadPersonnelCombo();
		}

		/// <summary>
		/// Loads active personnel plus one blank row with a null id so a driver can be left unset;
		/// sorting by display name puts the blank row first.
		/// </summary>
		private void loadPersonnelCombo()
		{
			PERSONNELVIEW _pickListValue= new PERSONNELVIEW();
			_pickListValue.LoadActive();
			DataRow _tempRow			= _pickListValue.DefaultView.Table.NewRow();
			_tempRow["PERSONNELID"]			= DBNull.Value;
			_tempRow["DISPLAYNAME"]			= string.Empty;
			_pickListValue.DefaultView.Table.Rows.Add( _tempRow );
			_pickListValue.Sort			= "DISPLAYNAME ASC";
			ViewManager.FuelLogView.LoadPersonnelCombo(_pickListValue);
			setCurrentDriver();
		}

		/// <summary>
		/// Same pattern as the personnel combo: a blank row with a null id is added and the list is
		/// sorted by DisplayText before binding.
		/// </summary>
		private void loadStateProvinceCombo()
		{
			PickListValues _pickListValue= new PickListValues();
			_pickListValue.LoadStatesProvinces();
			DataRow _tempRow			= _pickListValue.DefaultView.Table.NewRow();
			_tempRow					= _pickListValue.DefaultView.Table.NewRow();
			_tempRow["PickListValueID"]	= DBNull.Value;
			_tempRow["DisplayText"]		= string.Empty;
			_pickListValue.DefaultView.Table.Rows.Add( _tempRow );
			_pickListValue.Sort			= "DisplayText ASC";
			ViewManager.FuelLogView.LoadStateProvinceCombo(_pickListValue);
			setCurrentStateProvince();
		}

		private void loadFuelGradCombo()
		{
			PickListValues _pickListValue= new PickListValues();
			_pickListValue.LoadFuelGrades();
			DataRow _tempRow			= _pickListValue.DefaultView.Table.NewRow();
			_tempRow					= _pickListValue.DefaultView.Table.NewRow();
			_tempRow["PickListValueID"]	= DBNull.Value;
			_tempRow["DisplayText"]		= string.Empty;
			_pickListValue.DefaultView.Table.Rows.Add( _tempRow );
			_pickListValue.Sort			= "DisplayText ASC";
			ViewManager.FuelLogView.LoadFuelGradeCombo(_pickListValue);
			setCurrentFuelGrade();
		}

		private void loadFuelBrandsCombo()
		{
			PickListValues _pickListValue	= new PickListValues();
			_pickListValue.LoadFuelBrands();
			DataRow _tempRow				= _pickListValue.DefaultView.Table.NewRow();
			_tempRow["PickListValueID"]		= DBNull.Value;
			_tempRow["DisplayText"]			= string.Empty;
			_pickListValue.DefaultView.Table.Rows.Add( _tempRow );
			_pickListValue.Sort				= "DisplayText ASC";
			ViewManager.FuelLogView.LoadBrandCombo(_pickListValue);
			setCurrentBrand();
		}
		
		/// <summary>
		/// After a combo is reloaded, its selection is put back to the id held by the current
		/// entry; with no entry selected, the combo keeps whatever selection it has.
		/// </summary>
		private void setCurrentBrand()
		{
			if( ViewManager.FuelLogView.SelectedFuelLogEntry != null )
			{
				ViewManager.FuelLogView.SelectedBrand = new PickListItem(
					ViewManager.FuelLogView.SelectedFuelLogEntry.Brand_ID, string.Empty );
			}
		}

		private void setCurrentFuelGrade()
		{
			if( ViewManager.FuelLogView.SelectedFuelLogEntry != null )
			{
				ViewManager.FuelLogView.SelectedFuelGrade = new PickListItem(
					ViewManager.FuelLogView.SelectedFuelLogEntry.FuelGrade_ID, string.Empty );
			}
		}

		private void setCurrentDriver()
		{
			if( ViewManager.FuelLogView.SelectedFuelLogEntry != null )
			{
				ViewManager.FuelLogView.SelectedPersonItem = new PersonItem(
					ViewManager.FuelLogView.SelectedFuelLogEntry.Driver_ID, string.Empty );
			}
		}

		private void setCurrentStateProvince()
		{
			if( ViewManager.FuelLogView.SelectedFuelLogEntry != null )
			{
				ViewManager.FuelLogView.SelectedStateProvince = new PickListItem(
					ViewManager.FuelLogView.SelectedFuelLogEntry.StateProvince_ID, string.Empty );
			}
		}

		#endregion

		#region Totals

		/// <summary>
		/// Computes total cost and average efficiency for a vehicle from aggregate fuel log data
		/// and writes both labels; with no vehicle selected both values stay zero.
		/// </summary>
		public static void SetTotals( int VehicleID )
		{
			double _costTotal				= 0d;
			double _efficiencyTotal			= 0d;
			double _totalVolume				= 0d;
			double _totalOdometerChange		= 0d;
			if( ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0 )
			{
				FUELLOG  _fuellogUtility		= new FUELLOG();
				_fuellogUtility.GetAggregateData(VehicleID);
				_totalOdometerChange			= Convert.ToDouble(_fuellogUtility.TotalOdometerChange());
				_totalVolume					= Convert.ToDouble(_fuellogUtility.TotalVolume());
				_costTotal						= Convert.ToDouble(_fuellogUtility.TotalFuelCost());

				_fuellogUtility.GetLastFuelLog(VehicleID);
				// When the latest entry is a partial fill-up, its distance and volume are removed,
				// because fuel for that distance has not been fully measured. Example: totals of
				// 1000 distance and 40 volume with a last partial entry of 200 and 10 give 800 and
				// 30.
				if( _fuellogUtility.RowCount > 0 )
				{
					if( !_fuellogUtility.ISCOMPLETEFILLUP )
					{
						_totalOdometerChange		= _totalOdometerChange - _fuellogUtility.ODOMETERCHANGE;
						_totalVolume				= _totalVolume - _fuellogUtility.VOLUME;
					}
				}
				// The efficiency is rounded to one decimal place; a NaN result stays NaN and is
				// blanked in the label below.
				_efficiencyTotal				= Math.Round(Convert.ToDouble(FuelEfficiencyCalculator.GetEfficiencyValue((decimal)_totalOdometerChange,
					(decimal)_totalVolume)),1);
			}
			ViewManager.FuelLogView.SetTotalFuelCost( "Total Fuel Cost: " + string.Format( UnitOfMeasure.CurrencyFormatString, _costTotal ) );
			// Replacing "NaN" leaves the label empty when no efficiency can be computed.
			ViewManager.FuelLogView.SetAverageFuelEfficiency( "Average Fuel Efficiency: " +
				_efficiencyTotal.ToString(System.Globalization.CultureInfo.CurrentCulture).Replace("NaN",string.Empty) );
		}
		#endregion

		#region UI State mode

		/// <summary>
		/// New mode allows entry and saving but disables New and Delete until the entry is saved or
		/// another is selected.
		/// </summary>
		private static void SetNewMode()
		{
			ViewManager.FuelLogView.EnableDataEntry	= true;
			ViewManager.FuelLogView.EnableDelete	= false;
			ViewManager.FuelLogView.EnableNew		= false;
			ViewManager.FuelLogView.EnableSave		= true;
			mode			= EntryMode.New;
		}

		/// <summary>
		/// Edit mode enables every action on the form.
		/// </summary>
		private static void SetEditMode()
		{
			ViewManager.FuelLogView.EnableDataEntry	= true;
			ViewManager.FuelLogView.EnableDelete	= true;
			ViewManager.FuelLogView.EnableNew		= true;
			ViewManager.FuelLogView.EnableSave		= true;
			mode			= EntryMode.Edit;
		}

		/// <summary>
		/// Disables entry, saving and deleting and leaves only New available.
		/// </summary>
		private static void SetNothingSelectedMode()
		{
			ViewManager.FuelLogView.EnableDataEntry	= false;
			ViewManager.FuelLogView.EnableDelete	= false;
			ViewManager.FuelLogView.EnableNew		= true;
			ViewManager.FuelLogView.EnableSave		= false;
		}

		#endregion

		#region event listeners

		#region model events
		/// <summary>
		/// Runs on the same vehicle removal event as CurrentVehicles_VehicleRemoved; when no
		/// vehicles remain, it clears the list and refreshes the record count.
		/// </summary>
		private void Vehicle_VehicleRemoved( object sender, System.EventArgs e )
		{
			if( !ViewManager.VehicleView.HasVehiclesLoaded )
			{
				ViewManager.FuelLogView.DataEntryView.ClearListViewEntries();
				ViewManager.FuelLogView.DataEntryView.UpdateRecordCount();
			}
		}
		#endregion

		#region view events

		/// <summary>
		/// Unit changes raised while vehicle details are still loading are ignored; otherwise the
		/// view is reloaded in the new unit and column headers are redrawn.
		/// </summary>
		private void VehicleView_SelectedOdometerUnitChanged( object sender, EventArgs e )
		{
			if( ViewManager.VehicleView.LoadingVehicleInfo )
			{
				return;
			}
			ViewManager.FuelLogView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
			this.LoadViewFromModel( null, null );
			ViewManager.FuelLogView.SetDefaultColumnText();
		}

		/// <summary>
		/// When the last vehicle is removed, the list is cleared, the form is disabled and both
		/// total labels are blanked.
		/// </summary>
		private void CurrentVehicles_VehicleRemoved( object sender, System.EventArgs e )
		{
			if( !ViewManager.VehicleView.HasVehiclesLoaded )
			{
				((DataEntryControlBase)(object)ViewManager.FuelLogView).ClearListViewEntries();
				SetNothingSelectedMode();
				ViewManager.FuelLogView.SetAverageFuelEfficiency(string.Empty);
				ViewManager.FuelLogView.SetTotalFuelCost(string.Empty);
			}
		}

		/// <summary>
		/// The sender carries the newly chosen unit; the view is reloaded so amounts are shown in
		/// it.
		/// </summary>
		private void OptionsView_CurrencyOptionChanged( object sender, EventArgs e )
		{
			ViewManager.FuelLogView.CurrencyUnit = (UnitOfMeasure)sender;
			this.LoadViewFromModel( null, null );
		}

		/// <summary>
		/// The sender is the new volume unit; the reload is followed by a column header refresh so
		/// headers show the new unit.
		/// </summary>
		private void OptionsView_VolumeOptionChanged( object sender, EventArgs e )
		{
			ViewManager.FuelLogView.VolumeUnitOfMeasure = (UnitOfMeasure)sender;
			this.LoadViewFromModel( null, null );
			ViewManager.FuelLogView.SetDefaultColumnText();
		}

		/// <summary>
		/// Efficiency option changes carry no value here; the view is reloaded and the headers are
		/// redrawn.
		/// </summary>
		private void OptionsView_EfficiencyOptionChanged( object sender, EventArgs e )
		{
			this.LoadViewFromModel( null, null );
			ViewManager.FuelLogView.SetDefaultColumnText();
		}

		/// <summary>
		/// Any change to personnel reloads the driver combo and restores the current driver
		/// selection.
		/// </summary>
		private void PERSONNEL_PersonUpdated( object sender, System.EventArgs e )
		{
			this.loadPersonnelCombo();
		}

		private void PERSONNEL_PersonDeleted( object sender, System.EventArgs e )
		{
			this.loadPersonnelCombo();
		}

		private void PERSONNEL_PersonAdded( object sender, System.EventArgs e )
		{
			this.loadPersonnelCombo();
		}

		/// <summary>
		/// A change to any pick list reloads every combo, not only the one that changed.
		/// </summary>
		private void PickListValues_BrandChanged( object sender, System.EventArgs e )
		{
			this.loadPickListCombos();
		}

		private void PickListValues_FuelGradeChanged( object sender, System.EventArgs e )
		{
			this.loadPickListCombos();
		}

		private void PickListValues_StateProvinceChanged( object sender, System.EventArgs e )
		{
			this.loadPickListCombos();
		}
		#endregion
		#endregion
	}
}
