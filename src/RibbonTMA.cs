/*
 * Supplies the Office ribbon for the Excel add-in. GetCustomUI returns the ribbon XML, and Office
 * then calls back into the public methods by the names used in that XML for labels, tips, images,
 * visibility, enabled and pressed states, dynamic menu content and click actions. Most callbacks
 * read shared state held on ThisAddIn.model_ and ThisAddIn.addin. OnRibbonLoad stores the
 * IRibbonUI on the model so that later Invalidate calls make Office ask the callbacks again. The
 * sheet menu builders fill _sheets in the same order in which they number their items, and
 * OnActivateSheet looks sheets up by that number, so a menu must be built before its sheet items
 * are clicked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TeamMateVSTO.Localization;
using Microsoft.Office.Core;
using MSExcel = Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Model;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.CustomModules;
using System.Drawing;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.Drawing.Imaging;
using System.Text;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data;
using System.Data.SQLite;
using info.lundin.math;

namespace TeamMateVSTO
{
    /// <summary>
    /// Exposed to COM with a fixed ProgId and Guid because Office reaches these callbacks through
    /// COM. Changing either value changes the identity Office sees.
    /// </summary>
    [ComVisible(true)]
    [ProgId("TeamMateVSTO.TeamMateAnalytics")]
    [Guid("ECCC8AB4-98C5-4831-8171-7B27DFECADAD")]
    public class RibbonTMA : IRibbonExtensibility
    {
        /// <summary>
        /// Set only by OnVisibleChartChange and read by the bool overload of
        /// GetChartTogleButtonPressed.
        /// </summary>
        bool isChartPaneVisible = false;
        /// <summary>
        /// Holds the worksheets behind the last sheet menu built by GetOpenWorkbooksContent or
        /// GetCustomModulesContent2. Position n in this list matches the number written into menu
        /// item n, and OnActivateSheet relies on that match.
        /// </summary>
        private readonly List<MSExcel.Worksheet> _sheets = new List<MSExcel.Worksheet>();
        /// <summary>
        /// Set by OnVisibleStateChange and read by GetChartVisible, GetVisible and both ref-bool
        /// pressed callbacks.
        /// </summary>
        private bool isVisible;
        private IRibbonUI Ribbon;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCustomUI(string ribbonId)
        {
            // Version strings are tested in order, and the first substring that Version contains
            // decides the result. The first three give CustomRibbon and the fourth gives
            // CustomRibbon2010. Only when none of them matches does IsHigherExcel2013 pick
            // CustomRibbon2013, with CustomRibbon2010 as the final default. Because Contains
            // matches substrings, a test placed earlier can shadow a later one.
            if (ThisAddIn.model_.ExcelApplication.Version.Contains(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1052)))
            {
                return Resources.CustomRibbon;
            }
            else if (ThisAddIn.model_.ExcelApplication.Version.Contains(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1056)))
            {
                return Resources.CustomRibbon;
            }
            else if (ThisAddIn.model_.ExcelApplication.Version.Contains(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1060)))
            {
                return Resources.CustomRibbon;
            }
            else if (ThisAddIn.model_.ExcelApplication.Version.Contains(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1064)))
            {
                return Resources.CustomRibbon2010;
            }
            else if (ThisAddIn.model_.IsHigherExcel2013)
            {
                return Resources.CustomRibbon2013;
            }
            else
            {
                return Resources.CustomRibbon2010;
            }
        }

        /// <summary>
        /// Returns the whole text of an embedded manifest resource, or null when no resource name
        /// matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                // The caller must pass the full manifest resource name, not a bare file name. Case
                // is ignored, and the first match in GetManifestResourceNames order wins.
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a control's label from the ToolbarsRes entry for its Id, in the configured UI
        /// culture. Some Ids use the entry as a format string whose {0} receives HlXZRyMja(1076).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetRibbonLabel(IRibbonControl control)
        {
            string key, ribbonLabelRes = null;
            // The resource lookup and the per-Id branches below run only when m8I10DkWM(344)
            // returns false; otherwise control goes straight to the final return.
            if (dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.m8I10DkWM(344) == false)
            {
                // The key is derived from control.Id, so every control that uses this callback
                // needs a matching ToolbarsRes entry. ResourceManager.GetString returns null when
                // the key is missing.
                key = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1068), control.Id);
                ribbonLabelRes = TeamMateVSTO.Localization.ToolbarsRes.ResourceManager.GetString(key, TeamMateVSTO.Model.Utils.GetCultureInfo(ThisAddIn.model_.Settings.UICulture));
                if (control.Id == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1072))
                {
                    return string.Format(ribbonLabelRes, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1076));
                }

                // Only the Id HlXZRyMja(1080) falls through to the version-dependent return. Every
                // other Id gets the formatted text or the raw resource text.
                if (control.Id != dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1080))
                {
                    if (control.Id == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1084))
                    {
                        return string.Format(ribbonLabelRes, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1076));
                    }

                    return ribbonLabelRes;
                }
            }

            // On IsHigherExcel2016 the argument is inserted as it is; on older versions it is
            // upper-cased with ToUpper, using the current culture.
            return ThisAddIn.model_.IsHigherExcel2016 ? string.Format(ribbonLabelRes, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1076)) : string.Format(ribbonLabelRes, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1076).ToUpper());
        }

        /// <summary>
        /// Office calls this when the ribbon loads. Storing the IRibbonUI on the model lets
        /// OnVisibleChartChange, OnVisibleStateChange and other code call Invalidate, which must
        /// not happen before this has run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnRibbonLoad(IRibbonUI ribbonUi)
        {
            ThisAddIn.model_.ribbonUi_ = ribbonUi;
        }

        /// <summary>
        /// Office caches getVisible results, so once initialized_ changes, the ribbon has to be
        /// invalidated before the new visibility shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsRibbonVisible(IRibbonControl control)
        {
            return ThisAddIn.addin.initialized_;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsUpgradeVisible(IRibbonControl control)
        {
            // The upgrade control is shown only in the lite version.
            return ThisAddIn.model_.LiteVersion;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsDataConnectVisible(IRibbonControl control)
        {
            // Any non-zero CheckDataConnectIntegration value shows the control; only 0 hides it.
            if (ThisAddIn.model_.Settings.CheckDataConnectIntegration == 0)
            {
                return false;
            }

            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsTMVisible(IRibbonControl control)
        {
            // The active workbook is passed as it is and can be null when no workbook is open.
            // TMIntegrationHelper decides what that means.
            return TeamMateVSTO.Model.TMIntegrationHelper.IsVisibleRibbonButton(ThisAddIn.model_.ExcelApplication.ActiveWorkbook);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsTMEnabled(IRibbonControl control)
        {
            return TeamMateVSTO.Model.TMIntegrationHelper.IsEnableRibbonButton(ThisAddIn.model_.ExcelApplication.ActiveWorkbook);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsSuggestionVisible(IRibbonControl control)
        {
            // Visible unless the configuration sets BlockSuggestionBox.
            return !ThisAddIn.model_.Settings.Config.BlockSuggestionBox;
        }

        /// <summary>
        /// Toggle handler for the test library pane of the active workbook. The pressed state from
        /// Office becomes the pane's visibility.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnPlanningButtonClicked(IRibbonControl Control, bool IsPressed)
        {
            Microsoft.Office.Tools.CustomTaskPane testLibaryPane = ThisAddIn.addin.GetTestLibaryPane(ThisAddIn.model_.ExcelApplication.ActiveWorkbook);
            testLibaryPane.Visible = IsPressed;
            // Visible is read back after it is set, so the activity is logged only when the pane
            // actually ends up shown, not when it is hidden.
            if (testLibaryPane.Visible)
            {
                TeamMateVSTO.Model.EventLogHelper.CountlyActvity(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1088), "");
            }
        }

        /// <summary>
        /// Lets a plain button act as a toggle. If PanesChart already holds a pane for the active
        /// workbook, its visibility is flipped; otherwise the pane is opened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnChartWizartButtonClicked(IRibbonControl control)
        {
            // Checked first because both the PanesChart lookup and the pane request are keyed by
            // the active workbook.
            if (ThisAddIn.model_.ExcelApplication.ActiveWorkbook == null)
            {
                TeamMateVSTO.Model.ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.BaseForm_Not_any_workbook_opened);
                return;
            }

            if (ThisAddIn.model_.PanesChart.ContainsKey(ThisAddIn.model_.ExcelApplication.ActiveWorkbook))
            {
                OnChartWizartClicked(control, !ThisAddIn.model_.PanesChart[ThisAddIn.model_.ExcelApplication.ActiveWorkbook].Visible);
            }
            else
            {
                OnChartWizartClicked(control, true);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnChartWizartClicked(IRibbonControl Control, bool IsPressed)
        {
            Microsoft.Office.Tools.CustomTaskPane myPane = ThisAddIn.addin.GetChartWizartPane(ThisAddIn.model_.ExcelApplication.ActiveWorkbook, true);
            myPane.Visible = IsPressed;
        }

        /// <summary>
        /// Keeps isChartPaneVisible in step with the pane, then invalidates the whole ribbon so
        /// Office asks the pressed-state callbacks again. ribbonUi_ must already be set by
        /// OnRibbonLoad.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnVisibleChartChange(Microsoft.Office.Core.CustomTaskPane customTaskPaneInst)
        {
            isChartPaneVisible = customTaskPaneInst.Visible;
            ThisAddIn.model_.ribbonUi_.Invalidate();
        }

        /// <summary>
        /// Same pattern as OnVisibleChartChange, but it updates isVisible, which several pressed
        /// and visible callbacks read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnVisibleStateChange(Microsoft.Office.Core.CustomTaskPane customTaskPaneInst)
        {
            isVisible = customTaskPaneInst.Visible;
            ThisAddIn.model_.ribbonUi_.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void MyControl_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enforces a minimum pane width of 300 after a dock change. For example, a width of 250
        /// becomes 300, while 320 stays unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void MyPane_DockPositionStateChange(Microsoft.Office.Core.CustomTaskPane CustomTaskPaneInst)
        {
            if (CustomTaskPaneInst.Width < 300)
            {
                CustomTaskPaneInst.Width = 300;
            }
        }

        /// <summary>
        /// Opens the custom module manager, or starts a new workflow, depending on which control
        /// was clicked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnActivateCustomModuleManager(IRibbonControl control)
        {
            // Note the polarity: this handler stops when m8I10DkWM(348) is true, whereas
            // OnActivateCustomModule stops when m8I10DkWM(352) is false.
            if (dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.m8I10DkWM(348) == true)
            {
                return;
            }

            // When Excel is under user control and isExcelInteractive reports false, the edit-mode
            // message is shown and nothing is opened.
            if (ThisAddIn.model_.ExcelApplication.UserControl && TeamMateVSTO.Model.Utils.isExcelInteractive() == false)
            {
                TeamMateVSTO.Model.ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.ThisAddIn_OnToolClick_EditMode);
                return;
            }

            // Created before the try block so the finally block can dispose it on every exit,
            // including the return after a failed Init.
            NativeWindowsChanges native = new NativeWindowsChanges();
            try
            {
                TeamMateVSTO.Model.EventLogHelper.FirstCountlyActvity();
                ModuleSMManagerForm form = new ModuleSMManagerForm();
                // A false result from Init ends the handler before either action runs. Ids other
                // than the two tested below do nothing after Init.
                if (form.Init(ThisAddIn.model_, true, true, null) == false)
                {
                    return;
                }
                else if (control.Id == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1092))
                {
                    // The form is modal and owned by the Excel main window through native.xlMain.
                    // ActivateMainWorkbook runs only after the dialog closes.
                    form.ShowDialog(native.xlMain);
                    form.ActivateMainWorkbook();
                }
                else if (control.Id == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1096))
                {
                    // This path starts NewWorkFlow directly without showing the manager dialog.
                    form.NewWorkFlow(false);
                }
            }
            finally
            {
                if (native != null) native.Dispose();
            }
        }

        /// <summary>
        /// Runs the single custom module whose ModuleID equals control.Tag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnActivateCustomModule(IRibbonControl control)
        {
            if (dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.m8I10DkWM(352) == false)
            {
                return;
            }

            if (ThisAddIn.model_.ExcelApplication.UserControl && TeamMateVSTO.Model.Utils.isExcelInteractive() == false)
            {
                TeamMateVSTO.Model.ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.ThisAddIn_OnToolClick_EditMode);
                return;
            }

            // control.Tag carries the module id that is compared against each module's ModuleID
            // below.
            string moduleid = TeamMateVSTO.Model.Utils.ToString(control.Tag);
            List<TeamMateVSTO.Model.CModule> list = new List<TeamMateVSTO.Model.CModule>();
            TeamMateVSTO.Model.EventLogHelper.FirstCountlyActvity();

            // Every module in every group is initialized with the model, not only the matching
            // ones. All matches are collected, but only the first in group order is used, so with
            // duplicate ids the earliest one wins.
            foreach (TeamMateVSTO.Model.GroupModule group in ThisAddIn.model_.SectionModules.lstGroupModule)
            {
                foreach (TeamMateVSTO.Model.CModule modul in group.lstModules)
                {
                    modul.Init(ThisAddIn.model_);
                    if (modul.ModuleID == moduleid)
                    {
                        list.Add(modul);
                    }
                }
            }

            // No match, a failed IsValidVersion check or a failed IsValidModule check each ends
            // the handler without opening a form.
            if (list.Count <= 0)
            {
                return;
            }
            else if (list[0].IsValidVersion(true) == false)
            {
                return;
            }
            else if (list[0].IsValidModule(true, true) == false)
            {
                return;
            }
            else
            {
                NativeWindowsChanges native = new NativeWindowsChanges();
                try
                {
                    // With MSI set, the form is shown through ShowDialogInThread and is not
                    // wrapped in using. Otherwise it is shown modally, owned by the Excel window,
                    // and disposed by the using block.
                    if (ThisAddIn.model_.MSI)
                    {
                        ModuleSMRunForm form = new ModuleSMRunForm(list[0], -1);
                        if (form.Init(ThisAddIn.model_, false, true, null) == false)
                        {
                            return;
                        }

                        form.ShowDialogInThread(native.xlMain, null);
                    }
                    else
                    {
                        using (ModuleSMRunForm form = new ModuleSMRunForm(list[0], -1))
                        {
                            if (form.Init(ThisAddIn.model_, false, true, null) == false)
                            {
                                return;
                            }

                            // The main workbook is reactivated only when the dialog closes with
                            // DialogResult.OK.
                            if (form.ShowDialog(native.xlMain) == DialogResult.OK)
                            {
                                form.ActivateMainWorkbook();
                            }
                        }
                    }
                }
                finally
                {
                    // native is disposed on every path out of the try block, including the returns
                    // after a failed Init.
                    if (native != null) native.Dispose();
                }
            }
        }

        /// <summary>
        /// Formats imageId into a name with HlXZRyMja(1100) and hands it to
        /// PictureHelper.GetBitmap. LoadImage2013 does the same with HlXZRyMja(1104); the ribbon
        /// XML decides which of the two is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Drawing.Bitmap LoadImage(string imageId)
        {
            return PictureHelper.GetBitmap(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1100), imageId));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Drawing.Bitmap LoadImage2013(string imageId)
        {
            return PictureHelper.GetBitmap(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1104), imageId));
        }

        /// <summary>
        /// Always enabled; there is no condition to evaluate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DeleteButton_GetEnabled(IRibbonControl control)
        {
            return true;
        }

        /// <summary>
        /// Setting cancelDefault to false lets Excel's built-in command run after this callback.
        /// The two filter callbacks below do the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void commandActionDelete(IRibbonControl control, ref bool cancelDefault)
        {
            cancelDefault = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void commandActionFilter(IRibbonControl control, ref bool cancelDefault)
        {
            cancelDefault = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void commandToggleActionFilter(IRibbonControl control, bool pressed, ref bool cancelDefault)
        {
            cancelDefault = false;
        }

        /// <summary>
        /// On each click in some ribbon tab
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RibbonAction(IRibbonControl control)
        {
            // Dispatch depends only on control.Tag, so each ribbon control must carry the tool key
            // in its Tag, not in its Id.
            ThisAddIn.addin.OnToolClick(control.Tag);
        }

        /// <summary>
        /// The pressed state is ignored. The button's pressed look comes from GetPressed, not from
        /// this handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RibbonActionToggle(IRibbonControl control, bool isPress)
        {
            ThisAddIn.addin.OnToolClick(control.Tag);
        }

        /// <summary>
        /// Every control that uses this callback mirrors addin.FilterOn. If reading it throws, the
        /// control is shown as pressed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetPressed(IRibbonControl control)
        {
            try
            {
                if (ThisAddIn.addin.FilterOn)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the same string for every control, whatever control.Id is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object GetImage(IRibbonControl control)
        {
            return dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1108);
        }

        #region Test Plan Library
        /// <summary>
        /// Asks the add-in whether the test library pane of the active workbook is visible, rather
        /// than reading the cached isVisible field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetTogleButtonPressed(IRibbonControl control)
        {
            return ThisAddIn.addin.GetVisibleTestLibrartPane(ThisAddIn.model_.ExcelApplication.ActiveWorkbook);
        }

        /// <summary>
        /// The ref overload reports the cached isVisible field instead of querying the pane.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetTogleButtonPressed(IRibbonControl control, ref bool pressed)
        {
            pressed = isVisible;
        }

        /// <summary>
        /// Reads isVisible, which OnVisibleStateChange maintains, not isChartPaneVisible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetChartVisible(IRibbonControl control)
        {
            return isVisible;
        }

        /// <summary>
        /// Reads the value that OnVisibleChartChange last recorded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetChartTogleButtonPressed(IRibbonControl control)
        {
            return isChartPaneVisible;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetChartTogleButtonPressed(IRibbonControl control, ref bool pressed)
        {
            pressed = isVisible;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetVisible(IRibbonControl control)
        {
            return isVisible;
        }
        #endregion
        

        /// <summary>
        /// Looks up the screentip for control.Id in ToolbarsRes. If the result is null or empty, it
        /// falls back to GetRibbonLabel, so a control without a screentip entry shows its label
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetRibbonScreentip(IRibbonControl control)
        {
            string key, screentip;

            switch (control.Id)
            {
                default:
                    key = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1112), control.Id);
                    screentip = "";
                    screentip = TeamMateVSTO.Localization.ToolbarsRes.ResourceManager.GetString(key, TeamMateVSTO.Model.Utils.GetCultureInfo(ThisAddIn.model_.Settings.UICulture));
                    break;
            }

            // Only the Id HlXZRyMja(1072) treats its screentip as a format string, and only when
            // the entry exists.
            if (control.Id == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1072) && screentip != null)
            {
                screentip = string.Format(screentip, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1076));
            }

            if (string.IsNullOrEmpty(screentip))
            {
                return GetRibbonLabel(control);
            }

            return screentip;
        }

        /// <summary>
        /// Looks up the supertip for control.Id and, in the lite version, appends a note for tools
        /// that are not available there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetRibbonSupertip(IRibbonControl control)
        {
            string key, supertip;

            switch (control.Id)
            {
                default:
                    key = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1116), control.Id);
                    supertip = "";
                    supertip = TeamMateVSTO.Localization.ToolbarsRes.ResourceManager.GetString(key, TeamMateVSTO.Model.Utils.GetCultureInfo(ThisAddIn.model_.Settings.UICulture));
                    break;
            }

            // Every supertip found is passed through string.Format with HlXZRyMja(1076) as {0}, so
            // literal braces in the resource text must be written as {{ and }}.
            if (supertip != null)
            {
                supertip = string.Format(supertip, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1076));
            }

            if (ThisAddIn.model_.LiteVersion)
            {
                if (ThisAddIn.addin.notForLiteMenuKeys_.Contains(control.Tag))
                {
                    // Appends two newlines and the full-version notice. If no supertip entry
                    // exists, the null concatenates as empty, so the result starts with the two
                    // newlines.
                    supertip = supertip + Environment.NewLine + Environment.NewLine + TeamMateVSTO.Localization.MessagesRes.RibbonSupertip_ToolOnlyAvailableInFullVersion;
                }
            }

            return supertip;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetRibbonEnabled(IRibbonControl control)
        {
            bool result = true;

            // A control is disabled only when the add-in is the lite version and its Tag is in
            // notForLiteMenuKeys_. GetRibbonSupertip uses the same key set, so a disabled tool
            // also explains why it is disabled.
            if (ThisAddIn.addin.notForLiteMenuKeys_.Contains(control.Tag))
                if (ThisAddIn.model_.LiteVersion)
                    result = false;

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetEnabled(IRibbonControl control)
        {
            return true;
        }

        /// <summary>
        /// Builds dynamic menu content with one item per memento in the enumeration order of
        /// GetStackUndo. Items are numbered from 0 with count and labelled with each memento's
        /// NameUndo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetUndoContent(IRibbonControl control)
        {
            StringBuilder result = new StringBuilder(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1120));
            int count = 0;
            foreach (TeamMateVSTO.Model.CompoundMemento<MSExcel.Range> memento in ThisAddIn.model_.History.GetStackUndo())
            {
                result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1124), count, memento.NameUndo));
                count++;
            }

            result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));
            return result.ToString();
        }

        /// <summary>
        /// Parses control.Tag as an index into _sheets; int.Parse throws FormatException on a
        /// non-numeric Tag. Example: workbook A with sheets S1 and S2, then workbook B with sheet
        /// S3, yields items 0, 1 and 2, which map to _sheets[0] to [2], that is S1, S2 and S3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnActivateSheet(IRibbonControl control)
        {
            int index = int.Parse(control.Tag);
            this._sheets[index].Activate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetOpenWorkbooksContent(IRibbonControl control)
        {
            // Cleared first so that numbering restarts at 0 on each rebuild and stays equal to the
            // list positions.
            this._sheets.Clear();
            StringBuilder result = new StringBuilder(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1120));
            int wb = 0;
            foreach (MSExcel.Workbook workbook in ThisAddIn.model_.ExcelApplication.Workbooks)
            {
                // Each workbook entry gets the running number wb and is marked with
                // HlXZRyMja(1140) when it is the active workbook, or HlXZRyMja(1136) when it is
                // not.
                result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1132), wb, workbook.Name, ThisAddIn.model_.ExcelApplication.ActiveWorkbook == workbook ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1140) : dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1136)));
                foreach (MSExcel.Worksheet sheet in TeamMateVSTO.Model.BookHelper.GetBookSheets(ThisAddIn.model_, workbook))
                {
                    // _sheets.Count is read before Add, so the number written for the sheet is
                    // exactly the index it will occupy. The active sheet of its own workbook gets
                    // HlXZRyMja(1140); other sheets get HlXZRyMja(1148). Only the sheets that
                    // BookHelper.GetBookSheets returns are listed.
                    result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1144), this._sheets.Count, sheet.Name, this._sheets.Count, (workbook.ActiveSheet == sheet) ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1140) : dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1148)));
                    this._sheets.Add(sheet);
                }

                // Closes the current workbook's entry; the append after the loop closes the whole
                // menu.
                result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));
                wb++;
            }

            result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));
            return result.ToString();
        }

        /// <summary>
        /// Produces the same output as GetOpenWorkbooksContent and also rebuilds _sheets, so
        /// whichever of the two ran last defines what OnActivateSheet indexes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCustomModulesContent2(IRibbonControl control)
        {
            this._sheets.Clear();
            StringBuilder result = new StringBuilder(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1120));
            int count = 0;
            foreach (MSExcel.Workbook workbook in ThisAddIn.model_.ExcelApplication.Workbooks)
            {
                result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1132), count, workbook.Name, ThisAddIn.model_.ExcelApplication.ActiveWorkbook == workbook ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1140) : dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1136)));
                foreach (MSExcel.Worksheet sheet in TeamMateVSTO.Model.BookHelper.GetBookSheets(ThisAddIn.model_, workbook))
                {
                    result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1144), this._sheets.Count, sheet.Name, this._sheets.Count, (workbook.ActiveSheet == sheet) ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1140) : dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1148)));
                    this._sheets.Add(sheet);
                }

                result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));
                count++;
            }

            result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));
            return result.ToString();
        }

        /// <summary>
        /// Loads the image file for the configured UI culture. It falls back to Resources.Office
        /// when the file is missing or larger than 16 pixels in either dimension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Drawing.Bitmap GetCustomImage(IRibbonControl control)
        {
            System.Drawing.Bitmap result;
            {
                string imageFileName = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1152);

                System.Drawing.Image image;
                string fullPath = TeamMateVSTO.Model.Utils.GetCulturePath(ThisAddIn.model_.Settings.UICulture, imageFileName);
                if (File.Exists(fullPath))
                {
                    image = System.Drawing.Image.FromFile(fullPath);
                }
                else
                {
                    return Resources.Office;
                }

                using (image)
                    if (image.Width <= 16 && image.Height <= 16)
                    {
                        result = new System.Drawing.Bitmap(System.Drawing.Image.FromFile(fullPath));
                    }
                    else
                    {
                        return Resources.Office;
                    }
            }

            return result;

        }

        /// <summary>
        /// Builds the custom module menu. It opens with items for the manager and for a new module,
        /// then adds one section per group with one item per module.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCustomModulesContent(IRibbonControl control)
        {
            StringBuilder result = new StringBuilder(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1120));
            int section = 0, group;
            // Called before the groups are read, so the menu reflects the section modules as
            // OpenSectionModule loads them.
            ThisAddIn.model_.OpenSectionModule();
            result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1156), TeamMateVSTO.Localization.ToolbarsRes.Ribbon_CustomModuleManager, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1160)));
            result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1164), TeamMateVSTO.Localization.ToolbarsRes.Ribbon_CustomModuleNew, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1160)));
            result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1168));

            group = 0;
            foreach (TeamMateVSTO.Model.GroupModule groupObj in ThisAddIn.model_.SectionModules.lstGroupModule)
            {
                // COMPANY groups use their own header format, HlXZRyMja(1172). TMA groups and all
                // other types share HlXZRyMja(1176) and differ only in its third argument.
                if (groupObj.GroupModuleType == TeamMateVSTO.Model.TestLibraryType.COMPANY)
                {
                    result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1172), section++, TeamMateVSTO.Model.Utils.ReplaceSpecial(groupObj.Name)));
                }
                else if (groupObj.GroupModuleType == TeamMateVSTO.Model.TestLibraryType.TMA)
                {
                    result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1176), section++, TeamMateVSTO.Model.Utils.ReplaceSpecial(groupObj.Name), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1180)));
                }
                else
                {
                    result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1176), section++, TeamMateVSTO.Model.Utils.ReplaceSpecial(groupObj.Name), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1184)));
                }


                // Null entries are skipped. The counter named group runs across all groups and is
                // never reset, so the module items are numbered 0, 1, 2… through the whole menu.
                foreach (TeamMateVSTO.Model.CModule module in groupObj.lstModules)
                {
                    if (module == null)
                    {
                        continue;
                    }

                    // Module and tip names pass through ReplaceSpecial before they are inserted.
                    // The tip text is the localized GetCustomModulesContent__Modules message
                    // formatted with the module name.
                    result.Append(string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1188), new object[] { group++, TeamMateVSTO.Model.Utils.ReplaceSpecial(module.moduleName), module.ModuleID, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1192), string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1196), TeamMateVSTO.Model.Utils.ReplaceSpecial(string.Format(TeamMateVSTO.Localization.MessagesRes.GetCustomModulesContent__Modules, module.moduleName)))}));
                }

                result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));
                // section is also incremented when each header is written, so it rises by two per
                // group and the headers are numbered 0, 2, 4…
                section++;
            }

            result.Append(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1128));

            return result.ToString();
        }

        /// <summary>
        /// Returns the highest RowIndex among visible command bars docked at the top. It returns 0
        /// when there are none or when reading the collection fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int GetCommandBarRowPosition()
        {
            try
            {
                int max = 0;
                // CommandBars is indexed from 1 to Count. An exception from a single bar is
                // swallowed, so that bar is skipped without stopping the scan.
                for (int i = 1; i <= ThisAddIn.model_.ExcelApplication.CommandBars.Count; i++)
                {
                    try
                    {
                        Microsoft.Office.Core.CommandBar cb = ThisAddIn.model_.ExcelApplication.CommandBars[i];

                        // RowIndex is compared first, and the position and visibility checks run
                        // only for bars that would raise the maximum.
                        if (cb.RowIndex > max)
                            if (cb.Position == MsoBarPosition.msoBarTop)
                                if (cb.Visible)
                                    max = ThisAddIn.model_.ExcelApplication.CommandBars[i].RowIndex;
                    }
                    catch
                    {
                    }
                }

                return max;
            }
            catch
            {
                return 0;
            }
        }
    }
}
