/*
 * Reads and saves pick list values, where PickList_ID chooses the list a value belongs to: 1 fuel
 * brands, 2 fuel grades, 3 states or provinces, 4 vehicle types, 5 departments. Save checks write
 * access, saves, and raises the static change event for the current row's list, so subscribers
 * learn which list changed. Each Load method clears earlier filters and loads one list.
 * PickListItem turns the current row into a small ID-and-text value.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class PickListValues : _PickListValues
  {
    public PickListValues():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }

    public static event EventHandler BrandChanged;
    public static event EventHandler FuelGradeChanged;
    public static event EventHandler StateProvinceChanged;
    public static event EventHandler VehicleTypeChanged;
    public static event EventHandler DepartmentChanged;

    public override void Save()
    {
      if (!DatabaseSecurity.CheckAuthorizationToModify())
      {
        throw new AuthorizationFailedException("Cannot save Master Service Item record while logged in with read-only access");
      }

      // The state is captured before base.Save because saving changes it. A deleted row's list ID
      // comes from its Original version, since its current values can't be read.
      DataRowState Action = base.DataRow.RowState;

      Int32 PickListID = -1;

      if (Action == DataRowState.Deleted)
        PickListID = Convert.ToInt32(DataRow["PickList_ID", DataRowVersion.Original]);

      base.Save();

      // An unchanged row leaves PickListID at -1, which falls to the default case and raises
      // nothing. Only the current row decides which event fires, and every event passes null
      // sender and arguments.
      if (Action == DataRowState.Modified || Action == DataRowState.Added)
        PickListID = this.PickList_ID;

      switch (PickListID)
      {
        case 1:
          if (BrandChanged != null)
            BrandChanged(null,null);
          break;
      
        case 2:
          if (FuelGradeChanged != null)
            FuelGradeChanged(null,null);
          break;

        case 3:
          if (StateProvinceChanged != null)
            StateProvinceChanged(null,null);
          break;
      
        case 4:
          if (VehicleTypeChanged != null)
            VehicleTypeChanged(null,null);
          break;

        case 5:
          if (DepartmentChanged != null)
            DepartmentChanged(null, null);
          break;

        default:
          break;
      }
    }

    public void LoadFuelBrands()
    {
      // Resetting first keeps filters from an earlier Load call on this object from combining with
      // this one; the same holds for each Load method below.
      this.Where.WhereClauseReset();
      this.Where.PickList_ID.Value = 1;
      this.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;

      this.Query.Load();
    }

    public void LoadFuelGrades()
    {
      this.Where.WhereClauseReset();
      this.Where.PickList_ID.Value = 2;
      this.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;

      this.Query.Load();
    }

    public void LoadStatesProvinces()
    {
      this.Where.WhereClauseReset();
      this.Where.PickList_ID.Value = 3;
      this.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;

      this.Query.Load();
    }

    public void LoadVehicleTypes()
    {
      this.Where.WhereClauseReset();
      this.Where.PickList_ID.Value = 4;
      this.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;

      this.Query.Load();
    }

    public void LoadDepartments()
    {
      this.Where.WhereClauseReset();
      this.Where.PickList_ID.Value = 5;
      this.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;

      this.Query.Load();
    }

    /// <summary>
    /// Returns an empty item with ID -1 when no row is loaded or the current value ID text is
    /// blank.
    /// </summary>
    public PickListItem PickListItem
    {
      get
      {
        if (base.RowCount > 0 && !String.IsNullOrEmpty(this.s_PickListValueID))
          return new PickListItem(PickListValueID,DisplayText);
        else
          return new PickListItem();
      }
    }

  }

  public class PickListItem
  {
    int pickListID = -1;
    string displayName;

    public PickListItem()
    {}

    public PickListItem(int ID, String DisplayText)
    {
      this.PickListValueID = ID;
      this.DisplayText = DisplayText;
    }

    public int PickListValueID
    {
      get
      {
        return pickListID;
      }
      set
      {
        pickListID = value;
      }
    }

    public string DisplayText
    {
      get
      {
        return displayName;
      }
      set
      {
        displayName = value;
      }
    }

    /// <summary>
    /// Equality and hash use only PickListValueID, so items with the same ID but different text are
    /// equal. Null or another type gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
      try
      {
        PickListItem item = (PickListItem)obj;
        if (item != null)
        {
          return(PickListValueID.Equals(item.PickListValueID));
        }
      }
      catch(InvalidCastException)
      {
        return false;
      }

      return false;
    }

    public override int GetHashCode()
    {
      return this.PickListValueID.GetHashCode();
    }

  }
}
