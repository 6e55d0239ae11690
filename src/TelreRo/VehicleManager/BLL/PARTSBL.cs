/*
 * Wraps the PART table with business rules. A save checks write access, then handles pending
 * deleted, added or modified rows in that order, validates names and part numbers, and raises the
 * static event for the branch it took. Three instance flags start true and decide whether a
 * missing name, a duplicate number or a duplicate name-and-number pair throws. The added branch
 * resets the duplicate-number flag and the modified branch resets all three, so a flag a caller
 * clears covers only the next save of that kind. Static helpers look parts up by name and optional
 * number and read the highest part ID.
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
  public class PART:_PART
  {
    public PART():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
      ThrowErrorOnDuplicatePartNumber = true;
      ThrowErrorOnDuplicatePartNameAndNumber = true;
      ThrowErrorOnMissingPartName = true;
    }

    /// <summary>
    /// These static events are shared by every PART instance. The sender is the deleted part's ID
    /// for PartDeleted and a copy of the changed rows for PartAdded and PartUpdated; the event
    /// arguments are null.
    /// </summary>
    public static event EventHandler PartDeleted;
    public static event EventHandler PartAdded;
    public static event EventHandler PartUpdated;

    /// <summary>
    /// An empty number means only the name is compared, so "Filter" with number "" matches any part
    /// named "Filter", whatever its number.
    /// </summary>
    public static Boolean PartNameAndNumberExists(String PartName, String PartNumber)
    {
      if (PartNumber.Length > 0)
      {
        PART part = new PART();

        part.Where.PARTNAME.Value = PartName;
        part.Where.PARTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        part.Where.PARTNAME.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        part.Where.PARTNUMBER.Value = PartNumber;
        part.Where.PARTNUMBER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

        part.Query.Load();
 
        return (part.RowCount > 0);
      }
      else
      {
        PART part = new PART();
        part.Where.PARTNAME.Value = PartName;
        part.Where.PARTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        part.Where.PARTNAME.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

        part.Query.Load();
 
        return (part.RowCount > 0);
      }
    }

    /// <summary>
    /// Uses the same lookup as PartNameAndNumberExists but returns the loaded PART. When nothing
    /// matches, the PART comes back with no rows, so check RowCount.
    /// </summary>
    public static PART GetPartByNameAndNumber(String partName, String partNumber)
    {
      if (partNumber.Length > 0)
      {
        PART part = new PART();
        part.Where.PARTNAME.Value = partName;
        part.Where.PARTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        part.Where.PARTNAME.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        part.Where.PARTNUMBER.Value = partNumber;
        part.Where.PARTNUMBER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        part.Query.Load();

        return part;
      }
      else
      {
        PART part = new PART();
        part.Where.PARTNAME.Value = partName;
        part.Where.PARTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
        part.Where.PARTNAME.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
        part.Query.Load();

        return part;
      }
    }

    /// <summary>
    /// When this is false, a part that shares only its number with another part is let through.
    /// </summary>
    public bool ThrowErrorOnDuplicatePartNumber { get; set; }

    /// <summary>
    /// When this is false, a part whose name and number both match another part saves without
    /// error.
    /// </summary>
    public bool ThrowErrorOnDuplicatePartNameAndNumber { get; set; }

    /// <summary>
    /// When this is false, a part with an empty name can be saved.
    /// </summary>
    public bool ThrowErrorOnMissingPartName { get; set; }

    /// <summary>
    /// Reads as null when there is no current row or the column is null. The setter stores null or
    /// DBNull as a database null and otherwise unboxes the value, which must be a boxed int.
    /// </summary>
    public object NULLABLEVENDOR_ID
    {
      get
      {
        return (DataRow == null || IsColumnNull("VENDOR_ID")) ? null : this.VENDOR_ID;
      }
      set
      {
        if (value != null && value.GetType() != typeof(System.DBNull))
        {
          this.VENDOR_ID = (int)value;
        }
        else
        {
          this.SetColumnNull("VENDOR_ID");
        }
      }
    }

    public object NULLABLEPARTID
    {
      get
      {
        return (IsColumnNull("PARTID")) ? null : this.PARTID;
      }
      set
      {
      }
    }

    public System.Data.DataRow DataRow { get { return base.DataRow; } }

    /// <summary>
    /// Rounds to two decimals on read and on write, so 1.236 is stored and returned as 1.24.
    /// </summary>
    public override float QUANTITY
    {
      get
      {
        return (float)System.Math.Round(base.QUANTITY, 2);
      }
      set
      {
        base.QUANTITY = (float)System.Math.Round(value, 2);
      }
    }

    /// <summary>
    /// Reads the highest PARTID through a fresh instance, leaving this one's rows untouched.
    /// </summary>
    public static int MaxID
    {
      get
      {
        PART part = new PART();
        part.LoadFromRawSql("SELECT MAX(PARTID) FROM PART");
        return Convert.ToInt32(part.DefaultView.Table.Rows[0][0]);
      }
    }

    /// <summary>
    /// Skips the read-only access check that the public Save performs.
    /// </summary>
    public void SaveAsAdministrator()
    {
      this.Save(false);
    }

    public override void Save()
    {
      this.Save(true);
    }

    /// <summary>
    /// Rows added later get a PRICE of 0 and a QUANTITY of 1. Nothing happens when no table has
    /// been loaded.
    /// </summary>
    public void SetColumnDefaults()
    {
      if (base.DefaultView.Table == null)
      {
        return;
      }
      base.DefaultView.Table.Columns["PRICE"].DefaultValue = 0;
      base.DefaultView.Table.Columns["QUANTITY"].DefaultValue = 1;
    }

    /// <summary>
    /// Only one branch runs per call, and its checks and event data use only the first row of that
    /// change set. GetChanges returns a copy, so edits to dtChanges reach the database only when
    /// written back to the live table.
    /// </summary>
    private void Save(bool CheckSecurity)
    {
      if (CheckSecurity && !DatabaseSecurity.CheckAuthorizationToModify())
      {
        throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
      }

      int deletedPartID;
      DataTable dtChanges = base.DefaultView.Table.GetChanges(System.Data.DataRowState.Deleted);
      if (dtChanges != null)
      {
        // A deleted row's current values can't be read, so its ID is taken from the Original
        // version before the save.
        deletedPartID = Convert.ToInt32(dtChanges.Rows[0]["PARTID", System.Data.DataRowVersion.Original].ToString());
        base.Save();
        if(PartDeleted!= null)
          PartDeleted(deletedPartID, null);
        return;
      }

      dtChanges = base.DefaultView.Table.GetChanges(System.Data.DataRowState.Added);
      if (dtChanges != null)
      {
        CheckForMissingPartName(dtChanges);
        CheckForDuplicatePartNameAndNumber(dtChanges);
        base.Save();
        // Puts the highest ID into the copy after the insert, so PartAdded subscribers see the new
        // part's ID.
        dtChanges.Rows[0]["PARTID"] = MaxID;
        ThrowErrorOnDuplicatePartNumber = true;
        if(PartAdded != null)
          PartAdded(dtChanges, null);
        return;
      }

      dtChanges = base.DefaultView.Table.GetChanges(System.Data.DataRowState.Modified);
      if (dtChanges != null)
      {
        // A name shown with its ID appended, such as "Filter (42)" for PARTID 42, is cut to
        // "Filter" in the copy. The next line writes that name into the live row with the same
        // PARTID, so the trimmed name is what gets validated and saved.
        RemoveConcatenatedPartNumber(dtChanges);
        base.DefaultView.Table.Select("PARTID = " + dtChanges.Rows[0]["PARTID"].ToString())[0]["PARTNAME"] = dtChanges.Rows[0]["PARTNAME"];
        CheckForMissingPartName(dtChanges);
        CheckForDuplicatePartNameAndNumber(dtChanges);
        base.Save();
        ThrowErrorOnDuplicatePartNumber = true;
        ThrowErrorOnDuplicatePartNameAndNumber = true;
        ThrowErrorOnMissingPartName = true;
        if (PartUpdated != null)
          PartUpdated(dtChanges, null);
      }
    }

    private void RemoveConcatenatedPartNumber(DataTable dt)
    {
      String PartName = dt.Rows[0]["PARTNAME"].ToString();
      String PartID = dt.Rows[0]["PARTID"].ToString();
      String removeString = " (" + PartID + ")";

      if (PartName.EndsWith(removeString))
        dt.Rows[0]["PARTNAME"] = PartName.Substring(0, PartName.IndexOf(removeString));
    }

    /// <summary>
    /// Loads every other part with the same number, excluding ID -1 when a new row has no PARTID
    /// yet, then narrows those to the same name. A name match counts as a name-and-number
    /// duplicate. A number-only match throws only for a non-empty number, so parts with different
    /// names may share a blank number.
    /// </summary>
    private void CheckForDuplicatePartNameAndNumber(DataTable dt)
    {
      PART partDuplicate = new PART();
      partDuplicate.Where.PARTNUMBER.Value = dt.Rows[0]["PARTNUMBER"].ToString();
      partDuplicate.Where.PARTNUMBER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      partDuplicate.Where.PARTID.Value = (int)((dt.Rows[0]["PARTID"] == DBNull.Value) ? -1 : dt.Rows[0]["PARTID"]);
      partDuplicate.Where.PARTID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;
      partDuplicate.Query.Load();

      if (partDuplicate.RowCount > 0)
      {
        // Apostrophes are escaped because the name sits inside a quoted filter expression.
        partDuplicate.Filter = "PARTNAME = '" + Utilities.EscapeApostrophes(dt.Rows[0]["PARTNAME"].ToString()) + "'";
        if (partDuplicate.RowCount > 0)
        {
          if (ThrowErrorOnDuplicatePartNameAndNumber)
            throw new DuplicatePartNameAndNumberException("A record with matching part name and number already exists in the database.");
        }
        else if (ThrowErrorOnDuplicatePartNumber && !String.IsNullOrEmpty(dt.Rows[0]["PARTNUMBER"].ToString()))
        {
          throw new DuplicatePartNumberException("A record with a matching part number already exists in the database.");
        }
      }
    }

    private void CheckForMissingPartName(DataTable dt)
    {
      if (String.IsNullOrEmpty(dt.Rows[0]["PARTNAME"].ToString()) && ThrowErrorOnMissingPartName)
        throw new MissingPartNameException("The part name is missing.");
    }

  }

  /// <summary>
  /// Thrown by a PART save when another part already has the same name and number.
  /// </summary>
  public class DuplicatePartNameAndNumberException : System.ApplicationException
  {
    public DuplicatePartNameAndNumberException()
      : base()
    { }

    public DuplicatePartNameAndNumberException(string s)
      : base(s)
    { }

    public DuplicatePartNameAndNumberException(string s, System.Exception ex)
      : base(s, ex)
    { }
  }

  /// <summary>
  /// Thrown when another part has the same non-empty number but a different name.
  /// </summary>
  public class DuplicatePartNumberException : System.ApplicationException
  {
    public DuplicatePartNumberException()
      : base()
    { }

    public DuplicatePartNumberException(string s)
      : base(s)
    { }

    public DuplicatePartNumberException(string s, System.Exception ex)
      : base(s, ex)
    { }
  }

  /// <summary>
  /// Thrown when a part is added or modified with an empty name.
  /// </summary>
  public class MissingPartNameException : System.ApplicationException
  {
    public MissingPartNameException()
      : base()
    { }

    public MissingPartNameException(string s)
      : base(s)
    { }

    public MissingPartNameException(string s, System.Exception ex)
      : base(s, ex)
    { }
  }
}
