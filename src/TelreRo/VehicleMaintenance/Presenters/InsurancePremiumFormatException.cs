/*
 * Declares an ApplicationException subclass with the three usual constructors: no arguments, a
 * message, or a message with an inner exception.
 */
using System;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public class InsurancePremiumFormatException : System.ApplicationException
    {
        public InsurancePremiumFormatException()
        {
        }
        public InsurancePremiumFormatException(String s) : base(s)
        {
        }

        /// <summary>
        /// Keeps the caught exception as InnerException.
        /// </summary>
        public InsurancePremiumFormatException(String s, Exception ex) : base(s, ex)
        {
        }
    }
}
