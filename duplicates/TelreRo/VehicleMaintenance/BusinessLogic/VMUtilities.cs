using System;
using System.Data;
using TelreRo.VehicleMaintenance.BusinessLogic;
namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public static class VMUtilities
	{
	
		/// <summary>
		/// BoundedDecimalValue takes an initialvalue and a tuple of min/max values and tests to see if the
		/// initial value is greater than the max value, or lesser than the min value.  It returns
		/// an adjusted value if necessary or the original if no adjustment was needed.
		/// </summary>
		/// <param name="InitialValue">The value to validate</param>
		/// <param name="MinimumValue">The minumum acceptable value</param>
		/// <param name="MaximumValue">The maximum acceptable value</param>
		public static decimal BoundedDecimalValue(decimal InitialValue, decimal MinimumValue, decimal MaximumValue)
		{
			// Equal bounds are allowed and pin the result to that single value.
			if(MinimumValue > MaximumValue)
				throw new ApplicationException("Minimum value must be less than or equal to maximum value");

			// Clamps into the inclusive range, e.g. (15, 0, 10) gives 10 and (-2, 0, 10) gives 0.
			if(InitialValue < MinimumValue)
				return MinimumValue;
			if(InitialValue > MaximumValue)
				return MaximumValue;
			
			return InitialValue;
		}

		/// <summary>
		/// Same inclusive clamp as BoundedDecimalValue, applied to dates.
		/// </summary>
		public static DateTime BoundedDateValue(DateTime InitialValue, DateTime MinimumValue, DateTime MaximumValue)
		{
			if(MinimumValue > MaximumValue)
				throw new ApplicationException("Minimum value must be less than or equal to maximum value");

			if(InitialValue < MinimumValue)
				return MinimumValue;
			if(InitialValue > MaximumValue)
				return MaximumValue;
			
			return InitialValue;
		}


		#region fuel efficiency
		/// <summary>
		/// Adds a column to the datatable representing fuel efficiency.  Each complete fill row will contain its fuel efficiency, other rows contain "N/A"
		/// </summary>
		public static void AddFuelEfficiencyColumnToDataTable(DataTable FuelDataTable, string NewColumnName, 
																								string OdometerColumnName, string VolumeColumnName, 
																								string CarryOverOdometerColumnName, string CarryOverVolumeColumnName,
																								string CompleteFillFlagColumnName)
		{
			// The column is added only when absent, so a repeat call overwrites the earlier
			// values. A new column is typed as string, which lets numbers and "N/A" share it.
			if ( FuelDataTable.Columns.Contains(NewColumnName) == false )
				FuelDataTable.Columns.Add(NewColumnName);

			foreach(DataRow FuelRow in FuelDataTable.Rows)
			{
				// Only the exact flag text "1" counts as a complete fill.
				if(FuelRow[CompleteFillFlagColumnName].ToString() == "1")
				{
				
					// Carry-over distance and volume are added in, e.g. (300 + 150) with (20 +
					// 10).
					FuelRow[NewColumnName] = getFuelEfficiency(	Convert.ToDecimal(FuelRow[OdometerColumnName]) + Convert.ToDecimal(FuelRow[CarryOverOdometerColumnName]), 
																		Convert.ToDecimal(FuelRow[VolumeColumnName].ToString()) + Convert.ToDecimal(FuelRow[CarryOverVolumeColumnName].ToString()));
				}
				else
				{
					FuelRow[NewColumnName] = "N/A";
				}

			}
		}

		/// <summary>
		/// Gets the fuel efficiency for the given distance and volume, rounded to one decimal place
		/// </summary>
		private static decimal getFuelEfficiency(decimal distance, decimal volume)
		{
			// The calculator holds its inputs in static state, so both must be set before each
			// GetEfficiencyValue call.
			FuelEfficiencyCalculator.Distance = distance;
			FuelEfficiencyCalculator.Volume = volume;
			// Decimal Math.Round rounds midpoints to even, so 12.25 becomes 12.2.
			return Math.Round(FuelEfficiencyCalculator.GetEfficiencyValue(),1);
		}
		#endregion
	}
}
