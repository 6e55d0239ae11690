/*
 * Declares an ApplicationException subclass whose constructors take nothing, a message, or a
 * message and inner exception.
 */
using System;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public class ModelYearFormatException : System.ApplicationException
    {
        public ModelYearFormatException()
        {
        }
        public ModelYearFormatException(String s) : base(s)
        {
        }

        /// <summary>
        /// Passes the wrapped exception on as InnerException.
        /// </summary>
        public ModelYearFormatException(String s, Exception ex) : base(s, ex)
        {
        }
    }
}
