/*
 * Keeps the current view's name and one instance of each view type in static properties, so any
 * code can set or read them without an object.
 */
using TelreRo.VehicleMaintenance.Interfaces;

namespace TelreRo.VehicleMaintenance
{
    public sealed class ViewManager
    {
        /// <summary>
        /// The private constructor blocks instances; every member is static.
        /// </summary>
        private ViewManager()
        {
        }

        /// <summary>
        /// Assigning this changes or checks none of the view properties.
        /// </summary>
        public static string CurrentViewName
        {
            get;
            set;
        }

        /// <summary>
        /// Each view property stays null until a caller assigns it.
        /// </summary>
        public static VehicleView VehicleView
        {
            get;
            set;
        }

        public static IPartView PartView
        {
            get;
            set;
        }

        public static IFuelLogView FuelLogView
        {
            get;
            set;
        }

        public static IMasterServiceItemView ServiceItemsViewControl
        {
            get;
            set;
        }

        public static IServiceTemplateView ServiceTemplatesView
        {
            get;
            set;
        }

        public static ServiceItemsView ServiceItemsAndTemplatesView
        {
            get;
            set;
        }

        public static OptionsView OptionsView
        {
            get;
            set;
        }
    }
}
