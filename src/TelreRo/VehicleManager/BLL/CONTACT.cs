/*
 * Contact data object that puts saving behind the modify-security check and tells listeners what
 * kind of change was written. Save asks DatabaseSecurity for authorization, while
 * SaveAsAdministrator takes the same path without that prompt. It then looks at the pending row
 * states and saves only when there are deletions, additions or modifications, raising one static
 * event chosen in that priority order. NULLABLEVENDOR_ID exposes the nullable VENDOR_ID column as
 * a plain object, and MaxID runs its own query on a separate instance.
 */
using System;
using System.Data;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class CONTACT : _CONTACT
    {
        #region Event handling

        /// <summary>
        /// The events are static, so they are shared by every CONTACT instance. ContactDeleted and
        /// ContactUpdated send the DataTable of changed rows as sender, ContactAdded sends the
        /// saving CONTACT, and the event args are always null.
        /// </summary>
        public static event EventHandler ContactAdded;
        public static event EventHandler ContactUpdated;
        public static event EventHandler ContactDeleted;

        #endregion Event handling

        #region Constructors

        public CONTACT()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors

        #region Properties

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
                // DBNull is tested as well as null so either one clears the column; any other
                // value must be a boxed int or the cast throws.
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

        public static int MaxID
        {
            get
            {
                var c = new CONTACT();
                // A fresh instance is used so the caller's loaded rows are left alone; the result
                // is the first cell of the single row MAX returns.
                c.LoadFromRawSql("SELECT MAX(CONTACTID) FROM CONTACT");
                return Convert.ToInt32(c.DefaultView.Table.Rows[0][0]);
            }
        }

        #endregion Properties

        #region Methods

        // one for use from the VendorScreen, which saves contacts but should not require a password
        public void SaveAsAdministrator()
        {
            Save(false);
        }

        // Override for Save to trap and deal with records that have been deleted, added or modified...
        public override void Save()
        {
            Save(true);
        }

        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity)
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException(
                        "Cannot save Contact record while logged in with read-only access");
                }
            }

            // Changes are captured before base.Save so the handlers receive the deleted rows; a
            // batch mixing deletions with other changes raises only ContactDeleted.
            DataTable deleted = DefaultView.Table.GetChanges(DataRowState.Deleted);

            if (deleted != null)
            {
                base.Save();

                if (ContactDeleted != null)
                {
                    ContactDeleted(deleted, null);
                }
            }
            else
                if (DefaultView.Table.GetChanges(DataRowState.Added) != null)
                {
                    base.Save();

                    if (ContactAdded != null)
                    {
                        ContactAdded(this, null);
                    }
                }
                else
                {
                    DataTable modified = DefaultView.Table.GetChanges(DataRowState.Modified);

                    if (modified != null)
                    {
                        base.Save();

                        if (ContactUpdated != null)
                        {
                            ContactUpdated(modified, null);
                        }
                    }
                }
        }

        #endregion Methods
    }
}
