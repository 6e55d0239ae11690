using System;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.Interfaces;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    /// <summary>
    /// The fuel log page: the selected vehicle's fill-ups, the fields of the selected or new one, and the
    /// vehicle's total fuel cost and average fuel efficiency. An empty number reads and writes as float.NaN.
    /// </summary>
    public interface IFuelLogView
    {
        #region Properties

        /// <summary>
        /// CurrentItemChanged passes the selected FuelLogId, or null; SaveEntry and DeleteEntry pass the selected FuelLogId.
        /// </summary>
        IDataEntryView DataEntryView { get; }

        /// <summary>Sets the DataEntryView's IsLoading.</summary>
        bool IsLoading { set; }

        /// <summary>
        /// Write-only, so whoever sets a unit must keep its own copy to use it later.
        /// </summary>
        UnitOfMeasure CurrencyUnit { set; }

        UnitOfMeasure OdometerUnit { set; }

        UnitOfMeasure VolumeUnitOfMeasure { set; }

        /// <summary>The fill-ups listed; entries added, replaced or removed in it are added, changed or removed in the list.</summary>
        FuelLogCollection FuelLogEntries { get; set; }

        FuelLog SelectedFuelLogEntry { get; set; }

        /// <summary>The vehicle of the selected or new entry.</summary>
        int VehicleId { get; }

        DateTime FuelLogDate { get; set; }

        /// <summary>
        /// Empty reads as float.NaN; test with float.IsNaN, since NaN never equals anything, not
        /// even NaN.
        /// </summary>
        float BeginOdometer { get; set; }

        float EndOdometer { get; set; }

        /// <summary>
        /// Has its own setter; nothing here keeps it equal to EndOdometer minus BeginOdometer.
        /// </summary>
        float OdometerChange { get; set; }

        float Volume { get; set; }

        float Total { get; set; }

        bool IsBusinessExpense { get; set; }

        bool IsCompleteFillUp { get; set; }

        PickListItem SelectedBrand { get; set; }

        PickListItem SelectedFuelGrade { get; set; }

        PickListItem SelectedStateProvince { get; set; }

        PersonItem SelectedPersonItem { get; set; }

        string Notes { get; set; }

        bool EnableDataEntry { set; }

        bool EnableDelete { set; }

        bool EnableNew { set; }

        bool EnableSave { set; }

        #endregion

        #region Methods

        /// <summary>Selects the entry in the list and raises the DataEntryView's CurrentItemChanged.</summary>
        void SelectFuelLogEntryInListView(int fuelLogId);

        void SetDefaultColumnText();

        void AlternateListViewColors();

        void CommitDateChanges();

        void LoadPersonnelCombo(PERSONNELVIEW personnel);

        void LoadStateProvinceCombo(PickListValues statesProvinces);

        void LoadFuelGradeCombo(PickListValues fuelGrades);

        void LoadBrandCombo(PickListValues brands);

        /// <summary>
        /// Takes text, so the caller formats the number and its unit.
        /// </summary>
        void SetTotalFuelCost(string totalFuelCost);

        void SetAverageFuelEfficiency(string averageFuelEfficiency);

        #endregion
    }
}
