/*
 * Declares SecurityMode, an enumeration shared across the business layer; the file has no classes.
 */
using TelreRo.VehicleManager.DAL;
using TelreRo.Common.DAL;
using System.Windows.Forms;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Shared Enumerations
    /// </summary>
    public enum SecurityMode
    {
        Modify,
        ReadOnly,
        None,
        Cancel
    };

}
