/*
 * The options page fills four drop-down lists with units of measure, selecting whichever unit in
 * each list is flagged as default. When the user picks a different unit, it becomes the default
 * for its type. The odometer, volume and efficiency choices also update the shared
 * FuelEfficiencyCalculator. Volume, efficiency and currency changes then raise an event whose
 * sender is the chosen unit. A loading flag keeps all of this from running while the lists are
 * first filled.
 */
using System;
using System.Windows.Forms;

using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// The options page: the units of measure in use. A change becomes the default unit of its type,
    /// and the event that follows passes the chosen UnitOfMeasure as sender.
    /// </summary>
    public partial class OptionsView : UserControl
    {
        #region Fields

        /// <summary>
        /// True only inside the constructor. Setting SelectedItem in loadUnits raises
        /// SelectedIndexChanged, and without this guard that would make each loaded default the
        /// default again and raise the change events.
        /// </summary>
        private bool loading;

        #endregion

        #region Events

        public event EventHandler CurrencyOptionChanged;
        public event EventHandler VolumeOptionChanged;
        public event EventHandler EfficiencyOptionChanged;

        #endregion

        public OptionsView()
        {
            InitializeComponent();

            loading = true;
            loadUnits(comboBoxOdometer, "Odometer");
            loadUnits(comboBoxVolume, "Volume");
            loadUnits(comboBoxEfficiency, "Efficiency");
            loadUnits(comboBoxCurrency, "Currency");
            loading = false;
        }

        /// <summary>
        /// Adds every unit of the given type in collection order. If several units are flagged as
        /// default, the last one stays selected; if none is, the list starts with nothing selected.
        /// </summary>
        private static void loadUnits(ComboBox combo, string unitType)
        {
            foreach (UnitOfMeasure unit in new UnitOfMeasureCollection(unitType))
            {
                combo.Items.Add(unit);
                if (unit.Default)
                {
                    combo.SelectedItem = unit;
                }
            }
        }

        /// <summary>
        /// Expects a selection to exist; the handlers call this only after the selected index
        /// changes, and the lists are drop-down-only.
        /// </summary>
        private static UnitOfMeasure setChosenAsDefault(ComboBox combo)
        {
            UnitOfMeasure unit = (UnitOfMeasure)combo.SelectedItem;
            unit.SetAsDefault();
            return unit;
        }

        private void comboBoxOdometer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            UnitOfMeasure unit = setChosenAsDefault(comboBoxOdometer);
            // Raises no event. The efficiency unit is rebuilt from the new distance unit and the
            // current default efficiency unit.
            FuelEfficiencyCalculator.UpdateEfficiencyUnit(unit, UnitOfMeasure.DefaultEfficiencyUnit);
        }

        private void comboBoxVolume_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            UnitOfMeasure unit = setChosenAsDefault(comboBoxVolume);
            // Set before the update so that the efficiency unit is recomputed against the new
            // volume.
            FuelEfficiencyCalculator.VolumeUnit = unit;
            FuelEfficiencyCalculator.UpdateEfficiencyUnit(FuelEfficiencyCalculator.DistanceUnit, UnitOfMeasure.DefaultEfficiencyUnit);
            if (VolumeOptionChanged != null)
            {
                VolumeOptionChanged(unit, EventArgs.Empty);
            }
        }

        private void comboBoxEfficiency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            UnitOfMeasure unit = setChosenAsDefault(comboBoxEfficiency);
            // Keeps the calculator's current distance unit and only swaps the efficiency unit.
            FuelEfficiencyCalculator.UpdateEfficiencyUnit(FuelEfficiencyCalculator.DistanceUnit, unit);
            if (EfficiencyOptionChanged != null)
            {
                EfficiencyOptionChanged(unit, EventArgs.Empty);
            }
        }

        private void comboBoxCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            UnitOfMeasure unit = setChosenAsDefault(comboBoxCurrency);
            if (CurrencyOptionChanged != null)
            {
                CurrencyOptionChanged(unit, EventArgs.Empty);
            }
        }
    }
}
