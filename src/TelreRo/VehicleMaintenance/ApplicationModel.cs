/*
 * Holds the service item and service template collections shared across the application; each is
 * created on first read of its static property, and later callers get that same instance.
 */
namespace TelreRo.VehicleMaintenance
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;


    using TelreRo.VehicleMaintenance.BusinessLogic;

    public sealed class ApplicationModel
    {
        /// <summary>
        /// Both fields start null; each is filled only by its property's getter and never reset
        /// here.
        /// </summary>
        private static ServiceItemCollection currentserviceitems;
        private static ServiceTemplateCollection currentservicetemplates;

        public static ServiceItemCollection CurrentServiceItems
        {
            get
            {
                if (currentserviceitems == null)
                {
                    currentserviceitems = new ServiceItemCollection(true);
                }
                return currentserviceitems;
            }
        }
        public static ServiceTemplateCollection CurrentServiceTemplates
        {
            get
            {
                // Built independently of the items collection, so reading one never creates the
                // other.
                if (currentservicetemplates == null)
                {
                    currentservicetemplates = new ServiceTemplateCollection(true);
                }
                return currentservicetemplates;
            }
        }
    }
}
