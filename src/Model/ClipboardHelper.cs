/*
 * Clears the Office clipboard by making sure Excel's clipboard command bar is open, walking
 * Excel's child windows to find the bar's button window, and posting a synthetic left click to it.
 * ClearOfficeClipboard is the only entry point. On its first call it caches the Excel window
 * handle, the bar's local name and the click coordinates in static fields, and later calls reuse
 * them. If the bar was hidden, it opens the bar by executing a control and hides it again at the
 * end. The click is queued with PostMessage, so the method does not wait for it to be processed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TeamMateVSTO.Forms;
using Microsoft.Office.Core;

#pragma warning disable 1591

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Provides the method to clear the clipboard data of WorkPapers through the Office clipboard task pane.
    /// </summary>
    public static class ClipboardHelper
    {
        /// <summary>
        /// Win32 left-button down and up message codes (0x0201 and 0x0202), posted to the button
        /// window.
        /// </summary>
        private const int WM_LBUTTONDOWN = 513;
        private const int WM_LBUTTONUP = 514;
        

        [DllImport("user32.dll", EntryPoint = "FindWindowEx", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string className, string windowName);

        [DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "BringWindowToTop", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Packs two 16-bit values into an lParam with the low word first. For example,
        /// MakeLong(120, 18) gives 18 * 65536 + 120 = 1179768, which mouse messages read as x =
        /// 120, y = 18 in client coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IntPtr MakeLong(int nLoWord, int nHiWord)
        {
                return new IntPtr(nHiWord * 65536 + nLoWord);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearOfficeClipboard()
        {
                // When this call returns false, the method exits before touching Excel or the
                // clipboard flag.
                if (!dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.m8I10DkWM(700))
                {
                    return;
                }

                // Records the bar's starting visibility so the final step hides it only if this
                // method opened it.
                bool clipboardVisible = BaseForm.model_.ExcelApplication.CommandBars[
                    dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18016)].Visible;
                CommandBarControl copyButtonCommand;

                // Runs on the first call only, so the bar name and Excel handle stay those read at
                // that time.
                if (!initialized)
                {
                    clickPosition = MakeLong(120, 18);

                    clipboardBarName = BaseForm.model_.ExcelApplication.CommandBars[
                        dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18016)].NameLocal;

                    excelHandle = (IntPtr)BaseForm.model_.ExcelApplication.Hwnd;
                    initialized = true;
                }

                if (!clipboardVisible)
                {
                    // Turns screen updating off while the bar is opened and restores it only if it
                    // was on before.
                    screenUpdating = BaseForm.model_.ExcelApplication.ScreenUpdating;
                    if (screenUpdating)
                    {
                        BaseForm.model_.ExcelApplication.ScreenUpdating = false;
                    }

                    // Searches the first command bar, including nested controls, for id 809. If no
                    // control is found, nothing is executed and the window search below may find
                    // no button.
                    copyButtonCommand = BaseForm.model_.ExcelApplication.CommandBars[1].FindControl
                            (Type.Missing, 809, Type.Missing, Type.Missing, true);
                    if (copyButtonCommand != null)
                    {
                        copyButtonCommand.Execute();
                    }

                    if (screenUpdating)
                    {
                        BaseForm.model_.ExcelApplication.ScreenUpdating = true;
                    }
                }

                // Resets the handles so a button from an earlier call is never reused, and so the
                // first FindWindowEx starts at Excel's first child.
                dockHandle = IntPtr.Zero;
                buttonHandle = IntPtr.Zero;
                // Passing the previous dockHandle as hwndChildAfter steps through sibling windows
                // of the first class. The loop ends when FindWindowEx returns zero after the last
                // sibling.
                do
                {
                    dockHandle = FindWindowEx(excelHandle, dockHandle, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18020), string.Empty);
                    parentHandle = dockHandle;

                    childHandle = IntPtr.Zero;
                    // Each level (bar titled with its local name, inner child, button) must be
                    // found in turn. Any miss moves the search on to the next dock window.
                    childHandle = FindWindowEx(parentHandle, childHandle, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18024), clipboardBarName);
                    if (childHandle != IntPtr.Zero)
                    {
                        parentHandle = childHandle;

                        childHandle = IntPtr.Zero;
                        childHandle = FindWindowEx(parentHandle, childHandle, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18028), null);
                        if (childHandle != IntPtr.Zero)
                        {
                            parentHandle = childHandle;

                            childHandle = IntPtr.Zero;
                            buttonHandle = FindWindowEx(parentHandle, childHandle, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18032), null);
                            if (buttonHandle != IntPtr.Zero)
                            {
                                break;
                            }
                        }
                    }
                }
                while (dockHandle != IntPtr.Zero);

                // A down message followed by an up message at the same point forms one click.
                // Nothing is posted when no button was found.
                if (buttonHandle != IntPtr.Zero)
                {
                    PostMessage(buttonHandle, WM_LBUTTONDOWN, IntPtr.Zero, clickPosition);
                    PostMessage(buttonHandle, WM_LBUTTONUP, IntPtr.Zero, clickPosition);
                }

                // The flag is cleared even when no button was found.
                BookHelper.NeedClearClipboard = false;

                if (!clipboardVisible)
                {
                    BaseForm.model_.ExcelApplication.CommandBars[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18016)].Visible = false;
                }
            }

        /// <summary>
        /// Guards the one-time setup of clickPosition, clipboardBarName and excelHandle.
        /// </summary>
        private static bool initialized;

        private static bool screenUpdating;

        private static IntPtr clickPosition;

        /// <summary>
        /// Reassigned during every call, so these handles are only meaningful between the steps of
        /// a single call.
        /// </summary>
        private static IntPtr buttonHandle;

        private static IntPtr excelHandle;

        private static IntPtr dockHandle;

        private static IntPtr childHandle;

        private static IntPtr parentHandle;

        private static string clipboardBarName = string.Empty;
    }
}
