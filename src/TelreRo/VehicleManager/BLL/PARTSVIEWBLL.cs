/*
 * Extends the parts view with two helpers that each walk every loaded row once. One fills a
 * computed SubTotal column; the other replaces null vendor names with placeholder text.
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
  public class PARTSVIEW : _PARTSVIEW
  {
    public PARTSVIEW():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }

    public object NULLABLEVENDOR_ID
    {
      get
      {
        return (IsColumnNull("VENDORID")) ? null : this.VENDORID;
      }
    }

    /// <summary>
    /// SubTotal is QUANTITY times PRICE only when both are positive, so 2 and 3.5 give 7, while a
    /// zero or negative value gives 0. The column is added even when no rows are loaded.
    /// </summary>
    public void AddSubTotalColumn()
    {
      if (!base.DefaultView.Table.Columns.Contains("SubTotal"))
        base.DefaultView.Table.Columns.Add("SubTotal",Type.GetType("System.Decimal"));

      if (base.RowCount == 0)
        return;

      base.Rewind();
      do
      {
        if (this.QUANTITY > 0 && this.PRICE > 0)
          base.DataRow["SubTotal"] = (this.QUANTITY * this.PRICE);
        else
          base.DataRow["SubTotal"] = 0;
      } while (base.MoveNext());
    }

    /// <summary>
    /// Returns at once on an empty table, because the loop reads the current row before testing
    /// MoveNext.
    /// </summary>
    public void SetMissingVendorName()
    {
      if (base.RowCount == 0)
      {
        return;
      }
      base.Rewind();
      do
      {
        if (base.IsColumnNull("VENDORNAME"))
          base.DataRow["VENDORNAME"] = "Missing Vendor Name";
      } while (base.MoveNext());
    }

  }
}
