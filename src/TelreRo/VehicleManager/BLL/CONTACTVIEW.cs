/*
 * Contact view data object bound to the shared connection string, with the same NULLABLEVENDOR_ID
 * adapter as CONTACT. A null VENDOR_ID column reads as null, writing null or DBNull clears the
 * column, and any other value must be a boxed int.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
    public class CONTACTVIEW : DAL._CONTACTVIEW
    {
       #region Constructors

        public CONTACTVIEW()

        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors

        // For the vendorscreen...
        public object NULLABLEVENDOR_ID
        {
            get
            {
                if (IsColumnNull("VENDOR_ID"))
                {
                    return null;
                }

                return VENDOR_ID;
            }

            set
            {
                if (value != null && value.GetType() != typeof(DBNull))
                {
                    VENDOR_ID = (int) value;
                }
                else
                {
                    SetColumnNull("VENDOR_ID");
                }
            }
        }
    }
}
