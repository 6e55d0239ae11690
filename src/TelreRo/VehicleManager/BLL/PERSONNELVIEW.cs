/*
 * Loads people from the personnel view, optionally only those whose status is "Active". It turns
 * the current row into a PersonItem, a small value holding an ID and a display name.
 */
using System;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class PERSONNELVIEW:_PERSONNELVIEW
	{
    public PERSONNELVIEW():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }

    public bool LoadActive()
    {
      this.Where.EMPLOYMENTSTATUS.Value = "Active";
      this.Where.EMPLOYMENTSTATUS.Operator = WhereParameter.Operand.Equal;
      return this.Query.Load();
    }

    /// <summary>
    /// Returns an empty item with ID -1 when no row is loaded or the current row's ID text is
    /// blank.
    /// </summary>
    public PersonItem PersonItem
    {
      get
      {
        if (base.RowCount > 0 && !String.IsNullOrEmpty(this.s_PERSONNELID))
          return new PersonItem(PERSONNELID, DISPLAYNAME);
        else
          return new PersonItem();
      }
    }
	}

  public class PersonItem
  {
    int personnelID = -1;
    string displayName;

    public PersonItem()
    {}

    public PersonItem(int ID, String Name)
    {
      this.PersonnelID = ID;
      this.DisplayName = Name;
    }

    public int PersonnelID
    {
      get
      {
        return personnelID;
      }
      set
      {
        personnelID = value;
      }
    }

    public string DisplayName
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
    /// Two items are equal when their IDs match, whatever their display names. Null or any other
    /// type gives false. GetHashCode uses the same ID, so hashed collections agree with Equals.
    /// </summary>
    public override bool Equals(object obj)
    {
      try
      {
        PersonItem item = (PersonItem)obj;
        if (item != null)
        {
          return(PersonnelID.Equals(item.PersonnelID));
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
      return this.PersonnelID.GetHashCode();
    }

  }
}
