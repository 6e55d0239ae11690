/*
 * Service template items whose reminder settings fall back to defaults when the column is null;
 * setters pass values straight through.
 */
using System;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for _SERVICETEMPLATEITEMS.
	/// </summary>
	public class SERVICETEMPLATEITEMS : _SERVICETEMPLATEITEMS
	{
        public SERVICETEMPLATEITEMS()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        #region (Re)define properties to return default value

        /// <summary>
        /// A null column reads as "2 Weeks Before Due". The schedule helpers turn that into a
        /// period of 2 and the unit "Weeks".
        /// </summary>
        public override String CALENDARREMINDERFREQUENCY
        {
            get
            {
                String _default = "2 Weeks Before Due";
                return this.IsColumnNull("CALENDARREMINDERFREQUENCY") ?
                   _default : base.CALENDARREMINDERFREQUENCY;
            }
            set { base.CALENDARREMINDERFREQUENCY = value; }
        }
        /// <summary>
        /// A null column reads as 500; stored values, including 0, are returned unchanged.
        /// </summary>
        public override Int64 ODOMETERREMINDERFREQUENCY
        {
            get
            {
                Int64 _default = 500;
                return this.IsColumnNull("ODOMETERREMINDERFREQUENCY") ?
                   _default : base.ODOMETERREMINDERFREQUENCY;
            }
            set { base.ODOMETERREMINDERFREQUENCY = value; }
        }
        
        #endregion
	}
}
