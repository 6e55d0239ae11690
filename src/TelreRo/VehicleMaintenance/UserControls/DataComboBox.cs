using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using TelreRo.VehicleManager.BLL;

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

        /// <summary>
        /// The id of the pick list value in the box; a name typed that is in no row is first added to the pick list,
        /// whose change event makes the presenter reload its lists: each box of the form keeps what it held.
        /// </summary>
        public static int PickListValueId(ComboBox combo, int pickListId)
        {
            int id = SelectedId(combo);
            string name = combo.Text.Trim();
            if (id != -1 || name.Length == 0)
            {
                return id;
            }
            Dictionary<ComboBox, string> texts = new Dictionary<ComboBox, string>();
            foreach (Control control in combo.Parent.Controls)
            {
                if (control is ComboBox)
                {
                    texts[(ComboBox)control] = control.Text;
                }
            }
            // the presenter reads the box again while it reloads the list
            combo.Text = string.Empty;
            PickListValues value = new PickListValues();
            value.AddNew();
            value.PickList_ID = pickListId;
            value.DisplayText = name;
            value.Save();
            foreach (KeyValuePair<ComboBox, string> text in texts)
            {
                if (text.Key.Text != text.Value)
                {
                    text.Key.Text = text.Value;
                }
            }
            return value.PickListValueID;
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
