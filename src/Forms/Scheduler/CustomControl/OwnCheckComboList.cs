using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Scheduler.CustomControl
{
    /// <summary>
    /// Drop-down list whose entries are checked rather than selected. The box shows the checked
    /// entries; CheckedFlagValue joins their values as flags, so an empty choice reads 0.
    /// </summary>
    public class OwnCheckComboList : ComboBox
    {
        private readonly HashSet<object> checkedItems = new HashSet<object>();
        private readonly CheckedListBox list = new CheckedListBox();
        private readonly ToolStripDropDown popup = new ToolStripDropDown();

        public event EventHandler SelectedItemsChanged;

        public OwnCheckComboList()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            DropDownHeight = 1;
            list.CheckOnClick = true;
            list.BorderStyle = BorderStyle.None;
            ToolStripControlHost host = new ToolStripControlHost(list);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
            popup.Closed += Popup_Closed;
        }

        /// <summary>
        /// Text of an optional first entry that checks all the others.
        /// </summary>
        public string CheckAllText { get; set; }

        public bool MultiColumnList { get; set; }

        public int ColumnWidth { get; set; }

        /// <summary>
        /// Size of the open list when it shows several columns.
        /// </summary>
        public Size ControlSize { get; set; }

        /// <summary>
        /// Size of the open list when it shows one column.
        /// </summary>
        public Size DropSize { get; set; }

        /// <summary>
        /// The checked entries, in list order.
        /// </summary>
        public List<object> SelectedItems
        {
            get { return Items.Cast<object>().Where(item => checkedItems.Contains(item)).ToList(); }
        }

        /// <summary>
        /// The values of the checked entries joined as flags. Setting it checks each entry whose
        /// flags all lie in the value, so 0 clears every check.
        /// </summary>
        public long CheckedFlagValue
        {
            get
            {
                long value = 0L;
                foreach (object item in SelectedItems)
                    value |= ItemValue(item);
                return value;
            }
            set
            {
                checkedItems.Clear();
                foreach (object item in Items)
                {
                    long itemValue = ItemValue(item);
                    if (itemValue != 0L && (value & itemValue) == itemValue)
                        checkedItems.Add(item);
                }
                UpdateText();
            }
        }

        public void SetItemChecked(int index, bool value)
        {
            if (value)
                checkedItems.Add(Items[index]);
            else
                checkedItems.Remove(Items[index]);
            UpdateText();
        }

        /// <summary>
        /// One entry per value of a scheduler enum, in the order of the values.
        /// </summary>
        public void InitializeFromTaskEnum(Type enumType)
        {
            BeginUpdate();
            Items.Clear();
            checkedItems.Clear();
            foreach (object value in Enum.GetValues(enumType))
                Items.Add(new ListOwnItem(Enum.GetName(enumType, value), Convert.ToInt64(value)));
            EndUpdate();
            UpdateText();
        }

        /// <summary>
        /// One entry per number from first to last.
        /// </summary>
        public void InitializeFromRange(int first, int last)
        {
            BeginUpdate();
            Items.Clear();
            checkedItems.Clear();
            for (int i = first; i <= last; i++)
                Items.Add(new ListOwnItem(i.ToString(), i));
            EndUpdate();
            UpdateText();
        }

        private static long ItemValue(object item)
        {
            ListOwnItem ownItem = item as ListOwnItem;
            return ownItem == null || ownItem.Value == null ? 0L : Convert.ToInt64(ownItem.Value);
        }

        private void UpdateText()
        {
            Text = string.Join(", ", SelectedItems.Select(item => item.ToString()).ToArray());
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The text only shows the checks; it is not typed.
            e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            list.BeginUpdate();
            list.Items.Clear();
            foreach (object item in Items)
                list.Items.Add(item, checkedItems.Contains(item));
            list.MultiColumn = MultiColumnList;
            if (MultiColumnList && ColumnWidth > 0)
                list.ColumnWidth = ColumnWidth;
            list.EndUpdate();
            Size size = MultiColumnList ? ControlSize : DropSize;
            list.Size = size.IsEmpty ? new Size(Width, 106) : size;
            BeginInvoke((MethodInvoker)(() =>
            {
                DroppedDown = false;
                popup.Show(this, new Point(0, Height));
                list.Focus();
            }));
        }

        private void Popup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            checkedItems.Clear();
            foreach (object item in list.CheckedItems)
                checkedItems.Add(item);
            UpdateText();
            OnSelectedIndexChanged(EventArgs.Empty);
            if (SelectedItemsChanged != null)
                SelectedItemsChanged(this, EventArgs.Empty);
        }
    }
}
