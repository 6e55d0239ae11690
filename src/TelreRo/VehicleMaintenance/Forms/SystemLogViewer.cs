/*
 * Read-only grid window that loads all system log rows once, in its constructor, and binds their
 * default view.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Forms
{
    public partial class SystemLogViewer : Form
    {
        public SystemLogViewer()
        {
            InitializeComponent();
            var systemLog = new VehicleManager.BLL.SystemLog();
            systemLog.LoadAll();
            dataGridViewLog.DataSource = systemLog.DefaultView;
        }
    }
}
