/*
 * Lets rows be reordered by dragging them with the left mouse button, and makes Space pop up the
 * current cell's text. A press on a row stores its index and a small box around the point; leaving
 * that box with the button held starts a Move drag that carries that row. On drop, the items of
 * the selected rows are moved in the bound list or binding source to sit just after the target
 * row, or in the row collection when no data source is set. Tab moves focus to the parent's next
 * control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    public class OwnDataGridView : DataGridView
    {
        private DataGridViewRow draggingRow = null;

        /// <summary>
        /// Single tooltip reused by every Space press.
        /// </summary>
        private ToolTip cellToolTip = new ToolTip();

        /// <summary>
        /// Box of the system drag size centred on the last press on a row; Empty when the press hit
        /// no row, so no drag can start.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        private int rowIndexFromMouseDown;
        private int rowIndexOfItemUnderMouseToDrop;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Turns cell tooltips back on after Space switched them off.
            ShowCellToolTips = true;

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {

                if (dragBoxFromMouseDown != Rectangle.Empty)
                {

                    if (!dragBoxFromMouseDown.Contains(e.X, e.Y))
                    {

                        // Carries the pressed row as drag data; OnDragOver accepts only this type.
                        this.DoDragDrop(
                            Rows[rowIndexFromMouseDown],
                            DragDropEffects.Move);
                    }

                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            rowIndexFromMouseDown = HitTest(e.X, e.Y).RowIndex;
            if (rowIndexFromMouseDown != -1)
            {

                Size dragSize = SystemInformation.DragSize;

                // Example: a 4 by 4 drag size and a press at (100, 50) give a box at (98, 48), so
                // the pointer must move about two pixels to start a drag.
                dragBoxFromMouseDown = new Rectangle(
                        new Point(
                            e.X - (dragSize.Width / 2),
                            e.Y - (dragSize.Height / 2)),
                        dragSize);
                return;
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }

        }
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            // The effect is Move only when a row is dragged. OnDragDrop returns early on any other effect.
            e.Effect = e.Data.GetDataPresent(typeof(DataGridViewRow)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);

            // The drop point arrives in screen coordinates, so it is converted before the hit
            // test.
            Point clientPoint = this.PointToClient(new Point(e.X, e.Y));
            rowIndexOfItemUnderMouseToDrop = this.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            IBindingList bindingList = null;
            BindingSource bindingSource = null;
            var selectedRows = new List<object>();

            if (e.Effect != DragDropEffects.Move)
                return;

            /*begin drag and drop*/
            var data = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

            if (this.DataSource == null)
            {
                // Without a data source the rows are moved directly, and only when the drop lands
                // on a row.
                if (rowIndexOfItemUnderMouseToDrop == -1)
                    return;
                this.Rows.RemoveAt(this.rowIndexFromMouseDown);
                //insert s drag n drop rows
                this.Rows.Insert(rowIndexOfItemUnderMouseToDrop, data);
                return;
            }

            if (this.DataSource is BindingSource)
                bindingSource = (BindingSource)this.DataSource;
            else
                bindingList = (IBindingList)this.DataSource;

            if (rowIndexOfItemUnderMouseToDrop == -1)
            {
                // A drop beside the rows is placed by height: above the first cell's top means the
                // front (-1), otherwise after the last row.
                Rectangle firstCell = this.GetCellDisplayRectangle(0, 0, true);
                Point firstCellOnScreen = this.PointToScreen(firstCell.Location);
                if (e.Y < firstCellOnScreen.Y)
                    rowIndexOfItemUnderMouseToDrop = -1;
                else
                    rowIndexOfItemUnderMouseToDrop = this.Rows.Count - 1;
            }

            if (rowIndexOfItemUnderMouseToDrop == rowIndexFromMouseDown)
                return;

            if (bindingList != null)
            {
                // Several selected cells can share a row, so each bound item is collected once.
                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    //may be duplicit rows from selected cells
                    var row = Rows[cell.RowIndex];
                    if (!selectedRows.Contains(bindingList[row.Index]))
                        selectedRows.Add(bindingList[row.Index]);
                }

                // Dropping onto one of the moved items is ignored.
                if (rowIndexOfItemUnderMouseToDrop >= 0 && selectedRows.Contains(bindingList[rowIndexOfItemUnderMouseToDrop]))
                {
                    return;
                }
                object dropRowElement = null;
                // The target item is held by reference because removing the selection shifts
                // indices.
                if (rowIndexOfItemUnderMouseToDrop >= 0)
                    dropRowElement = bindingList[rowIndexOfItemUnderMouseToDrop];

                foreach (var selected in selectedRows)
                {
                    bindingList.Remove(selected);
                }

                int index = dropRowElement == null ?
                   -1 : bindingList.IndexOf(dropRowElement);
                //vkladanie vybranych riadkov
                foreach (var selected in selectedRows)
                {
                    // Each item goes right after the previous one, keeping collected order.
                    // Example: A,B,C,D with B dropped on D: removal gives A,C,D, D sits at 2, B
                    // goes in at 3, giving A,C,D,B. An anchor of -1 puts the items at the front.
                    bindingList.Insert(index + 1, selected);
                    index++;
                }
            }
            else
            {
                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    //may be duplicit rows from selected cells
                    var row = this.Rows[cell.RowIndex];
                    if (!selectedRows.Contains(bindingSource[row.Index]))
                        selectedRows.Add(bindingSource[row.Index]);
                }

                if (rowIndexOfItemUnderMouseToDrop >= 0 && selectedRows.Contains(bindingSource[rowIndexOfItemUnderMouseToDrop]))
                {
                    return;
                }

                object dropRowElement = null;
                if (rowIndexOfItemUnderMouseToDrop >= 0)
                    dropRowElement = bindingSource[rowIndexOfItemUnderMouseToDrop];

                foreach (var selected in selectedRows)
                {
                    bindingSource.Remove(selected);
                }

                int index = dropRowElement == null ?
                   -1 : bindingSource.IndexOf(dropRowElement);
                //vkladanie vybranych riadkov
                foreach (var selected in selectedRows)
                {
                    bindingSource.Insert(index + 1, selected);
                    // Moving Position leaves the last inserted item current.
                    bindingSource.Position = index + 1;
                    index++;
                }
            }

            this.ClearSelection();
            /*end drag and drop*/
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                e.Handled = true;
                // Focus leaves the grid; the method still goes on to call base.OnKeyDown.
                this.Parent.SelectNextControl(this, true, true, true, true);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                DataGridViewCell activeCell = this.CurrentCell;

                if (activeCell != null)
                {
                    Rectangle r1 = this.GetCellDisplayRectangle(activeCell.ColumnIndex, activeCell.RowIndex, false);
                    // Placed in the parent's coordinates at the cell's left edge, half a row below
                    // its top, hiding after 2000 ms.
                    cellToolTip.Show(Utils.ToString(activeCell.FormattedValue), this.Parent, this.Location.X + r1.X, this.Location.Y + r1.Y + activeCell.Size.Height / 2, 2000);
                }
                // Grid tooltips stay off until the next mouse move, and the return skips base
                // handling of Space.
                this.ShowCellToolTips = false;
                return;
            }


            base.OnKeyDown(e);

        }

        /// <summary>
        /// With no base call, header clicks do not raise ColumnHeaderMouseClick from here.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
        }

    }
}
