/*
 * Vendor records whose Save requires modify authorization unless called through
 * SaveAsAdministrator, and which raise one static event per save according to the kind of pending
 * change. Deletions are checked first, then additions, then modifications. A table holding several
 * kinds of change is saved in one base.Save call but raises only the first matching event. The
 * class also exposes the current row and the highest vendor ID.
 */
using System;
using TelreRo.VehicleManager.DAL;
using System.Data;
using Common = TelreRo.Common;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Summary description for VENDOR.
    /// </summary>
    public class VENDOR : _VENDOR
    {
        public static event EventHandler VendorAdded;
        public static event EventHandler VendorUpdated;
        public static event EventHandler VendorDeleted;

        public VENDOR()
        {
            this.ConnectionString = Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Gives callers outside the class read-only access to the base DataRow.
        /// </summary>
        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }

        /// <summary>
        /// Runs a fresh MAX query on each read. With no vendor rows, MAX yields a database null,
        /// which Convert.ToInt32 rejects with an exception.
        /// </summary>
        public static int MaxID
        {
            get
            {
                VENDOR v = new VENDOR();
                v.LoadFromRawSql("SELECT MAX(VENDORID) FROM VENDOR");
                return Convert.ToInt32(v.DefaultView.Table.Rows[0][0]);
            }
        }

        /// <summary>
        /// Special scenario as Vendors are a special case where they need to be updatable by non-Administrative users.
        /// </summary>
        public void SaveAsAdministrator()
        {
            // Skips only the authorization check; events are raised exactly as in Save.
            this.Save(false);
        }

        /// <summary>
        /// To handle deleting, inserting, updating events internally.
        /// </summary>
        public override void Save()
        {
            this.Save(true);
        }

        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity && !DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException(
                    "Cannot save Vendor record while logged in with read-only access");
            }
            // Deleted rows are captured before base.Save so the event can pass them as its sender.
            // VendorUpdated likewise passes the modified rows, while VendorAdded passes this
            // instance. With no pending changes, nothing is saved and no event fires.
            DataTable DeletedData = this.DefaultView.Table.GetChanges(DataRowState.Deleted);
            if (DeletedData != null)
            {
                base.Save();
                if (VENDOR.VendorDeleted != null)
                {
                    VENDOR.VendorDeleted(DeletedData, null);
                }
            }
            else if (this.DefaultView.Table.GetChanges(DataRowState.Added) != null)
            {
                base.Save();
                if (VENDOR.VendorAdded != null)
                {
                    VENDOR.VendorAdded(this, null);
                }
            }
            else
            {
                DataTable ModifiedData = this.DefaultView.Table.GetChanges(DataRowState.Modified);
                if (ModifiedData != null)
                {
                    base.Save();
                    if (VENDOR.VendorUpdated != null)
                    {
                        VENDOR.VendorUpdated(ModifiedData, null);
                    }
                }
            }
        }
    }
}
