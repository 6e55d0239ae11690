using System;
using System.Data;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// A class with static functions to provide consolidated functionality used across other classes in the business logic tier.
    /// </summary>
    public static class VMUtilities
    {
        /// <summary>
        /// Given a value, a minimum value and a maximum value, returns minimum value if initial is less than minimum, maximum value if initial is greater than maximum, and initial value if minumum &lt;= initial &lt;= maximum.
        /// </summary>
        /// <param name="InitialValue">The initial value being evaluated/validated.</param>
        /// <param name="MinimumValue">The minimum acceptable value.</param>
        /// <param name="MaximumValue">The maximum acceptable value.</param>
        public static decimal BoundedDecimalValue(decimal InitialValue, decimal MinimumValue, decimal MaximumValue)
        {
            // Equal minimum and maximum are allowed and always return that value. For example,
            // 12.5 bounded to 0..10 gives 10.
            if (MinimumValue > MaximumValue)
            {
                throw new ApplicationException("Minimum value must be less than or equal to maximum value");
            }
            else
            {
                if (InitialValue < MinimumValue)
                {
                    return MinimumValue;
                }
                else if (InitialValue > MaximumValue)
                {
                    return MaximumValue;
                }
                else
                {
                    return InitialValue;
                }
            }
        }

        /// <summary>
        /// Given a value, a minimum value and a maximum value, returns minimum value if initial is less than minimum, maximum value if initial is greater than maximum, and initial value if minumum &lt;= initial &lt;= maximum.
        /// </summary>
        /// <param name="InitialValue">The initial value being evaluated/validated.</param>
        /// <param name="MinimumValue">The minimum acceptable value.</param>
        /// <param name="MaximumValue">The maximum acceptable value.</param>
        public static DateTime BoundedDateValue(DateTime InitialValue, DateTime MinimumValue, DateTime MaximumValue)
        {
            // Same rule as the decimal version. A date before the minimum returns the minimum.
            if (MinimumValue > MaximumValue)
            {
                throw new ApplicationException("Minimum value must be less than or equal to maximum value");
            }
            else
            {
                if (InitialValue < MinimumValue)
                {
                    return MinimumValue;
                }
                else if (InitialValue > MaximumValue)
                {
                    return MaximumValue;
                }
                else
                {
                    return InitialValue;
                }
            }
        }

        /// <summary>
        /// Takes a reference to a data table and uses it as a source for calculated efficiency values.
        /// </summary>
        public static void AddFuelEfficiencyColumnToDataTable(DataTable FuelDataTable, string NewColumnName, string OdometerColumnName, string VolumeColumnName, string CarryOverOdometerColumnName, string CarryOverVolumeColumnName, string CompleteFillFlagColumnName)
        {
            // Adding by name alone creates a string column, which is why it can hold both numbers
            // and "N/A". An existing column is reused and its values are overwritten.
            if (!FuelDataTable.Columns.Contains(NewColumnName))
            {
                FuelDataTable.Columns.Add(NewColumnName);
            }
            foreach (DataRow row in FuelDataTable.Rows)
            {
                // Only complete fills, flagged "1", get a value. Distance and volume are each this
                // row's figure plus its carry-over. An empty or null value in any of those columns
                // throws.
                if (row[CompleteFillFlagColumnName].ToString() == "1")
                {
                    row[NewColumnName] = getFuelEfficiency(Convert.ToDecimal(row[OdometerColumnName]) + Convert.ToDecimal(row[CarryOverOdometerColumnName]),
                        Convert.ToDecimal((row[VolumeColumnName].ToString())) + Convert.ToDecimal(row[CarryOverVolumeColumnName].ToString()));
                }
                // if this is part of a series, mark as N/A
                else
                {
                    row[NewColumnName] = "N/A";
                }
            }
        }

        /// <summary>
        /// Passes the inputs through static properties on FuelEfficiencyCalculator, so both
        /// assignments must come before GetEfficiencyValue.
        /// </summary>
        private static decimal getFuelEfficiency(decimal distance, decimal volume)
        {
            FuelEfficiencyCalculator.Distance = distance;
            FuelEfficiencyCalculator.Volume = volume;
            // Decimal rounding defaults to round-half-to-even: 12.25 becomes 12.2 and 12.35
            // becomes 12.4.
            return Math.Round(FuelEfficiencyCalculator.GetEfficiencyValue(), 1);
        }
    }
}
