/*
 * Tests that drive the add-in's forms and helpers against a Workbench filled from the CSV text
 * given to it, then assert on the workbook's sheets, the model and the dialog texts the bench
 * records. Most tests follow one order: build the bench, call the form's Init with the bench's
 * model, set its controls, then invoke a handler by name or run it, and only then assert. Modal
 * dialogs the code opens are scripted through OnDialog, and any left open are closed with the
 * bench's Answer. Tests that write the user's settings or module files wrap themselves in
 * KeepFile, so each starts without the file and the old one is put back on dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO;
using TeamMateVSTO.Controls.ChartWizard;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.Engagement;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.XERO;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class MiscToolsTests
    {
        /// <summary>
        /// A ledger with a header and six rows in which vendors repeat, so grouping by vendor folds
        /// six rows into three: the first vendor's amounts 100 + 75 + 20 sum to 195, the second's
        /// 250 + 300 to 550, and the third has one row of 410.
        /// </summary>
        private const string Ledger = "Id,Amount,Vendor\n1,100,Acme\n2,250,Beta\n3,75,Acme\n4,300,Beta\n5,20,Acme\n6,410,Gamma\n";
        /// <summary>
        /// A trial balance of three accounts under two leads, with columns in the order lead,
        /// sub-lead, account number, account name, balance, prior balance. Its staging rows are the
        /// header at index 0 and the accounts at 1 to 3, so index 3 is the last account. Only the
        /// second account's prior balance differs from its balance (25 against 20).
        /// </summary>
        private const string Trial = "Lead,Sub,Account,Name,Balance,Prior\nA,A1,100,Cash,10,8\nA,A2,110,Bank,20,25\nB,B1,200,Stock,5,5\n";

        /// <summary>
        /// Calls the protected OnClick through reflection. MethodInfo.Invoke dispatches virtually,
        /// so Button's override runs and a button's DialogResult is set on its form, as a real
        /// click would do. The click does not depend on the button being visible or focusable.
        /// </summary>
        private static void Click(Control button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });

        /// <summary>
        /// Takes a fresh array on each call, so counts and searches include sheets added since the
        /// last call.
        /// </summary>
        private static Worksheet[] Sheets(Workbench bench) => bench.App.ActiveWorkbook.Worksheets.Cast<Worksheet>().ToArray();

        /// <summary>
        /// Walks the control tree depth first. Each child button comes before that child's own
        /// descendants, and children are taken in Controls order. The chart wizard tests depend on
        /// this order when they take Last().
        /// </summary>
        private static IEnumerable<Button> Buttons(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => (c is Button b ? new[] { b } : new Button[0]).Concat(Buttons(c)));

        /// <summary>
        /// Acts, as a user would, on the modal dialogs of type T the code opens: the n-th one gets the n-th step,
        /// before the bench records it and answers it if the step left it open.
        /// </summary>
        private static IDisposable OnDialog<T>(Workbench bench, params Action<T>[] steps) where T : Form
        {
            // Counts only the dialogs of type T that received a step. Dialogs of other types, and
            // those of type T after the steps run out, get no step and are left to the bench.
            int next = 0;
            // Replaces whatever handler the bench had, so only one OnDialog script is in force at
            // a time.
            bench.OnDialog = form =>
            {
                if (form is T dialog && next < steps.Length)
                {
                    steps[next++](dialog);
                }
            };
            // Disposing clears the hook rather than restoring an earlier one, so dialogs opened
            // after the using block are handled by the bench alone.
            return new Undo(() => bench.OnDialog = null);
        }

        /// <summary>
        /// Runs a quick summary of Amount grouped by Vendor on the ledger and returns the bench's
        /// current sheet. The pivot test below expects that sheet to hold the summary's pivot
        /// table.
        /// </summary>
        private static Worksheet QuickSummaryOfAmountByVendor(Workbench bench)
        {
            var form = new QuickSummaryForm();
            Assert.True(form.Init(bench.Model, true, true));
            Field<ComboBox>(form, "mainColumnComboBox").SelectedItem = "Vendor";
            Field<ComboBox>(form, "column1ComboBox").SelectedItem = "Amount";
            // A true result means the run went through. The lead scheduler's run below returns
            // false when it stops part way.
            Assert.True(form.TryRun(null, true));
            return bench.Sheet;
        }

        // ---- the jobs ----

        [Fact]
        public void FeedbackIsSentOnceAndTheUserIsThanked()
        {
            using (var bench = new Workbench(Ledger))
            {
                // The form is used without being shown. Its controls are reached by their field
                // names.
                var form = new FeedbackForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<TextBox>(form, "feedbackTextBox_").Text = "The report needs a total";
                // Calls the send button's handler by name, as a click on it would.
                Invoke(form, "OnSendButtonClick");
                Assert.Equal(MessagesRes.FeedbackForm_Thank_you, Field<Label>(form, "statusLabel_").Text);
                // The disabled send button is what keeps a second send from happening after the
                // thank-you.
                Assert.False(Field<Button>(form, "sendButton_").Enabled);
            }
        }

        /// <summary>
        /// Two engagements with the first active. Selecting the second in the form and pressing OK
        /// must move the model's active index from 0 to 1.
        /// </summary>
        [Fact]
        public void ProjectSelectMakesTheChosenEngagementTheActiveOne()
        {
            using (var bench = new Workbench(Ledger))
            using (KeepSettingsFile())
            {
                bench.Model.Engagements.Add(new EngagementData { Name = "Audit 2024", CompanyName = "Acme" });
                bench.Model.Engagements.Add(new EngagementData { Name = "Review 2025", CompanyName = "Beta" });
                bench.Model.ActiveEngagementIndex = 0;
                using (var form = new ProjectSelectForm())
                {
                    var list = Field<ListView>(form, "mEngagementsListView");
                    // Reading Handle creates the list view's native window before Init fills it
                    // and before items are selected. The assertion checks that the window exists.
                    Assert.NotEqual(IntPtr.Zero, list.Handle);
                    Assert.True(form.Init(bench.Model, true, true));
                    list.Items[1].Selected = true;
                    // The select button marks the highlighted row (index 1) as the form's chosen
                    // engagement. Only OK on the next line carries it into the model.
                    Invoke(form, "OnSelectEngagementButtonClick");
                    Invoke(form, "OnOkButtonClick");
                    Assert.Equal(1, bench.Model.ActiveEngagementIndex);
                    Assert.Equal("Review 2025", bench.Model.ActiveEngagement.Name);
                    // KeepSettingsFile removed any earlier file, so the file existing here shows
                    // that OK saved the settings.
                    Assert.True(System.IO.File.Exists(SettingsFile));
                }
            }
        }

        [Fact]
        public void ProjectSelectAddsTheEngagementEnteredInItsDetailsAsTheActiveOne()
        {
            using (var bench = new Workbench(Ledger))
            using (KeepSettingsFile())
            using (var form = new ProjectSelectForm())
            {
                var list = Field<ListView>(form, "mEngagementsListView");
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                Assert.True(form.Init(bench.Model, true, true));
                // The details dialog opened by Add gets one step: type a name and a company, then
                // press done.
                using (OnDialog<ProjectDetailsForm>(bench, d =>
                {
                    Field<TextBox>(d, "projectNameTextBox").Text = "Audit 2024";
                    Field<TextBox>(d, "companyTextBox").Text = "Acme";
                    Click(Field<Button>(d, "doneButton"));
                }))
                {
                    Invoke(form, "OnAddButtonClick");
                }
                Invoke(form, "OnOkButtonClick");
                // The new engagement is added as the list's last row.
                Assert.Equal("Audit 2024", list.Items.Cast<ListViewItem>().Last().Text);
                Assert.Equal("Audit 2024", bench.Model.ActiveEngagement.Name);
                Assert.Equal("Acme", bench.Model.ActiveEngagement.CompanyName);
                // The preparer is not typed in the dialog. The new engagement takes it from the
                // settings.
                Assert.Equal(bench.Model.Settings.PreparerName, bench.Model.ActiveEngagement.PreparerName);
            }
        }

        [Fact]
        public void ProjectSelectCancelledAfterAnEngagementIsModifiedInItsDetailsLeavesTheEngagementAsItWas()
        {
            using (var bench = new Workbench(Ledger))
            {
                bench.Model.Engagements.Add(new EngagementData { Name = "Audit 2024", CompanyName = "Acme" });
                bench.Model.ActiveEngagementIndex = 0;
                using (var form = new ProjectSelectForm())
                {
                    var list = Field<ListView>(form, "mEngagementsListView");
                    Assert.NotEqual(IntPtr.Zero, list.Handle);
                    Assert.True(form.Init(bench.Model, true, true));
                    // Row 0 is highlighted so that Modify opens its details.
                    list.Items[0].Selected = true;
                    using (OnDialog<ProjectDetailsForm>(bench, d =>
                    {
                        Field<TextBox>(d, "companyTextBox").Text = "Acme Ltd";
                        Click(Field<Button>(d, "doneButton"));
                    }))
                    {
                        Invoke(form, "OnModifyButtonClick");
                    }
                    // The list shows the edit; Cancel (no OK) leaves the engagement in the model as it was.
                    Assert.Equal("Acme Ltd", list.Items[0].SubItems[1].Text);
                    Assert.Equal("Acme", bench.Model.ActiveEngagement.CompanyName);
                }
            }
        }

        [Fact]
        public void QuickBooksConnectSaysItFailedWhenTheSignInKeyCannotBeHad()
        {
            using (var bench = new Workbench(Ledger))
            using (var form = new ThirdPartyIntegration())
            {
                // As the ribbon opens it: Init's result is not read (its dates stop at the hidden date pattern).
                form.Init(bench.Model, true, true);
                // The connect button goes through Click, so its Click handlers run as they would
                // for a user.
                Click(Field<Button>(form, "btnConnectToQBO"));
                // The sign-in's client key comes from the vendor's licence server, which cannot be reached here.
                Assert.StartsWith("TeamMate Analytics: " + string.Format(MessagesRes.QuickBook_Failed, ""), Assert.Single(bench.Dialogs));
                // QuickBook.IsActive is static state, so a failed connect must leave it false for
                // later tests too.
                Assert.False(QuickBook.IsActive);
            }
        }

        [Fact]
        public void LeadSchedulesStopAtTheirHiddenRowAddressAfterStagingTheChosenColumns()
        {
            using (var bench = new Workbench(Trial))
            {
                // The staging sheet's name, the rows to drop and the schedules' ranges are hidden strings (empty
                // here): Excel refuses the empty row address and the run ends there, with the index sheet made and
                // the chosen columns copied, in the order lead, sub-lead, account number, account name, balance.
                var staging = StageLeadSchedule(bench, "Sub");
                // Three sheets: the trial balance, the index sheet and the staging sheet that
                // StageLeadSchedule reads.
                Assert.Equal(3, Sheets(bench).Length);
                Assert.Contains(Sheets(bench), s => s.Name == MessagesRes.LeadSchedulerForm_Sheet_INDEX);
                // Header row of the staging sheet. The prior column, which no combo chose, is not
                // copied.
                Assert.Equal(new[] { "Lead", "Sub", "Account", "Name", "Balance" }, staging[0]);
                // Row 3 is the last account, which shows all three data rows were copied in order.
                Assert.Equal(new[] { "B", "B1", "200", "Stock", "5" }, staging[3]);
                Assert.DoesNotContain(bench.Dialogs, text => text.Contains(MessagesRes.BaseForm_You_missing_required_input));
            }
        }

        [Fact]
        public void LeadSchedulesWithTheSubLeadNotUsedGroupByTheLeadColumn()
        {
            using (var bench = new Workbench(Trial))
            {
                // The lead column stands in for the sub-lead; the run ends at the same hidden row address as above.
                var staging = StageLeadSchedule(bench, MessagesRes.AgingForm_not_used);
                // With no sub-lead, the lead column is copied twice, into the first and second
                // places.
                Assert.Equal(new[] { "Lead", "Lead", "Account", "Name", "Balance" }, staging[0]);
                Assert.Equal(new[] { "B", "B", "200", "Stock", "5" }, staging[3]);
            }
        }

        /// <summary>The lead scheduler run on the trial balance with the given sub-lead; the rows of its staging sheet.</summary>
        private static List<string[]> StageLeadSchedule(Workbench bench, string subLead)
        {
            // The trial balance sheet is kept so it can be excluded when the staging sheet is
            // looked up at the end.
            var source = bench.Sheet;
            var form = new LeadSchedulerForm();
            Assert.True(form.Init(bench.Model, true, true));
            // The five combos, in this order, choose the columns that fill the staging sheet's
            // five columns. The assertions trace Lead, the sub-lead, Account, Name and Balance to
            // staging columns one to five.
            Field<ComboBox>(form, "currentEndComboBox_").SelectedItem = "Lead";
            Field<ComboBox>(form, "classificationComboBox_").SelectedItem = subLead;
            Field<ComboBox>(form, "reviewColumnsFormatComboBox_").SelectedItem = "Account";
            Field<ComboBox>(form, "priorEndComboBox_").SelectedItem = "Name";
            Field<ComboBox>(form, "thousandComboBox_").SelectedItem = "Balance";
            // The chosen account columns make their caption boxes required text: typed captions pass the check.
            form.Show();
            Field<TextBox>(form, "ownTextBox1_").Text = "Acct no";
            Field<TextBox>(form, "ownTextBox2_").Text = "Acct name";
            // The run returns false because it stops part way, and the staging sheet it made is
            // still read.
            Assert.False(form.TryRun(null, true));
            // Exactly one sheet may be neither the source nor the index. Single throws if the run
            // made more than one or none.
            return Workbench.Rows(Sheets(bench).Single(s => s != source && s.Name != MessagesRes.LeadSchedulerForm_Sheet_INDEX));
        }

        [Fact]
        public void MultiShowDetailStopsAtItsHiddenSheetNameBeforeExpandingAnyPivotValue()
        {
            using (var bench = new Workbench(Ledger))
            {
                // A pivot of the ledger's vendors with their counts; the user selects the counts of Acme and Beta.
                var book = bench.App.ActiveWorkbook;
                // The cache's source is an R1C1 reference to the ledger's first cell on the active
                // sheet.
                var cache = book.PivotCaches().Create(XlPivotTableSourceType.xlDatabase, "R1C1");
                // The added sheet becomes the active one, so the selection below is made on it.
                var pivotSheet = (Worksheet)book.Worksheets.Add();
                // The pivot table starts at A3. The vendor rows and their values in column B
                // follow below its header row.
                var pivot = cache.CreatePivotTable(pivotSheet.Cells[3, 1], "Vendors");
                ((PivotField)pivot.PivotFields("Vendor")).Orientation = XlPivotFieldOrientation.xlRowField;
                pivot.Update();
                ((Range)pivotSheet.Range["B4:B5"]).Select();
                // The sheet checker flags the pivot's sheet: the user goes on with OK.
                bench.OnDialog = dialog => { if (dialog is SheetCheckerForm) dialog.DialogResult = DialogResult.OK; };
                // The merged sheet's name (MessagesRes.MultiShowDetails_Sheet_MultiDrillDown) is a hidden string,
                // null here: the start's sheet-name check stops on it before any detail sheet is made.
                Assert.False(new MultiShowDetails(false).Init(bench.Model, true, true));
                // Only the ledger sheet and the pivot sheet remain, so no detail sheet was added
                // before the stop.
                Assert.Equal(2, book.Worksheets.Count);
            }
        }

        [Fact]
        public void MergeWrapAutofitMergesTheSelectionAndWrapsItsText()
        {
            // The long text sits in A2, and B2 and C2 are empty, so merging loses no value.
            using (var bench = new Workbench("A,B,C\nsome long text that wraps around the cell,,\n"))
            {
                // The width is read before the merge so it can be compared after the helper's
                // temporary widening.
                var width = bench.Range("A2").ColumnWidth;
                bench.Range("A2:C2").Select();
                bench.Model.GeneralButtonsHelper.MergeWrapAutofit();
                // The merge area reported from A2 spans the whole selection.
                Assert.Equal("$A$2:$C$2", bench.Range("A2").MergeArea.Address);
                Assert.True(bench.Range("A2:C2").WrapText);
                // The first column is widened only to measure the height, and gets its width back.
                Assert.Equal(width, bench.Range("A2").ColumnWidth);
                // The upper-left value survives the merge unchanged.
                Assert.Equal("some long text that wraps around the cell", bench.Range("A2").Text);
            }
        }

        [Fact]
        public void CommentToHeaderTurnsTheNoteOfA1IntoTheSheetHeaderAndFooter()
        {
            using (var bench = new Workbench(Ledger))
            {
                // Three lines separated by CRLF: a party, a date that parses, and another party.
                bench.Range("A1").AddComment("Acme Ltd\r\n2024-12-31\r\nBeta plc");
                bench.Model.GeneralButtonsHelper.CommentToHeader();
                // Once the note is used, it is removed from A1.
                Assert.Null(bench.Range("A1").Comment);
                // The first party is the title, the date the preparation date, the rest the data source.
                Assert.Equal("Acme Ltd", bench.Range("P1").Text);
                // The expected date is formatted with the add-in's current culture and its long
                // date pattern, so the assertion holds whatever the machine's locale.
                Assert.Equal(new DateTime(2024, 12, 31).ToString(Utils.GetCurrentCultureInfo().DateTimeFormat.LongDatePattern, Utils.GetCurrentCultureInfo()), bench.Range("A3").Text);
                Assert.Equal("Beta plc", bench.Range("A26").Text);
                // Only a non-empty footer is required, not its exact text.
                Assert.NotEqual(string.Empty, bench.Sheet.PageSetup.CenterFooter);
            }
        }

        [Fact]
        public void KillPivotTableLeavesTheSummaryAsValuesWithoutThePivot()
        {
            using (var bench = new Workbench(Ledger))
            {
                var sheet = QuickSummaryOfAmountByVendor(bench);
                // The summary's cell values are taken while the pivot still exists.
                var before = Workbench.Rows(sheet);
                // The helper returns the sheet it worked on, and this is the same object as the
                // summary's sheet.
                Assert.Same(sheet, bench.Model.GeneralButtonsHelper.KillPivotTable());
                Assert.Equal(0, ((PivotTables)sheet.PivotTables()).Count);
                // The rows read after the pivot is removed match those read before, cell for cell.
                Assert.Equal(before, Workbench.Rows(sheet));
                // The tool runs without asking or warning.
                Assert.Empty(bench.Dialogs);
            }
        }

        [Fact]
        public void ChartWizardAsksBeforeCreatingAChartAndCancelCreatesNothing()
        {
            using (var bench = new Workbench(Ledger))
            {
                // As GetChartWizartPane opens it: on a sheet without any chart the pane does not open.
                using (var pane = new ChartWizardPane()) Assert.False(pane.Init());
                ((ChartObjects)bench.Sheet.ChartObjects()).Add(300, 10, 200, 100);
                string question = null;
                // Its Create button leads to the visualize sheet, whose name is a hidden string (empty here), so
                // only the question and its Cancel are followed.
                using (OnDialog<CustomButtonsDialogForm>(bench, d => { question = d.Text; Click(Buttons(d).Last()); }))
                {
                    // After Cancel, Init reports the pane as not opened.
                    using (var pane = new ChartWizardPane()) Assert.False(pane.Init());
                }
                Assert.NotNull(question);
                // No sheet was added, so no visualize sheet was made.
                Assert.Single(Sheets(bench));
                // The existing chart is the only one, so nothing was created.
                Assert.Equal(1, ((ChartObjects)bench.Sheet.ChartObjects()).Count);
            }
        }

        [Fact]
        public void ChartWizardOnASheetWithoutChartsAsksBeforeCreatingTheFirstChart()
        {
            using (var bench = new Workbench(Ledger))
            {
                string question = null;
                // The same script as the test above: record the caption and press the last button.
                using (OnDialog<CustomButtonsDialogForm>(bench, d => { question = d.Text; Click(Buttons(d).Last()); }))
                {
                    using (var pane = new ChartWizardPane()) Assert.False(pane.Init());
                }
                Assert.NotNull(question);
                // Still no chart on the sheet after the cancelled question.
                Assert.Equal(0, ((ChartObjects)bench.Sheet.ChartObjects()).Count);
            }
        }

        [Fact]
        public void ModulePasswordDialogLetsTheModuleOpenOnlyWithItsPassword()
        {
            using (var bench = new Workbench(Ledger))
            {
                // A module with a password, which must make IsValidPassword show the password
                // dialog.
                var module = new CModule { Password = "s3cret" };
                // The dialog has exactly one text box, or Single throws. The step types the right
                // password and presses the form's AcceptButton.
                using (OnDialog<CheckPasswordForm>(bench, d => { d.Controls.OfType<TextBox>().Single().Text = "s3cret"; Click((Button)d.AcceptButton); }))
                {
                    Assert.True(module.IsValidPassword());
                }
                // Clears the recorded texts so the count at the end covers only the second call.
                bench.Dialogs.Clear();
                // With no step for it, the password dialog is closed with Cancel.
                bench.Answer = DialogResult.Cancel;
                Assert.False(module.IsValidPassword());
                // The cancelled check still asked exactly once.
                Assert.Single(bench.Dialogs);
            }
        }

        [Fact]
        public void ScheduledRunThatEndsWithoutAnErrorLogsOnlyItsSuccess()
        {
            // The scheduler's log lives in the add-in's app data folder. KeepFile starts the test
            // without it, so everything read back comes from this run.
            var logFile = System.IO.Path.Combine(AddInModel.GetAppDataPath(), SchedulerHelper.LogFileName);
            using (var bench = new Workbench(Ledger))
            using (KeepFile(logFile))
            {
                // Both notifications are on and the module's run left no code error.
                bench.Model.SchedulerTask = new SchedulerTask { NotificationSuccess = true, NotificationFail = true, Module = new CModule { LogTransactionProperty = new LogTransactionProperty() } };
                // SetCodeError sets static state, so the result of the run is fixed here before
                // AfterRun reads it.
                SchedulerHelper.SetCodeError(CodeErrorEnum.NoError);
                using (var form = new SchedulerExecuteForm()) form.AfterRun();
                var log = System.IO.File.ReadAllText(logFile);
                // The exact phrases AfterRun writes for each outcome, compared as written.
                Assert.Contains("Module complated successfully.", log);
                Assert.DoesNotContain("Module complated with error.", log);
            }
        }

        [Fact]
        public void CustomModulesOpenWithoutAModuleFileAndANewModuleGetsItsGroupBeforeTheWpfEditor()
        {
            using (var bench = new Workbench(Ledger))
            using (KeepFile(ModulesFile))
            using (var form = new ModuleSMManagerForm())
            {
                Assert.True(form.Init(bench.Model, true, true));
                // With no module file, the tree has no nodes.
                Assert.Empty(Field<TreeView>(form, "treeView").Nodes);
                bool? existingOffered = null;
                using (OnDialog<SelectGroupForm>(bench, d =>
                {
                    // The existing-group choice is read as the dialog opens. With no groups yet,
                    // it must be disabled.
                    existingOffered = Field<RadioButton>(d, "existRadioButton").Enabled;
                    Field<TextBox>(d, "newControlTextBox").Text = "Audit";
                    Click(Field<Button>(d, "okButton"));
                }))
                {
                    // The module is then made in the diagram editor (SuperModuleForm), a WPF form that Mono cannot load.
                    var stop = Assert.Throws<TargetInvocationException>(() => Invoke(form, "newButton__Click"));
                    Assert.IsType<TypeLoadException>(stop.InnerException);
                }
                // Only the group dialog was shown before the editor failed.
                Assert.Single(bench.Dialogs);
                Assert.False(existingOffered);
                // The group typed in the dialog was added before the editor step, so it survives
                // the failure. It is empty, with user type.
                var group = Field<SectionModules2>(form, "_sectionModules").lstGroupModule.Single();
                Assert.Equal("Audit", group.Name);
                Assert.Equal(TestLibraryType.USER, group.GroupModuleType);
                Assert.Empty(group.lstModules);
            }
        }

        [Fact]
        public void AModuleSavedByThisVersionPassesTheVersionCheckAndRunsUpToItsWpfCopy()
        {
            using (var bench = new Workbench(Ledger))
            using (KeepFile(ModulesFile))
            using (var form = new ModuleSMManagerForm())
            {
                Assert.True(form.Init(bench.Model, true, true));
                // A new module is stamped with the add-in's version as saving stamps it (CModule.Update).
                var module = new CModule { ModuleID = "m1", moduleName = "Vendors", dataDiagram = new SMDiagramData { NodeViews = new List<TestNodeViewModelBase>(), Links = new List<SMNodeLink>() } };
                module.Init(bench.Model);
                Assert.Equal("1.0.0.0" + (IntPtr.Size == 8 ? " x64" : ""), module.versionTMA);
                // Its file cannot be read here (the serializer reaches WPF types): it goes in as the file gives it, and
                // Open (of the absent file) draws the tree.
                var sections = Field<SectionModules2>(form, "_sectionModules");
                // AddGroupModule returns the new group's index, which is used to reach its module
                // list.
                sections.lstGroupModule[sections.AddGroupModule("Audit", TestLibraryType.USER)].lstModules.Add(module);
                form.Open(ModulesFile);
                var tree = Field<TreeView>(form, "treeView");
                // Creating the tree's handle first lets the SelectedNode set on the next line take
                // effect.
                Assert.NotEqual(IntPtr.Zero, tree.Handle);
                // The first module of the first group, that is the module just added.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // The module passes the version and design checks; the run form gets a copy made through the
                // XML serializer, which reaches the diagram's WPF types that Mono cannot load.
                var stop = Assert.Throws<TargetInvocationException>(() => Invoke(form, "runButton__Click"));
                Assert.IsType<InvalidOperationException>(stop.InnerException);
                // The stack trace shows the failure came from RunModule, which means the version
                // and design checks had passed.
                Assert.Contains("ModuleSMManagerForm.RunModule", stop.InnerException.StackTrace);
                // The base exception's message names the WPF assembly the serializer tried to
                // load.
                Assert.Contains("PresentationCore", stop.InnerException.GetBaseException().Message);
                // No dialog means no check refused the module.
                Assert.Empty(bench.Dialogs);
            }
        }

        [Fact]
        public void CustomModulesTagEachGroupByTheLibraryFileItCameFrom()
        {
            using (var bench = new Workbench(Ledger))
            using (KeepFile(ModulesFile))
            using (var form = new ModuleSMManagerForm())
            {
                Assert.True(form.Init(bench.Model, true, true));
                // The files cannot be read here (the serializer reaches WPF types): each file's group goes in as its read
                // gives it, untagged (the tag is not in the XML), and the file is opened, in the order OnInit opens them.
                var sections = Field<SectionModules2>(form, "_sectionModules");
                // The company and standard files are looked up under the UI culture from the
                // settings.
                string culture = bench.Model.Settings.UICulture;
                // The user file, the company file and the standard file, in the order OnInit opens
                // them.
                var files = new[] { ModulesFile, Utils.GetCulturePath(culture, ModuleSMManagerForm.CompanyModuleFileName), Utils.GetCulturePath(culture, ModuleSMManagerForm.StandardModulesFileName) };
                foreach (var file in files)
                {
                    // Each group is named after its file and added untagged, just before that file
                    // is opened.
                    sections.lstGroupModule.Add(new GroupModule { Name = System.IO.Path.GetFileName(file) });
                    form.Open(file);
                }
                // The i-th Open tags the i-th group: user, then company, then standard.
                Assert.Equal(new[] { TestLibraryType.USER, TestLibraryType.COMPANY, TestLibraryType.TMA }, sections.lstGroupModule.Select(g => g.GroupModuleType).ToArray());
            }
        }

        // ---- the rules they rest on ----

        [Fact]
        public void FeedbackWithoutTextIsNotSent()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new FeedbackForm();
                Assert.True(form.Init(bench.Model, true, true));
                // Text made only of spaces counts as no text.
                Field<TextBox>(form, "feedbackTextBox_").Text = "   ";
                Invoke(form, "OnSendButtonClick");
                // Nothing was sent, so the status stays empty and the button stays enabled for a
                // real attempt.
                Assert.Equal(string.Empty, Field<Label>(form, "statusLabel_").Text);
                Assert.True(Field<Button>(form, "sendButton_").Enabled);
            }
        }

        [Fact]
        public void ProjectSelectShowsTheEngagementChosenInItsCopyAndLeavesTheModelAloneBeforeOk()
        {
            using (var bench = new Workbench(Ledger))
            {
                bench.Model.Engagements.Add(new EngagementData { Name = "Audit 2024", CompanyName = "Acme" });
                bench.Model.Engagements.Add(new EngagementData { Name = "Review 2025", CompanyName = "Beta" });
                bench.Model.ActiveEngagementIndex = 0;
                using (var form = new ProjectSelectForm())
                {
                    var list = Field<ListView>(form, "mEngagementsListView");
                    // The text box that shows the form's chosen engagement.
                    var active = Field<TextBox>(form, "activeEngamentNameTextBox");
                    Assert.NotEqual(IntPtr.Zero, list.Handle);
                    Assert.True(form.Init(bench.Model, true, true));
                    // The list shows the engagements in model order.
                    Assert.Equal(new[] { "Audit 2024", "Review 2025" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.Equal("Audit 2024", active.Text);
                    list.Items[1].Selected = true;
                    Invoke(form, "OnSelectEngagementButtonClick");
                    Assert.Equal("Review 2025", active.Text);
                    // Deselect leaves the form with no chosen engagement.
                    Invoke(form, "OnDeselectEngagementButtonClick");
                    Assert.Equal(string.Empty, active.Text);
                    list.Items[0].Selected = true;
                    Invoke(form, "OnSelectEngagementButtonClick");
                    // Engagement 0 is chosen and then removed. This changes only the form's copy.
                    Invoke(form, "OnRemoveButtonClick");
                    // The removed engagement was the active one: none is shown, the other row is selected.
                    Assert.Equal(string.Empty, active.Text);
                    Assert.Equal(new[] { "Review 2025" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.True(list.Items[0].Selected);
                    // Without OK, the model still has both engagements and its original active
                    // one.
                    Assert.Equal(2, bench.Model.Engagements.Count);
                    Assert.Equal("Audit 2024", bench.Model.ActiveEngagement.Name);
                }
            }
        }

        [Fact]
        public void SettingsSavedAsOptionsOkDoesAreReadBackOnTheNextStart()
        {
            using (var bench = new Workbench(Ledger))
            using (KeepSettingsFile())
            {
                // As Options' OK sets them: a new date group, a normalisation rule, a comment group, the preparer, the
                // switches, a sheet-checker test left out and the engagements; then it saves.
                var settings = bench.Model.Settings;
                // One of each kind of setting is given a value that differs from a fresh settings
                // object, so reading each back proves it was saved.
                settings.groupDates = new List<PropertyGroupDate> { new PropertyGroupDate { GroupName = "Year end" } };
                var rules = new PropertyNomalisation { GroupName = "Vendors" };
                rules.LstRules.Add(new DateData { Name = "Acme Ltd", Value = "Acme" });
                settings.groupNormalisation = new List<PropertyNomalisation> { rules };
                var words = new PropertyComments { GroupName = "Late" };
                words.LstWords.Add("overdue");
                settings.groupComments = new ListPropertyComments { listComments = new List<PropertyComments> { words } };
                settings.PreparerName = "Ann";
                settings.DisplayExcelTables = true;
                settings.ShowAdvanced = true;
                settings.UseAddinUndo = false;
                settings.HideTutorial = 1;
                settings.DisabledSheetCheckerTests.Add("Blank cells");
                bench.Model.Engagements.Add(new EngagementData { Name = "Audit 2024", CompanyName = "Acme" });
                bench.Model.ActiveEngagementIndex = 0;
                // Saving writes the settings file that LoadSettings reads back.
                bench.Model.SaveSettings();

                // The file's root element is named by a hidden string, empty here: the test names it. Then the
                // add-in starts again and reads its settings file.
                System.IO.File.WriteAllText(SettingsFile, System.IO.File.ReadAllText(SettingsFile).Replace("<>", "<Settings>").Replace("</>", "</Settings>"));
                // LoadSettings replaces Settings, so it is read again on the next line.
                bench.Model.LoadSettings();
                settings = bench.Model.Settings;
                Assert.Equal(new[] { "Year end" }, settings.groupDates.Select(g => g.GroupName));
                // Flattened as group name, a colon, then each rule as name=value with commas
                // between them; groups are separated by semicolons.
                Assert.Equal("Vendors: Acme Ltd=Acme", string.Join(";", settings.groupNormalisation.Select(g => g.GroupName + ": " + string.Join(",", g.LstRules.Select(r => r.Name + "=" + r.Value)))));
                Assert.Equal("Late: overdue", string.Join(";", settings.groupComments.listComments.Select(g => g.GroupName + ": " + string.Join(",", g.LstWords))));
                Assert.Equal("Ann", settings.PreparerName);
                Assert.True(settings.DisplayExcelTables);
                Assert.True(settings.ShowAdvanced);
                Assert.False(settings.UseAddinUndo);
                Assert.Equal(1, settings.HideTutorial);
                Assert.Equal(new[] { "Blank cells" }, settings.DisabledSheetCheckerTests);
                // The engagements are saved with the settings and read back into them.
                Assert.Equal(new[] { "Audit 2024" }, settings.Engagements.Select(e => e.Name));
            }
        }

        [Fact]
        public void LeadSchedulerOffersTheVarianceOnlyWithAPriorBalanceAndShowsTheSymbolInItsRoundings()
        {
            using (var bench = new Workbench(Trial))
            {
                var form = new LeadSchedulerForm();
                Assert.True(form.Init(bench.Model, true, true));
                var variance = Field<CheckBox>(form, "createCombinedBalance_");
                var prior = Field<ComboBox>(form, "priorBalanceComboBox_");
                // By default no prior balance column is chosen, so the variance cannot be offered.
                Assert.Equal(MessagesRes.QuickSummaryForm_not_used, prior.SelectedItem);
                Assert.False(variance.Enabled);
                prior.SelectedItem = "Prior";
                Assert.True(variance.Enabled);
                variance.Checked = true;
                // Index 0 acts as no prior column: the variance is disabled and its check is
                // cleared, so a hidden choice cannot stay on.
                prior.SelectedIndex = 0;
                Assert.False(variance.Enabled);
                Assert.False(variance.Checked);
                Field<TextBox>(form, "symbolOwnTextBox_").Text = "EUR";
                // Typing a symbol updates both rounding choices' captions, each formatted with it.
                Assert.Equal(string.Format(MessagesRes.LeadSchedulerForm_Display_balances_Thous, "EUR"), Field<RadioButton>(form, "thousandsDistribution_").Text);
                Assert.Equal(string.Format(MessagesRes.LeadSchedulerForm_Display_balances_Pence, "EUR"), Field<RadioButton>(form, "pennyDistribution_").Text);
            }
        }

        [Fact]
        public void CommentToHeaderKeepsANoteWhoseSecondLineIsNoDate()
        {
            using (var bench = new Workbench(Ledger))
            {
                bench.Range("A1").AddComment("Acme Ltd\r\nnot a date\r\nBeta plc");
                bench.Model.GeneralButtonsHelper.CommentToHeader();
                // The second line does not parse as a date, so the note stays and A1 keeps the
                // ledger header.
                Assert.NotNull(bench.Range("A1").Comment);
                Assert.Equal("Id", bench.Range("A1").Text);
            }
        }

        [Fact]
        public void LiteVersionIsOfferedTheUpgradeAndRefusedTheTool()
        {
            using (var bench = new Workbench(Ledger))
            {
                // With the lite flag set, the tool first offers the upgrade.
                bench.Model.LiteVersion = true;
                bench.Range("A1").AddComment("Acme Ltd\r\n2024-12-31\r\nBeta plc");
                // The offer is declined, so the tool must not run.
                bench.Answer = DialogResult.Cancel;
                bench.Model.GeneralButtonsHelper.CommentToHeader();
                Assert.NotNull(bench.Range("A1").Comment);
                // The note and the cell are left as they were.
                Assert.Equal("Id", bench.Range("A1").Text);
                Assert.Single(bench.Dialogs);
                Assert.StartsWith(ToolbarsRes.Upgrade_Text + ":", bench.Dialogs[0]);
            }
        }

        [Fact]
        public void ModuleWithoutPasswordOpensWithoutAsking()
        {
            using (var bench = new Workbench(Ledger))
            {
                // With no password set, IsValidPassword passes without asking.
                Assert.True(new CModule().IsValidPassword());
                Assert.Empty(bench.Dialogs);
            }
        }

        [Fact]
        public void AnOwnerDrawnComboBoxDrawsTheChosenColumnsName()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new FixDatesForm();
                Assert.True(form.Init(bench.Model, true, true));
                var box = Field<ComboBox>(form, "sourceComboBox");
                box.SelectedItem = "Vendor";
                // In OwnerDrawFixed mode, what shows in the box comes from its DrawItem handler.
                Assert.Equal(DrawMode.OwnerDrawFixed, box.DrawMode);
                // In owner-draw mode the box paints nothing itself: its closed face is what its DrawItem handler draws.
                var bounds = new System.Drawing.Rectangle(0, 0, 120, 20);
                using (var drawn = new System.Drawing.Bitmap(120, 20))
                using (var expected = new System.Drawing.Bitmap(120, 20))
                using (var g = System.Drawing.Graphics.FromImage(drawn))
                using (var e = System.Drawing.Graphics.FromImage(expected))
                {
                    g.Clear(System.Drawing.Color.White);
                    e.Clear(System.Drawing.Color.White);
                    // Raises DrawItem for the selected index with the ComboBoxEdit state, which is
                    // the closed face of the box.
                    typeof(ComboBox).GetMethod("OnDrawItem", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(box, new object[] { new DrawItemEventArgs(g, box.Font, bounds, box.SelectedIndex, DrawItemState.ComboBoxEdit) });
                    // The expected face is the column name drawn at the origin in the window text
                    // colour on white.
                    e.DrawString("Vendor", box.Font, System.Drawing.SystemBrushes.WindowText, 0, 0);
                    // All 2,400 coordinates, 120 columns by 20 rows.
                    var pixels = from x in Enumerable.Range(0, 120) from y in Enumerable.Range(0, 20) select new { x, y };
                    // The expected image must have some non-white pixel, so two blank images
                    // cannot pass as a match.
                    Assert.Contains(pixels, p => expected.GetPixel(p.x, p.y).ToArgb() != System.Drawing.Color.White.ToArgb());
                    // Every pixel of the drawn face matches the expected one.
                    Assert.Equal(0, pixels.Count(p => expected.GetPixel(p.x, p.y) != drawn.GetPixel(p.x, p.y)));
                }
            }
        }

        /// <summary>
        /// The user's settings file in the add-in's app data folder. KeepSettingsFile guards it.
        /// </summary>
        private static string SettingsFile => System.IO.Path.Combine(AddInModel.GetAppDataPath(), "Settings.xml");

        /// <summary>
        /// The user's module file, which the module tests open and guard with KeepFile.
        /// </summary>
        private static string ModulesFile => System.IO.Path.Combine(AddInModel.GetAppDataPath(), AddInModel.CustomModuleFileNameCM3);

        /// <summary>OK saves the engagements to the user's settings file: the file is put back as it was.</summary>
        private static IDisposable KeepSettingsFile() => KeepFile(SettingsFile);

        /// <summary>The test starts without the user's file, which is put back as it was.</summary>
        private static IDisposable KeepFile(string file)
        {
            // The file's bytes if it exists, or null as the mark that there was none.
            var kept = System.IO.File.Exists(file) ? System.IO.File.ReadAllBytes(file) : null;
            if (kept != null)
            {
                // The file is removed so the test starts without it.
                System.IO.File.Delete(file);
            }
            // If there was no file, whatever the test wrote is deleted; File.Delete does not throw
            // when nothing is there. Otherwise the saved bytes are written back.
            return new Undo(() => { if (kept == null) System.IO.File.Delete(file); else System.IO.File.WriteAllBytes(file, kept); });
        }
    }
}
