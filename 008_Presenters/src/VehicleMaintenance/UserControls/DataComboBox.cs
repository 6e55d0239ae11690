using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// Combo boxes bound to a DataView whose blank first row has a null id: -1 stands for that row,
    /// and for text typed that names no row.
    /// </summary>
    internal static class DataComboBox
    {
        public static void Bind(ComboBox combo, DataView source, string displayMember, string valueMember)
        {
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = source;
        }

        public static int SelectedId(ComboBox combo)
        {
            int index = combo.SelectedIndex;
            if (index < 0 || combo.GetItemText(combo.Items[index]) != combo.Text)
            {
                index = combo.FindStringExact(combo.Text);
            }
            if (index < 0)
            {
                return -1;
            }
            object value = ((DataRowView)combo.Items[index])[combo.ValueMember];
            return value == DBNull.Value ? -1 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static void SelectId(ComboBox combo, int id)
        {
            for (int index = 0; index < combo.Items.Count; index++)
            {
                object value = ((DataRowView)combo.Items[index])[combo.ValueMember];
                if (value == DBNull.Value ? id == -1 : Convert.ToInt32(value, CultureInfo.InvariantCulture) == id)
                {
                    combo.SelectedIndex = index;
                    return;
                }
            }
            combo.SelectedIndex = -1;
            combo.Text = string.Empty;
        }
    }
}
