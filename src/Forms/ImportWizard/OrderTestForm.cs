/*
 * Lets the user keep the default worksheet order or set a custom one by reordering worksheet items
 * in a grid. The constructor stores the module and diagram. OnInit copies the module's
 * custom-order flag into the radio buttons, loads the items through UpdateColumns and enables the
 * reorder panel to match. The move buttons reorder the bound list, and the grid follows through
 * the binding source. OK numbers the items by position and writes the list and flag back to the
 * module, while Reset reloads the items after a confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public partial class OrderTestForm : BaseForm
    {
        private Dictionary<int, string> _names = new Dictionary<int, string>();

        public CModule Module { get; set; }
        private SMDiagram _diagram;

        /// <summary>
        /// The list the grid shows through _bindingSource; its position order is what OK turns into
        /// Order values.
        /// </summary>
        private BindingList<WorsheetOrderItem> _items;
        private BindingSource _bindingSource;

        public OrderTestForm(CModule module, SMDiagram diagram)
        {
            InitializeComponent();
            Module = module;
            _diagram = diagram;
            _bindingSource = new BindingSource();
        }

        protected override bool OnInit()
        {
            // If the flag is false this assignment leaves orderRadio unchanged and raises no
            // CheckedChanged, so the direct call below is what brings panel1 in line.
            orderRadio.Checked = Module.IsCustomWorksheetOrder;

            fieldGridView.RowPrePaint += FieldGridView_RowPrePaint;

            UpdateColumns();

            orderRadio_CheckedChanged(null, null);

            return base.OnInit();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            fieldGridView.ClearSelection();
        }

        /// <summary>
        /// Each call builds a new BindingList, so any reordering not yet saved with OK is
        /// discarded; isReset is passed on to the module unchanged.
        /// </summary>
        public void UpdateColumns(bool isReset = false)
        {
            var items = Module.GetWorksheetItems(isReset);
            _items = new BindingList<WorsheetOrderItem>(items);

            // Turned off so the grid shows only the designer's statusColumn instead of a column
            // per item property.
            fieldGridView.AutoGenerateColumns = false;

            _bindingSource.DataSource = _items;

            fieldGridView.DataSource = _bindingSource;
            fieldGridView.ColumnHeadersVisible = false;
        }

        /// <summary>
        /// Rows for disabled items are painted grey and made read-only just before they are drawn.
        /// </summary>
        private void FieldGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var field = fieldGridView.Rows[e.RowIndex].DataBoundItem as WorsheetOrderItem;
            if (field == null)
            {
                return;
            }
            if (!field.IsEnabled)
            {
                fieldGridView.Rows[e.RowIndex].ReadOnly = true;
                fieldGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGray;
            }
        }

        private void FieldGridViewOnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void orderRadio_CheckedChanged(object sender, EventArgs e)
        {
            panel1.Enabled = orderRadio.Checked;
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. Example: with row 2 selected, its
        /// item is removed and reinserted at index 1, and row 1 is then selected. The top row has
        /// nowhere to go and is skipped.
        /// </summary>
        private void moveUpButton__Click_1(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in fieldGridView.SelectedRows)
            {
                var rowIndex = row.Index;
                var currIndex = row.Index - 1;
                if (currIndex < 0)
                {
                    continue;
                }
                var item = _items[rowIndex];
                _items.RemoveAt(row.Index);
                _items.Insert(currIndex, item);
                fieldGridView.Rows[currIndex].Selected = true;
                return;
            }
        }

        /// <summary>
        /// Mirrors the move-up handler; the last row is skipped because index + 1 equals
        /// _items.Count.
        /// </summary>
        private void moveDownButton__Click_1(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in fieldGridView.SelectedRows)
            {
                var rowIndex = row.Index;
                var currIndex = row.Index + 1;
                if (currIndex >= _items.Count)
                {
                    continue;
                }

                var item = _items[rowIndex];
                _items.RemoveAt(row.Index);
                _items.Insert(currIndex, item);
                fieldGridView.Rows[currIndex].Selected = true;
                return;
            }
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            // Order follows list position from zero, so three items get 0, 1 and 2. The list is
            // stored even when the default-order radio is checked; the flag decides which order
            // applies.
            var i = 0;
            foreach (var item in _items)
            {
                item.Order = i++;
            }
            
            Module.OrderWorksheetList = _items.ToList();
            Module.IsCustomWorksheetOrder = orderRadio.Checked;
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            if (ViewsHelper.ShowMessage(MessagesRes.OrderTestForm_resetButton, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Runs only when the user confirms, because reloading replaces the current order.
                UpdateColumns(true);
            }
        }

        /// <summary>
        /// Restyles the grid whenever its Enabled state changes, so it looks inactive while custom
        /// ordering is off.
        /// </summary>
        private void fieldGridView_EnabledChanged(object sender, EventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid.Enabled)
            {
                grid.DefaultCellStyle.BackColor = SystemColors.Window;
                grid.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                grid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Window;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
                grid.ReadOnly = false;
                grid.EnableHeadersVisualStyles = true;
            }
            else
            {
                grid.DefaultCellStyle.BackColor = SystemColors.Control;
                grid.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                grid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
                // Clearing the current cell removes the highlighted row while the grid is
                // disabled.
                grid.CurrentCell = null;
                grid.ReadOnly = true;
                grid.EnableHeadersVisualStyles = false;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
