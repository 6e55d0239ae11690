/*
 * Wraps the PERSONNEL table. A save checks write access, saves, and raises one static event with
 * the saving instance as sender. The event is chosen by whether any row was pending deletion,
 * otherwise addition, otherwise modification. Column defaults and a highest-ID lookup support
 * adding new people.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
  public class PERSONNEL:_PERSONNEL
  {
    public PERSONNEL() : base()
    {
      this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
    }

    public static event EventHandler PersonAdded;
    public static event EventHandler PersonUpdated;
    public static event EventHandler PersonDeleted;

    public override void Save()
    {
      if (!DatabaseSecurity.CheckAuthorizationToModify())
      {
        throw new AuthorizationFailedException("Cannot save Personnel record while logged in with read-only access");
      }

      DataTable dtChanges=base.DefaultView.Table.GetChanges(System.Data.DataRowState.Deleted);
      if (dtChanges != null)
      {
        base.Save();
        if (PersonDeleted != null)
          PersonDeleted(this, null);
        return;
      }

      dtChanges = base.DefaultView.Table.GetChanges(System.Data.DataRowState.Added);
      if (dtChanges != null)
      {
        base.Save();
        if (PersonAdded != null)
          PersonAdded(this, null);
        return;
      }

      dtChanges = base.DefaultView.Table.GetChanges(System.Data.DataRowState.Modified);
      if (dtChanges != null)
      {
        base.Save();
        if (PersonUpdated != null)
          PersonUpdated(this, null);
      }
    }

    public void SetColumnDefaults()
    {
      if (base.DefaultView.Table == null)
      {
        return;
      }
      base.DefaultView.Table.Columns["ISDRIVER"].DefaultValue = 1;
      base.DefaultView.Table.Columns["ISTECHNICIAN"].DefaultValue = 0;
      base.DefaultView.Table.Columns["EMPLOYMENTSTATUS"].DefaultValue = "Active";
      // DateTime.Now is read once here, so every row added afterwards gets the time of this call,
      // not its own insert time.
      base.DefaultView.Table.Columns["DATECREATED"].DefaultValue = DateTime.Now;
    }

    /// <summary>
    /// Reads the highest PERSONNELID through a separate instance, leaving this one's loaded rows
    /// untouched.
    /// </summary>
    public int MaxID
    {
      get
      {
        PERSONNEL PERSONNEL = new PERSONNEL();
        PERSONNEL.LoadFromRawSql("SELECT MAX(PERSONNELID) FROM PERSONNEL");
        return Convert.ToInt32(PERSONNEL.DefaultView.Table.Rows[0][0]);
      }
    }
  }
}
