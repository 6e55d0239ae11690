/*
 * Extends SERVICE with loads through Firebird stored procedures, by vehicle or by service ID, and
 * adds two computed fields, TOTALEXPENSE and DESCRIPTION. After an added or modified row is saved,
 * it reloads that service through the by-service procedure and copies both fields into the current
 * row. It then raises a static event carrying a copy of the changes that were pending before the
 * save.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class SERVICELOGVIEW : SERVICE
    {
        public SERVICELOGVIEW()
            : base()
        {
            ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public static event EventHandler ServiceLogUpdated;

        public bool LoadByVehicleID(int VehicleID)
        {
            ListDictionary selectParams = new ListDictionary();
            selectParams.Add(new FbParameter("IN_VEHICLE_ID", FbDbType.Integer), VehicleID);

            return LoadFromSql("SL_TOTALEXPENSE_BY_VEHID", selectParams);
        }

        public bool LoadByServiceID(int ServiceID)
        {
            ListDictionary selectParams = new ListDictionary();
            selectParams.Add(new FbParameter("IN_SERVICEID", FbDbType.Integer), ServiceID);

            return LoadFromSql("SL_TOTALEXPENSE_BY_SLID", selectParams);
        }

        public override void Save()
        {
            // State and changes are captured before base.Save, which runs SERVICE.Save and its
            // odometer update. The event fires on every call, and rowChanges is null when nothing
            // was pending.
            DataRowState rowState = DataRow.RowState;
            DataTable rowChanges = DefaultView.Table.GetChanges();
            base.Save();
            if (rowState == DataRowState.Added || rowState == DataRowState.Modified)
                mergeFieldsFromView();

            if (ServiceLogUpdated != null)
                ServiceLogUpdated(rowChanges,null);
        }

        private void mergeFieldsFromView()
        {
            if (RowState() == DataRowState.Deleted)
                return;

            SERVICELOGVIEW SERVICELOGVIEW = new SERVICELOGVIEW();

            if (SERVICELOGVIEW.LoadByServiceID(this.SERVICEID))
            {
                // Each column is added only when missing, so the copy works on tables that lack
                // it.
                if (!base.DefaultView.Table.Columns.Contains("TOTALEXPENSE"))
                        base.DefaultView.Table.Columns.Add("TOTALEXPENSE", typeof(double));
                if (!base.DefaultView.Table.Columns.Contains("DESCRIPTION"))
                        base.DefaultView.Table.Columns.Add("DESCRIPTION");

                this.TOTALEXPENSE = SERVICELOGVIEW.TOTALEXPENSE;
                this.DESCRIPTION = SERVICELOGVIEW.DESCRIPTION;
            }
        }

        public double TOTALEXPENSE
        {
            get
            {
                // A null total reads as 0.
                return (IsColumnNull("TOTALEXPENSE")) ? 0 : (double)this.DataRow["TOTALEXPENSE"];
            }

            set
            {
                DataRow["TOTALEXPENSE"] = value;
            }
        }

        public string DESCRIPTION
        {
          // Trailing whitespace is removed on read.
          get { return DataRow["DESCRIPTION"].ToString().TrimEnd(); }
          set { DataRow["DESCRIPTION"] = value; }
        }
    }
}
