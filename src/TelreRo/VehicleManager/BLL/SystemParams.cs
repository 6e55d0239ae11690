using System;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for SystemParams.
	/// </summary>
	public class SystemParams : _SYSTEMPARAMS
	{
        public SystemParams()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public override void Save()
        {
            // A read-only login throws here, before UpdatedDateTime is touched or anything is
            // written.
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException(
                    "Cannot save System Parameter record while logged in with read-only access");
            }
            this.UpdatedDateTime = DateTime.Now;
            base.Save();
        }

        /// <summary>
        /// Special scenario where a read-only user needs authorization to make updates.
        /// </summary>
        public void SaveAsAdministrator()
        {
            // Unlike Save(), this runs no authorization check.
            this.UpdatedDateTime = DateTime.Now;
            base.Save();
        }
	}
}
