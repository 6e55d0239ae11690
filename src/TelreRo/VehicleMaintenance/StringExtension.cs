using System;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Lenient string-to-number parsing for values that may carry a fractional part.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Extension method that ensures a string value is parsable to an Integer32.
        /// </summary>
        /// <param name="value">The string value that should be parsable to an integer.</param>
        /// <param name="throwErrorIfUnParsable">Throw exception if unparsable?</param>
        /// <param name="defaultValue">Value to use when not parsable.</param>
        /// <returns>An Int32 representation of the given string.</returns>
        public static int ParseToInt(this string value, bool throwErrorIfUnParsable, int defaultValue = 0)
        {
            int intValue = 0;
            
            if (int.TryParse(value, out intValue) == true)
            {
                return intValue;
            }
            
            // Check to see if it's a value with a decimal on it
            decimal decimalValue;
            // Fallback for fractional text the integer parse rejects. Math.Round rounds midpoints
            // to even: "2.5" gives 2, "3.5" gives 4. A "," also reaches this path, so under en-US
            // "1,234" gives 1234.
            if ((value.Contains(".") || value.Contains(",")) && decimal.TryParse(value, out decimalValue))
            {
                return Convert.ToInt32(Math.Round(decimalValue, 0));
            }
            
            // Anything still unparsed, such as "abc", returns defaultValue unless the caller asks
            // for an exception.
            if (throwErrorIfUnParsable == true)
            {
                throw new ApplicationException("Cannot parse: " + value + " to an integer.");
            }
            
            return defaultValue;
        }
        
        /// <summary>
        /// Extension method that ensures a string value is parsable to an Int64.
        /// </summary>
        /// <param name="value">The string value that should be parsable to an integer.</param>
        /// <param name="throwErrorIfUnParsable">Throw exception if unparsable?</param>
        /// <param name="defaultValue">Value to use when not parsable.</param>
        /// <returns>An Int64 representation of the given string.</returns>
        public static long ParseToInt64(this string value, bool throwErrorIfUnParsable, int defaultValue = 0)
        {
            long longValue = 0;
            
            if (long.TryParse(value, out longValue) == true)
            {
                return longValue;
            }
            
            // Check to see if it's a value with a decimal on it
            decimal decimalValue;
            // Same fallback and midpoint rounding as ParseToInt.
            if ((value.Contains(".") || value.Contains(",")) && decimal.TryParse(value, out decimalValue))
            {
                return Convert.ToInt64(Math.Round(decimalValue, 0));
            }
            
            if (throwErrorIfUnParsable == true)
            {
                throw new ApplicationException("Cannot parse: " + value + " to an integer.");
            }
            
            return defaultValue;
        }
    }
}
