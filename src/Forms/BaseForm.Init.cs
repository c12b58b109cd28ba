/*
 * Prepares a form against the current Excel state before it is shown. Init records the focused
 * window and UI culture, saves and optionally forces A1 reference style, and builds function and
 * pivot wrappers. It then runs a chain of workbook and sheet checks, any of which can abort with
 * false; exemption lists keyed by the form's concrete type let it skip individual checks. Once the
 * checks pass it localizes the form, raises PreInit, builds controls and calls OnInit, whose
 * result Init returns. UpdateControls refreshes custom controls across a control tree, and
 * GetControlByName finds a direct child by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using System.Threading;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        /// <summary>
        /// An early return from a failed check still disposes the progress object in the inner
        /// finally, but it skips setting alreadyInit_ and bringing Excel to the foreground. Any
        /// exception is logged and turns into false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Init(AddInModel model, bool needCheckSheet = true, bool needSetReferenceStyle = true, dynamic sheet = null)
        {
            try
            {
                if (sheet == null)
                {
                    // With no sheet passed, every check below inspects the sheet that is active at
                    // call time.
                    sheet = model.ExcelApplication.ActiveSheet;
                }
                highlightedWin = UnsafeNativeMethods.GetFocus();
                if (model.Settings != null)
                {
                    Thread.CurrentThread.CurrentUICulture = Utils.GetCultureInfo(model.Settings.UICulture);
                }
                bool initResult = false;
                ProgressFactory progress = progress_ = new ProgressFactory(model, false, true);
                try
                {
                    model_ = model;
                    excelApplication_ = model.ExcelApplication;
                    // The current style is read before the possible switch to A1, so
                    // XlReferenceStyle_ keeps the user's setting rather than xlA1.
                    XlReferenceStyle_ = model_.ExcelApplication.ReferenceStyle;
                    this.needSetReferenceStyle_ = needSetReferenceStyle;
                    if (needSetReferenceStyle)
                    {
                        // The style is only written when it differs, so an already-A1 application
                        // is left untouched.
                        if (model_.ExcelApplication.ReferenceStyle != XlReferenceStyle.xlA1)
                        {
                            model_.ExcelApplication.ReferenceStyle = XlReferenceStyle.xlA1;
                        }
                    }
                    function_ = new FunctionsWrap(this.excelApplication_);
                    pivot_ = new PivotWrap(this.excelApplication_);
                    if (needCheckSheet)
                    {
                        // Types listed in workbookCheckExemptTypes skip the open-workbook and sheet-availability
                        // checks.
                        if (!workbookCheckExemptTypes.Contains(GetType()))
                        {
                            if (this.excelApplication_.ActiveWorkbook == null)
                            {
                                ViewsHelper.ShowMessage(MessagesRes.BaseForm_Not_any_workbook_opened);
                                return false;
                            }
                            if (!IsSheetAvailable(sheet))
                            {
                                return false;
                            }
                            if (!IsSheetSupported(sheet))
                            {
                                return false;
                            }
                        }
                        // The sheet-allowed check runs even for types exempt from the workbook and
                        // sheet checks above; only types in sheetAllowedExemptTypes skip it, and a refusal also
                        // clears the cancel token.
                        if (!sheetAllowedExemptTypes.Contains(GetType()) && !SheetCheckerForm.IsSheetAllowed(sheet))
                        {
                            SetCancelToken(false);
                            return false;
                        }
                        // This runs whenever needCheckSheet is true, including for types exempt
                        // from the workbook checks, and it passes a fresh empty list on each call.
                        BookHelper.CheckSheetNames(this.excelApplication_.ActiveWorkbook, sheetNames_, new List<string>());
                        if (!sheetValidationExemptTypes.Contains(GetType()))
                        {
                            // Only types outside sheetValidationExemptTypes get this fuller
                            // validation, and a failure aborts without any message here.
                            if (!SheetCheckerForm.ValidateSheet(model_, false, null, true, false))
                            {
                                return false;
                            }
                        }
                    }
                    if (model_.Settings != null)
                    {
                        ChangeLanguage(model_.Settings.UICulture);
                    }
                    // Subscribers to PreInit run before InitControl, so the controls are not built
                    // yet when they are notified.
                    PreInit?.Invoke(this, EventArgs.Empty);
                    InitControl();
                    initResult = this.OnInit();
                    if (initResult)
                    {
                        Utils.AdjustControlImagesDpiScale(this);
                    }
                    // This flag is set whether OnInit succeeded or not. DPI image scaling, by
                    // contrast, is applied only on success.
                    alreadyInit_ = true;
                }
                finally
                {
                    if (progress != null)
                    {
                        progress.Dispose();
                    }
                }
                // Reached only when no check aborted, so focus returns to Excel's main window
                // after a full initialization attempt.
                UnsafeNativeMethods.SetForegroundWindow(new IntPtr(model_.ExcelApplication.Hwnd));
                return initResult;
            }
            catch (Exception ex2)
            {
                EventLogHelper.LogException(ex2, model_.ExcelApplication.ActiveWorkbook.Name, this);
            }
            return false;
        }
        /// <summary>
        /// Only the first matching type test runs, and the method then returns. Custom controls and
        /// buttons are never recursed into. OwnTooltipLabel is deliberately left alone. Any other
        /// non-Button control is treated as a container and walked recursively. A plain Button gets
        /// the system flat style only when it has no image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateControls(System.Windows.Forms.Control ctrl)
        {
            if (ctrl is OwnTextBox)
            {
                ((ctrl as OwnTextBox)).UpdateStatus(false);
                return;
            }
            if (ctrl is OwnComboBox)
            {
                ((ctrl as OwnComboBox)).UpdateBackColor();
                return;
            }
            if (ctrl is OwnDatePicker)
            {
                ((ctrl as OwnDatePicker)).UpdateStatus();
                return;
            }
            if (ctrl is OwnSpecificDatesButton)
            {
                (ctrl as OwnSpecificDatesButton).Update();
                return;
            }
            if (ctrl is OwnStatisticsButton)
            {
                (ctrl as OwnStatisticsButton).Update();
                return;
            }
            if (ctrl is OwnButton)
            {
                (ctrl as OwnButton).UpdateButton();
                return;
            }
            if (ctrl is OwnTooltipLabel)
            {
                return;
            }
            if (!(ctrl is System.Windows.Forms.Button))
            {
                foreach (System.Windows.Forms.Control ctrl2 in ctrl.Controls)
                {
                    UpdateControls(ctrl2);
                }
                return;
            }
            if ((ctrl as System.Windows.Forms.Button).Image == null)
            {
                (ctrl as System.Windows.Forms.Button).FlatStyle = FlatStyle.System;
            }
        }
        /// <summary>
        /// Searches only the form's immediate Controls collection, so controls nested inside panels
        /// or group boxes are not found. The comparison is exact and case-sensitive, the first
        /// match wins, and null means there was no match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Windows.Forms.Control GetControlByName(string Name)
        {
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                if (control.Name == Name)
                {
                    return control;
                }
            }
            return null;
        }
    }
}
