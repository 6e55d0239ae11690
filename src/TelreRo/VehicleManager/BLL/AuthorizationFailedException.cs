/*
 * Exception that the Save overrides throw when the user lacks modify access; its constructors only
 * pass the message and inner exception on to ApplicationException.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
    public class AuthorizationFailedException : ApplicationException
    {
        #region Constructors

        public AuthorizationFailedException()
        {
        }

        public AuthorizationFailedException(string s) : base(s)
        {
        }

        public AuthorizationFailedException(string s, Exception ex) : base(s, ex)
        {
        }

        #endregion Constructors
    }
}
