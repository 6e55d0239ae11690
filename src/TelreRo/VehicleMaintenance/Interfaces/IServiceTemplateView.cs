using System;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.Interfaces;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    /// <summary>
    /// The service templates page: the templates, and the items of the chosen one with their frequencies.
    /// </summary>
    public interface IServiceTemplateView
    {
        /// <summary>CurrentItemChanged passes the selected ServiceTemplateItem's id, or null.</summary>
        IDataEntryView DataEntryView { get; }

        /// <summary>
        /// Get-only, so the collection cannot be replaced through this interface.
        /// </summary>
        ServiceTemplateCollection ServiceTemplates { get; }

        /// <summary>
        /// Frequencies are strings, so the reader parses them and must handle empty or non-numeric
        /// text.
        /// </summary>
        string FrequencyTime { get; set; }

        string FrequencyOdometer { get; set; }

        string ReminderFrequencyTime { get; set; }

        string ReminderFrequencyOdometer { get; set; }

        /// <summary>
        /// Registers the handler of the Save button; its sender is the selected ServiceTemplateItem's id.
        /// </summary>
        void AddSaveServiceTemplateItemListener(EventHandler listener);

        void selectServiceTemplateInComboBox(ServiceTemplate serviceTemplate);

        void UpdateServiceTemplateItem(ServiceTemplateItem serviceTemplateItem);
    }
}
