/*
 * Handles the OK action of the run form and the form's closing. Clicking OK checks unticked level
 * groups for missing values and validates each active source node. It then runs the module through
 * either the Excel path or the database path, setting a scheduler error code on each failure. In
 * MSI mode it instead pages mainPanel's children into screenshots and closes with OK, leaving
 * mainPanel empty. Group panels are found in mainPanel by a key formatted from each group's
 * idxControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using static dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs;
using TeamMateVSTO.Forms.Scheduler;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {
        #region private
        /// <summary>
        /// Collects every input control of the level groups whose checkbox is not ticked, so only
        /// those are checked for missing values. Each ticked group is counted instead, and the
        /// count is left in checkedGroupCount_.
        /// </summary>
        private bool CheckMissedInputsRunForm()
        {
            List<Control> inputsControls;
            inputsControls = new List<Control>();
            checkedGroupCount_ = 0;
            foreach (var group in levelsGroupControls)
                if (!group.checkBox.Checked)
                {
                    // Each direct child of the group panel is collected along with its own
                    // children, so inputs nested one level inside a container are checked too.
                    foreach (Control control in mainPanel.Controls[string.Format(HlXZRyMja(29696), group.idxControl)].Controls)
                    {
                        foreach (Control control_ in control.Controls)
                            inputsControls.Add(control_);
                        inputsControls.Add(control);
                    }
                }
                else
                    checkedGroupCount_++;
            // Callers treat a true result as meaning some collected input is missing.
            return CheckMissedInput(inputsControls);
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            if (m8I10DkWM(4396))
                return;
            if (closed_)
                return;
            // In MSI mode DialogResult starts as Cancel, so every early return below leaves the
            // form cancelled; only the snapshot branch later sets OK.
            if (BaseForm.model_.MSI)
                DialogResult = DialogResult.Cancel;
            if (CheckMissedInputsRunForm())
            {
                SchedulerHelper.SetCodeError(CodeErrorEnum.IncompleteInputs);
                return;
            }
            // For MSI or Excel 2013, a DatafileRulesForm is built for each worksheet-based source,
            // and the first one reporting IsRefreshQuery stops the click with a message but
            // without setting an error code.
            if (BaseForm.model_.MSI || BaseForm.model_.IsExcel2013)
            {
                foreach (var node in module_.GetSourceNodes())
                {
                    if (node.Frm is CurrentWorksheetTest)
                    {
                        var frm = new DatafileRulesForm(node.Test);
                        if (frm.IsRefreshQuery)
                        {
                            ViewsHelper.ShowMessage(MessagesRes.SchedulerTaskEditorForm_ErrroRefreshQuery);
                            return;
                        }
                    }
                }
            }
            // In MSI mode no source validation or run takes place; the form is captured and
            // accepted.
            if (BaseForm.model_.MSI)
            {
                SnapshotWindow();
                DialogResult = DialogResult.OK;
                return;
            }
            if (closed_)
                return;
            if (closed_ || CheckLargeFileModeCM())
            {
                // Import nodes and inactive tests are excluded, and the rest are ordered by
                // OrderNode so the preparation steps follow diagram order.
                var sources = module_.dataDiagram.NodeViews.Where(z => !(z is ImportNodeViewModel) && !z.Test.Inactive).OrderBy(z => z.OrderNode).ToList();

                foreach (var source in sources)
                {
                    SetStep(String.Format(MessagesRes.ModuleSMRun_Preparing, source.NameNode), true);
                    // The step message is shown for every source, but only checked ones are
                    // validated. The first failure sets DialogResult to None to keep the form
                    // open, clears IsVaidatedCustomFormula and stops.
                    if (!source.Test.IsChecked)
                        continue;
                    if (ValidateRun(source))
                        continue;
                    DialogResult = DialogResult.None;
                    module_.IsVaidatedCustomFormula = false;
                    SchedulerHelper.SetCodeError(CodeErrorEnum.IncompleteInputs);
                    return;
                }

                // This is the same collection as CheckMissedInputsRunForm, but it walks gcList and
                // keeps its ticked-group count locally.
                List<Control> inputsControls = new List<Control>();
                int count = 0;
                foreach (var group in gcList)
                    if (!group.checkBox.Checked)
                    {
                        foreach (Control control in mainPanel.Controls[string.Format(HlXZRyMja(29696), group.idxControl)].Controls)
                        {
                            foreach (Control control_ in control.Controls)
                                inputsControls.Add(control_);
                            inputsControls.Add(control);
                        }
                    }
                    else
                        count++;

                // The module runs only when at least one group is ticked. With three groups and
                // none ticked, count stays 0 and the form still closes with OK without calling
                // TryRun.
                if (count > 0)
                {
                    if (module_.processingMethodIsExcel)
                    {
                        var worksheetSources = module_.dataDiagram.NodeViews.Where(z => z.Frm is CurrentWorksheetTest).ToList();
                        foreach (var source in worksheetSources)
                        {
                            var form = (CurrentWorksheetTest)source.Frm;
                            if (form.IsCSV || form.IsImportWizard)
                            {
                                // On the Excel path, a CSV or import-wizard worksheet source
                                // aborts the run when IsEstRowsMore1M is set and the database back
                                // end cannot be used.
                                if (module_.IsEstRowsMore1M && !Utils.IsDbBackEndCanUse())
                                {
                                    ViewsHelper.ShowMessage(MessagesRes.ModuleRunForm_Sorry);
                                    SchedulerHelper.SetCodeError(CodeErrorEnum.TMAError);
                                    return;
                                }
                            }
                        }

                        if (!TryRun(inputsControls, false))
                        {
                            SchedulerHelper.SetCodeError(CodeErrorEnum.TMAError);
                            return;
                        }
                    }
                    else
                    {
                        var deletedDbFiles = new List<string>();
                        foreach (var node in module_.GetSourceNodes())
                        {
                            // The name depends only on config and module_, not on node, so every
                            // iteration yields the same path and the Contains check keeps a single
                            // entry.
                            var fileName = config.GetFullFileName(module_);
                            if (module_.dbProperty.NeedDelete && !deletedDbFiles.Contains(fileName))
                                deletedDbFiles.Add(fileName);
                        }
                        bool runSucceeded = TryRun(inputsControls, true);
                        // Temporary database files are deleted only after TryRun returns, before its
                        // result is checked, so they are removed even when the run fails.
                        foreach (var file in deletedDbFiles)
                        {
                            if (string.IsNullOrEmpty(file))
                                continue;
                            if (File.Exists(file))
                                File.Delete(file);
                        }
                        if (!runSucceeded)
                        {
                            SchedulerHelper.SetCodeError(CodeErrorEnum.TMAError);
                            return;
                        }
                    }
                }
                DialogResult = DialogResult.OK;
                return;
            }
            // This line is reached only when closed_ is false and CheckLargeFileModeCM returns
            // false.
            SchedulerHelper.SetCodeError(CodeErrorEnum.OtherError);
            Close();
        }

        private void SnapshotWindow()
        {
            if (!m8I10DkWM(4404))
                return;

            // The form is moved to the primary screen's top-left corner before the captures are
            // taken.
            var scr = Screen.PrimaryScreen.Bounds;
            Location = new Point(scr.X, scr.Y);

            // The original Visible flags are stored by index and removed in step with the
            // controls. This keeps panels that started hidden hidden on later pages.
            var visiblePanels = new List<bool>();
            for (int j = 0; j < mainPanel.Controls.Count; j++)
                visiblePanels.Add(mainPanel.Controls[j].Visible);

            while (mainPanel.Controls.Count > 0)
            {
                Application.DoEvents();

                int height = 0;
                int shownCount = 0;
                bool overflow = false;
                int y = 0;

                if (mainPanel.Controls.Count > 1)
                {
                    Point prev = mainPanel.Controls[1].Location;
                    var newY = prev.Y;
                    prev = mainPanel.Controls[0].Location;
                    // The vertical gap is the second control's top minus the first control's
                    // bottom, clamped at zero. For example, a first control at Y=0 with height 40
                    // and a second at Y=50 give y=10.
                    y = newY - prev.Y - mainPanel.Controls[0].Height;
                    if (y < 0)
                        y = 0;
                }

                for (int ln = 0; ln < mainPanel.Controls.Count; ln++)
                {
                    Control control = mainPanel.Controls[ln];
                    height += control.Height + y;

                    // The first control of each page is always shown, so shownCount is at least
                    // one and every pass of the while loop removes something.
                    if (overflow)
                        control.Visible = false;
                    else
                    {
                        control.Visible = visiblePanels[ln];
                        shownCount++;
                    }

                    // Overflow hides all later controls once the next one would not fit. With
                    // panel height 100, controls of height 40 and y=10, height is 50 after the
                    // first control (50+40 fits) and 100 after the second (100+40 does not), so
                    // the page shows two.
                    if ((ln < mainPanel.Controls.Count - 1) && (height + mainPanel.Controls[ln + 1].Height > mainPanel.Height))
                        overflow = true;
                }

                // Each page's bitmap is kept both in BaseForm.bitmap, which only holds the latest
                // page, and in images_, which collects every page.
                BaseForm.bitmap = ScreenShot.PrintWindowToBitmap(Handle);
                images_.Add(BaseForm.bitmap);

                if (BaseForm.model_.IsModeSchedule)
                    DisableTabStop(mainPanel);

                // The shown controls are taken from the front and moved into DisposableList rather
                // than disposed, so the next pass starts with the next page at index 0.
                for (int removed = 0; removed < shownCount && mainPanel.Controls.Count > 0; removed++)
                {
                    Control control2remove = mainPanel.Controls[0];
                    mainPanel.Controls.RemoveAt(0);
                    visiblePanels.RemoveAt(0);
                    DisposableList.Controls.Add(control2remove);
                }
            }

            Hide();
        }
        
        private void DisableTabStop(Control ctrl)
        {
            // The method recurses into Panel and GroupBox children without changing their own
            // TabStop; only the other controls get TabStop set to false.
            foreach (Control c in ctrl.Controls)
            {
                if (c is Panel)
                {
                    DisableTabStop(c);
                }
                else if (c is GroupBox)
                {
                    DisableTabStop(c);
                }
                else
                    c.TabStop = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The click is forwarded to the help handler with null event arguments.
            OnHelpButtonClicked(sender, null);
        }

        public void ValidateOnInitialiseRunForm()
        {
            UpdateMainPanel();
            UpdateDbProperyButton();
        }

        public void ValidateOnClosePrepareSheets()
        {
            UpdateAllComboboxes();
        }
        #endregion

        private void ModuleRunForm_Resize(object sender, EventArgs e)
        {
            // The layout is forced on resize so mainPanel rearranges its children at the new size.
            mainPanel.PerformLayout();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The hidden workbook is cleared on close unless closed_ is set.
            if (!closed_)
            {
                HiddenWorkbook.Clear();
            }
            base.OnClosing(e);
        }
    }
}
