/*
 * Holds Windows Forms controls so they can be disposed together. Dispose() disposes each control
 * in the list and then empties the list, so a later call finds nothing to dispose.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public class DisposableList : System.IDisposable
    {
        public List<Control> Controls = new List<Control>();

        private void ReleaseUnmanagedResources()
        {
            foreach (Control control in Controls)
            {
                control.Dispose() ;
            }
            // Emptying the list after disposal means a repeated Dispose call does not reach the
            // same controls again.
            Controls.Clear();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The controls are already disposed at this point, so the finalizer is suppressed.
            System.GC.SuppressFinalize(this);
        }

        ~DisposableList()
        {
            // The finalizer leaves the controls alone; only Dispose() disposes them.
            Dispose(false);
        }
    }


}
