using System;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Represents a single service that is expected to be performed on a vehicle.
    /// </summary>
    public class ServiceTemplate : IDisposable
    {
        /// <summary>
        /// During instance setup, stores a reference to the table adapter used to manage database access for the data.
        /// </summary>
        private ServiceTemplateDataSet servicetemplatedataset;
        /// <summary>
        /// Holds every field of the template; all properties read and write this row directly.
        /// </summary>
        private DataRow servicetemplatedatarow;

        #region Constructors

        /// <summary>
        /// Default constructor creates a new record.
        /// </summary>
        public ServiceTemplate()
        {
            // The new row is created from the table but not added to it.
            servicetemplatedataset = new ServiceTemplateDataSet();
            servicetemplatedatarow = servicetemplatedataset.Tables[0].NewRow();
        }

        /// <summary>
        /// Constructor that takes Id of target, and constructs instance from records in database.
        /// </summary>
        /// <param name="serviceTemplateId">Id of target record.</param>
        public ServiceTemplate(int serviceTemplateId)
        {
            servicetemplatedataset = new ServiceTemplateDataSet(serviceTemplateId, "SERVICETEMPLATEID");
            // Throws IndexOutOfRangeException when no record has this id.
            servicetemplatedatarow = servicetemplatedataset.Tables[0].Rows[0];
        }

        /// <summary>
        /// Constructor that takes a set of data to produce an instance.
        /// </summary>
        public ServiceTemplate(DataRow serviceTemplateDataRow)
        {
            // No data set is created here. The row is shared with the caller's table, so edits
            // through this instance change that row.
            servicetemplatedatarow = serviceTemplateDataRow;
        }

        #endregion

        public int ServiceTemplateId
        {
            get
            {
                // An empty value, from a new row or a null column, reads as 0, which marks a
                // template not yet saved.
                if (servicetemplatedatarow["SERVICETEMPLATEID"].ToString().Length > 0)
                {
                    return Convert.ToInt32(servicetemplatedatarow["SERVICETEMPLATEID"].ToString(),
                        CultureInfo.CurrentCulture);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                servicetemplatedatarow["SERVICETEMPLATEID"] = value;
            }
        }

        public string TemplateName
        {
            get
            {
                return servicetemplatedatarow["TEMPLATENAME"].ToString();
            }
            set
            {
                servicetemplatedatarow["TEMPLATENAME"] = value;
            }
        }

        public ServiceTemplateItemCollection ServiceTemplateItems
        {
            get
            {
                // Queries again on every read and returns a new collection, which the caller owns.
                return new ServiceTemplateItemCollection(this.ServiceTemplateId);
            }
        }

        #region Methods

        public DataRow ToDataRow()
        {
            return servicetemplatedatarow;
        }

        /// <summary>
        /// Saves any changes that may have been made to this instance.
        /// </summary>
        public int Update()
        {
            // Only instances built from a DataRow reach this branch; the other constructors always
            // set the data set.
            if (servicetemplatedataset == null)
            {
                servicetemplatedataset = new ServiceTemplateDataSet();
                DataRow newRow = servicetemplatedataset.Tables[0].NewRow();
                foreach (DataColumn dataCol in newRow.Table.Columns)
                {
                    newRow[dataCol.ColumnName] = servicetemplatedatarow[dataCol.ColumnName];
                }
            }
            // The id returned by the static Update is written back into the row, so a newly saved
            // template takes its assigned id.
            this.ServiceTemplateId = ServiceTemplateDataSet.Update(this.ToDataRow());
            return ServiceTemplateId;
        }

        /// <summary>
        /// Removes the instance from the database.
        /// </summary>
        public void Remove()
        {
            ServiceTemplateDataSet.Remove(this.ToDataRow());
        }

        /// <summary>
        /// Method for applying this service template to a vehicle. This will add all events named in the template
        /// to the vehicle's event collection.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown when passed a null value.</exception>
        /// <param name="vehicle">The vehicle to apply the template to.</param>
        public void ApplyTo(Vehicle vehicle)
        {
            if (vehicle == null)
            {
                throw new ArgumentNullException("vehicle");
            }
            vehicle.ApplyTemplate(this);
        }

        #endregion

        public override string ToString()
        {
            return TemplateName;
        }

        /// <summary>
        /// Templates are equal when their ids match, so any two unsaved templates, both with id 0,
        /// compare equal. Null, or an object that fails the cast, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            ServiceTemplate t;
            try
            {
                t = (ServiceTemplate)obj;
                if (obj != null)
                {
                    return (this.ServiceTemplateId.Equals(t.ServiceTemplateId));
                }
            }
            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Follows Equals, so the hash changes when Update assigns an id. Keep the instance out of
        /// hash-based collections until after it is saved.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ServiceTemplateId.GetHashCode();
        }

        #region IDisposable Members

        /// <summary>
        /// Implementation of IDisposable for the class.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Specific dispose method destroys the table adapter.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && servicetemplatedataset != null)
            {
                servicetemplatedataset.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Finalizer
        /// </summary>
        ~ServiceTemplate()
        {
            // With disposing false, nothing is released.
            Dispose(false);
        }
    }
}
