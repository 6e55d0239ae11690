/*
 * Log records that stamp their creation time, machine name and user as soon as a new row is added,
 * before the caller fills the other fields.
 */
using System;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for SystemLog.
	/// </summary>
	public class SystemLog : _SYSTEMLOG
	{
        public SystemLog()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// base.AddNew must run first so there is a new row to write the defaults into; callers may
        /// overwrite them afterward.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
            this.setDefaultValues();
        }

        #region Private Methods

        private void setDefaultValues()
        {
            this.CreatedDateTime = DateTime.Now;
            // Any exception while reading the environment leaves "Unknown" instead, so AddNew does
            // not fail because of it.
            try
            {
                this.MachineName = System.Environment.MachineName;
            }
            catch
            {
                this.MachineName = "Unknown";                
            }
            try
            {
                this.MachineUser = System.Environment.UserName;
            }
            catch
            {
                this.MachineUser = "Unknown";                
            }
        }

        #endregion

	}
}
