/*
 * Undoes the addition of drawing objects by deleting the whole stored DrawingObjects collection.
 */
using Microsoft.Office.Interop.Excel;
using System;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Model
{
    class UndoInsertDrawingObjects : IMemento<Range>
    {
        private DrawingObjects drawingObjects;
        public bool Restore(Range range)
        {
            drawingObjects.Delete();
            return true;
        }
    }
}
