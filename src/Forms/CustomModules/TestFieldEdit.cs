/*
 * Represents one field row that can be marked required or desired, but never both at once. Each
 * setter raises PropertyChanged, so anything bound to the row through INotifyPropertyChanged sees
 * every change, including a flag cleared as a side effect.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32.TaskScheduler;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Web;
using System.Web.Services.Description;
using System.Windows;
using System.Windows.Forms;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public class TestFieldEdit : INotifyPropertyChanged
    {
        private string strName;
        private bool bRequired;
        private bool bDesired;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TestFieldEdit()
        {
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return strName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Raises the event on every assignment, even when the new value equals the old
                // one.
                strName = value;
                OnPropertyChanged(@"Name");
            }
        }
        public bool Required
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return bRequired;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Turning Required on while Desired is on clears Desired through its setter, so
                // listeners get "Desired" first and then "Required". Setting Required to false
                // never touches Desired. The nested setter assigns false, so its own check fails
                // and the calls do not recurse further.
                bRequired = value;
                if (bRequired && bDesired)
                {
                    Desired = false;
                }
                OnPropertyChanged(@"Required");
            }
        }
        public bool Desired
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return bDesired;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This mirrors Required: enabling Desired while Required is set clears Required,
                // raising "Required" before "Desired".
                bDesired = value;
                if (bRequired && bDesired)
                {
                    Required = false;
                }
                OnPropertyChanged(@"Desired");
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPropertyChanged(string propName)
        {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
