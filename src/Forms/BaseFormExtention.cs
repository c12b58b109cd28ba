/*
 * Extension methods that show a BaseForm owned by the Excel main window, and run a ModuleSMRunForm
 * in stages. Once the user confirms its dialog, a foreground STA thread prepares credentials. If
 * that succeeds, the thread hands execution to the add-in dispatcher, which executes the form,
 * calls the callback and disposes the form.
 */
#region

using System;
using System.Threading;
using System.Windows.Forms;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Model;
	
#endregion

namespace TeamMateVSTO.Forms
{
    public static class BaseFormExtention
    {
        public delegate void RunDelegate();

        /// <summary>
        /// Отображает форму с привязкой к окну Excel.
        /// </summary>
        /// <param name="form"></param>
        public static void TryShowForm(this BaseForm form)
        {
            using (NativeWindowsChanges nativeWindows = new NativeWindowsChanges())
            {
                form.Show(nativeWindows.xlMain);
            }
        }

        /// <summary>
        /// Отображает форму как модальное диалоговое окно с связкой с документом Excel.
        /// </summary>
        /// <param name="form"></param>
        public static DialogResult ShowCustomDialog(this BaseForm form)
        {
            using (NativeWindowsChanges nativeWindows = new NativeWindowsChanges())
            {
                return form.ShowDialog(nativeWindows.xlMain);
            }
        }
        /// <summary>
        /// Holds the most recently started worker; each call overwrites it.
        /// </summary>
        static Thread thread;
        private static void TryRunForm(ModuleSMRunForm frm, RunDelegate funcAfterRun = null)
        {
            frm.ExcecuteMSI();
            // The workbook is reactivated only outside schedule mode, and the callback runs before
            // Dispose, so it can still use the form.
            if (!BaseForm.model_.IsModeSchedule)
                frm.ActivateMainWorkbook();
            if (funcAfterRun != null)
                funcAfterRun();
            frm.Dispose();
        }

        public static DialogResult ShowDialogInThread(this ModuleSMRunForm form,
            IWin32Window hwnd, RunDelegate funcAfterRun = null)
        {
            // Any result other than OK, including a closed window, is reported as Cancel and
            // nothing runs.
            if (form.ShowDialog(hwnd) != DialogResult.OK)
            {
                return DialogResult.Cancel;
            }

            thread = new Thread(delegate ()
            {
                // If preparation fails, the thread ends without executing or disposing the form.
                if (!form.PrepareCreateCredentialsMSI())
                    return;
                ThisAddIn.addin.dispatcherTest.Invoke(new System.Action(() => TryRunForm(form, funcAfterRun)));
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = false;
            thread.Priority = ThreadPriority.Highest;
            thread.Start();

            // OK is returned right after the thread starts, before execution completes.
            return DialogResult.OK;
        }
    }
}
