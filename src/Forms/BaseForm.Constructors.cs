using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Control = System.Windows.Forms.Control;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        // Form types that skip the checks of Init: the open-workbook and sheet checks, the
        // sheet-allowed check and the sheet validation. The sheet checker is the validation
        // itself, so it skips it. The about box reads the licence file in OnInit, also at start-up with
        // no workbook open: it needs no sheet, and a refused sheet would leave the licence unread.
        private static readonly List<Type> workbookCheckExemptTypes = new List<Type> { typeof(AboutForm) };
        private static readonly List<Type> sheetAllowedExemptTypes = new List<Type> { typeof(AboutForm) };
        private static readonly List<Type> sheetValidationExemptTypes = new List<Type> { typeof(SheetCheckerForm), typeof(AboutForm) };

        // The accessible names the controls had before UpdateError marked them.
        private readonly Dictionary<Control, string> accessibleNamesBeforeError = new Dictionary<Control, string>();

        // The pivot table version for this Excel, as the pivot helper works it out.
        protected XlPivotTableVersionList PivotVersion => pivot_.PivotVersion;

        // Cell addresses in A1 style.
        private static class Excel_RnC
        {
            public const string A1 = "A1";
        }

        public BaseForm()
        {
            components = new System.ComponentModel.Container();
            errorProviderReq_ = new ErrorProvider(components);
            errorProviderExc_ = new ErrorProvider(components);
            controlErrors_ = new Dictionary<Control, string>();
            DisposableList = new DisposableList();
        }

        public BaseForm(OwnerType ownerType) : this()
        {
        }

        // The user32 calls of Init and ShowInputBox, declared in BaseForm.cs. Where the host has no
        // user32 (Mono off Windows) there is no window to focus: no focus is read and none is set.
        private static class UnsafeNativeMethods
        {
            public static IntPtr GetFocus() { try { return BaseForm.GetFocus(); } catch (EntryPointNotFoundException) { return IntPtr.Zero; } catch (DllNotFoundException) { return IntPtr.Zero; } }
            public static bool SetForegroundWindow(IntPtr hwnd) { try { return BaseForm.SetForegroundWindow(hwnd); } catch (EntryPointNotFoundException) { return false; } catch (DllNotFoundException) { return false; } }
        }

        /// <summary>
        /// A sheet of the active workbook, by name or by (1-based) position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Worksheet GetWorksheet(object index)
        {
            return (Worksheet)model_.ExcelApplication.ActiveWorkbook.Sheets[index];
        }

        private bool IsSheetAvailable(dynamic sheet)
        {
            return checkForEmpty(sheet);
        }

        private bool IsSheetSupported(dynamic sheet)
        {
            if (!(sheet is Worksheet))
                return false;
            if (((Worksheet)sheet).ProtectContents)
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_protected);
                return false;
            }
            return true;
        }

        private void ChangeLanguage(string culture)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = Utils.GetCultureInfo(culture);
        }

        private void InitControl()
        {
            UpdateControls(this);
        }

        private void SetIcon()
        {
            Icon = TeamMateVSTO.Resources.main;
        }

        /// <summary>
        /// The sheet the tool works on: Excel's active sheet; setting it activates the sheet.
        /// </summary>
        protected Worksheet ActiveSheet
        {
            get { return (Worksheet)model_.ExcelApplication.ActiveSheet; }
            set { value.Activate(); }
        }

        /// <summary>
        /// The run path of the OK buttons: stops on a missed input or a failed ValidateRun
        /// (the form stays open), else runs the tool under a progress view and, when closeForm
        /// is set, closes the dialog. Returns whether the run finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryRun(List<Control> skippedControls = null, bool closeForm = true)
        {
            if (CheckMissedInput(skippedControls) || !ValidateRun())
            {
                DialogResult = DialogResult.None;
                return false;
            }
            executeSucces = false;
            activeSourceSheet = ActiveSheet;
            // A Run that warns and sets None keeps the dialog open; any other result is set below.
            if (closeForm)
                DialogResult = DialogResult.OK;
            using (progress_ = new ProgressFactory(model_, false, true))
            {
                try
                {
                    Run();
                    executeSucces = !CancelToken;
                }
                catch (Exception ex)
                {
                    EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook?.Name, this);
                }
                AfterRun();
            }
            // The working copy handed to temporySheet goes after the run, as FinishRun does on the module path.
            if (temporySheet != null)
            {
                temporySheet.Delete();
                temporySheet = null;
            }
            // The run's cancel (by the user or a failed pivot) has been told: the next tool starts uncancelled.
            SetCancelToken(false);
            if (!closeForm)
                DialogResult = DialogResult.None;
            else if (DialogResult != DialogResult.Cancel && DialogResult != DialogResult.None)
                DialogResult = executeSucces ? DialogResult.OK : DialogResult.Cancel;
            return executeSucces;
        }

        /// <summary>
        /// True (after telling the user) when a visible, enabled input of the form, other than
        /// the skipped ones, is marked invalid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckMissedInput(List<Control> skippedControls)
        {
            if (FindMissedInput(this, skippedControls ?? new List<Control>()) == null)
                return false;
            ViewsHelper.ShowMessage(MessagesRes.BaseForm_You_missing_required_input, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return true;
        }

        private static Control FindMissedInput(Control parent, List<Control> skippedControls)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (!ctrl.Visible || !ctrl.Enabled || skippedControls.Contains(ctrl))
                    continue;
                var color = ctrl is OwnGroupBox groupBox ? groupBox.GetBackColor() : ctrl.BackColor;
                if (color == OwnColors.InvalidValue)
                    return ctrl;
                var inner = FindMissedInput(ctrl, skippedControls);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// The column whose header (row 1) is the caption, or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetColumnIndexByCaptionGeneral(Worksheet sheet, object caption, XlFindLookIn lookIn = XlFindLookIn.xlValues)
        {
            Range found = ((Range)sheet.Rows[1]).Find(caption, Type.Missing, lookIn, XlLookAt.xlWhole,
                XlSearchOrder.xlByColumns, XlSearchDirection.xlNext, false, Type.Missing, Type.Missing);
            AddInModel.ResetSearch(sheet);
            return found == null ? 0 : found.Column;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void SetCellValue(object cell, object item, string numberFormat = "", bool? bold = null)
        {
            Utils.SetCellValue(cell, item, numberFormat, bold);
        }

        /// <summary>
        /// Writes the caption of a column the tool adds (its header cell).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void SetColumnCaption(object cell, object caption)
        {
            Utils.SetCellValue(cell, caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void SetColumnHeader(object cell, object caption)
        {
            Utils.SetCellValue(cell, caption);
        }
    }
}

namespace TeamMateVSTO.Forms
{
    /// <summary>
    /// Who opens a form: SAForm for the stand-alone tools of the ribbon.
    /// </summary>
    public enum OwnerType
    {
        SAForm
    }
}
