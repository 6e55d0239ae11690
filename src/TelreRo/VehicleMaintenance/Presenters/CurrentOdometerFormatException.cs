/*
 * Declares an ApplicationException subclass whose three constructors give the base nothing, a
 * message, or a message plus an inner exception.
 */
using System;

namespace TelreRo.VehicleMaintenance.Presenters
{
	public class CurrentOdometerFormatException : System.ApplicationException
	{
		public CurrentOdometerFormatException()
		{
		}
		public CurrentOdometerFormatException(String s) : base(s)
		{
		}
		public CurrentOdometerFormatException(String s, Exception ex) : base(s, ex)
		{
		}
	}
}
