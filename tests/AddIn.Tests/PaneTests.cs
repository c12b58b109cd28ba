using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO;
using TeamMateVSTO.Controls.Panel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Xunit;

namespace AddIn.Tests
{
    /// <summary>The test-library task pane, created and loaded as ThisAddIn.GetTestLibaryPane does.</summary>
    public class PaneTests
    {
        private static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        private static void PumpUntil(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        [Fact]
        public void TestLibraryPaneFromTheRibbonReachesItsShippedLibraryWhoseTestsItListsSearchesAndExports()
        {
            using (new TempAppData())
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            // Excel shows a visible pane in its window; Excel's stand-in draws none, so the test gives it one.
            using (var window = new Form { Width = 420, Height = 640 })
            {
                bench.StartAddIn();
                new RibbonTMA().OnPlanningButtonClicked(null, true);
                var pane = ThisAddIn.model_.Panes[bench.App.ActiveWorkbook];
                var panel = (TestLibraryPane)pane.Control;
                Assert.True(pane.Visible);
                window.Controls.Add(panel);
                window.Show();

                // Load finds the built-in library where the add-in ships it, and stops at its reader: the serializer
                // of TestLibrary reaches a test's custom module and its diagram's WPF types, which Mono cannot load
                // (ThisAddIn swallows this, so the list stays empty here).
                var file = Utils.GetCulturePath(bench.Model.Settings.UICulture, TestLibraryPane.TaskTMAFileName);
                Assert.True(File.Exists(file));
                var stop = Assert.Throws<InvalidOperationException>(() => panel.Load());
                Assert.Contains("PresentationCore", stop.GetBaseException().Message);
                Assert.Empty(panel.testLibrary.TestLibraryItems);

                // The file read with the same serializer less the module member, as Windows reads it with that member.
                var overrides = new XmlAttributeOverrides();
                overrides.Add(typeof(DetailsTestLibraryItem), "CustomModule", new XmlAttributes { XmlIgnore = true });
                using (var reader = new StreamReader(file))
                {
                    panel.testLibrary.Add((TestLibrary)new XmlSerializer(typeof(TestLibrary), overrides).Deserialize(reader));
                }
                // An empty search lists them all; "invoice" searched in every field finds one.
                Assert.Equal(new[] { "Duplicate invoices", "Weekend postings", "Round amount payments" }, Search(panel, "", 3));
                var shown = All(panel).OfType<TaskPanel>().First();
                Assert.Contains(All(shown), c => c.Text == "Invoices entered twice: the same vendor, invoice number and amount.");
                All(panel).OfType<CheckBox>().Single(c => c.Name == "checkBox1").Checked = true;
                Assert.Equal(new[] { "Duplicate invoices" }, Search(panel, "invoice", 1));

                // Export writes the starred test to a new sheet of the current workbook (the dialog's last button).
                ((Button)All(panel).OfType<TaskPanel>().Single().Controls.Find("starButton_", true).Single()).PerformClick();
                bench.OnDialog = d => { if (d is CustomButtonsDialogForm) All(d).OfType<Button>().Last().PerformClick(); };
                Workbench.Invoke(panel, "exportButton__Click");
                var sheets = bench.App.ActiveWorkbook.Worksheets;
                var written = Workbench.Rows((Microsoft.Office.Interop.Excel.Worksheet)sheets[sheets.Count]).Single();
                Assert.Equal(new[] { "Duplicate invoices", "Invoices entered twice: the same vendor, invoice number and amount.", "Accounts payable" }, written.Take(3));
                Assert.Contains("Report: Invoice listing; Description: Every invoice posted in the period; Required fields: Vendor,Invoice,Amount; Desired fields: Date; Period covered: The audit period", written[5]);
            }
        }
            /// <summary>
        /// The add-in keeps its settings file in the user's local application data folder (Mono takes it from
        /// XDG_DATA_HOME): for the test it points to a new temp folder, which is deleted afterwards.
        /// </summary>
        private sealed class TempAppData : IDisposable
        {
            private readonly string kept_ = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            public string Folder { get; } = Path.Combine(Path.GetTempPath(), "addin-test-" + Guid.NewGuid().ToString("N"));
            public string SettingsFile => Path.Combine(Folder, "TeamMateAnalytics", "Settings.xml");
            public TempAppData() { Directory.CreateDirectory(Folder); Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder); }
            public void Dispose() { Environment.SetEnvironmentVariable("XDG_DATA_HOME", kept_); Directory.Delete(Folder, true); }
        }

        /// <summary>
        /// The pane shown in a window with the library files switched off, as Options allows (their reader reaches WPF
        /// types, see the first test), and loaded: Load hands the (empty) library to the list, then stops at the
        /// category list's first entry, whose caption is a hidden string (null here). Then it is given two tests.
        /// </summary>
        private static TestLibraryPane OpenPane(Workbench bench, Form window)
        {
            bench.Model.Settings.SearchTMA = bench.Model.Settings.SearchUser = bench.Model.Settings.SearchCompany = false;
            var panel = new TestLibraryPane { Dock = DockStyle.Fill };
            var pane = new Microsoft.Office.Tools.CustomTaskPaneCollection().Add(panel, MessagesRes.TestLibraryPane_Title);
            window.Controls.Add(panel);
            window.Show();
            pane.Visible = true;
            Application.DoEvents();
            Assert.Throws<ArgumentNullException>(() => panel.Load(pane));
            panel.testLibrary.TestLibraryItems.Add(new TestLibraryItem { ID = 7, Title = "Duplicate invoices", Name = "Duplicate invoices", Result = "Pairs", Details = new DetailsTestLibraryItem() });
            panel.testLibrary.TestLibraryItems.Add(new TestLibraryItem { ID = 8, Title = "Weekend postings", Name = "Weekend postings", Result = "Invoices posted on a Saturday", Details = new DetailsTestLibraryItem() });
            return panel;
        }

        /// <summary>Searches as the user does (search box, search button) and waits for the list to show <paramref name="found"/> tests.</summary>
        private static List<string> Search(TestLibraryPane panel, string text, int found)
        {
            var list = All(panel).OfType<PaneListView.TestPanelList>().Single();
            panel.Controls.Find("UeUZqOQHKtS", true).Single().Text = text;
            ((Button)panel.Controls.Find("rXwZR3Y0RwP", true).Single()).PerformClick();
            PumpUntil(() => list.Count == found);
            return All(list).OfType<TaskPanel>().Select(p => p.TestLibraryItem.Title).ToList();
        }

        [Fact]
        public void StarringATestWritesItToTheSettingsFileAndUnstarringRemovesIt()
        {
            using (var appData = new TempAppData())
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            using (var window = new Form { Width = 420, Height = 640 })
            {
                // No settings file yet: the model starts as on a fresh install.
                Assert.False(File.Exists(appData.SettingsFile));
                var panel = OpenPane(bench, window);
                All(panel).OfType<CheckBox>().Single(c => c.Name == "checkBox1").Checked = true;
                Search(panel, "weekend", 1);
                var star = (Button)All(panel).OfType<TaskPanel>().Single().Controls.Find("starButton_", true).Single();

                star.PerformClick();
                Assert.Equal(new[] { 8 }, bench.Model.Settings.markedTaskPane);
                var saved = File.ReadAllText(appData.SettingsFile);
                Assert.Matches(new Regex(@"<MarkedTaskPanes>\s*<ArrayOfInt[^>]*>\s*<int>8</int>\s*</ArrayOfInt>\s*</MarkedTaskPanes>"), saved);

                star.PerformClick();
                Assert.Empty(bench.Model.Settings.markedTaskPane);
                Assert.DoesNotMatch(new Regex(@"<int>8</int>"), File.ReadAllText(appData.SettingsFile));
            }
        }

        [Fact]
        public void StarredTestsAndSearchFieldsAreBothReadBackFromTheSettingsFile()
        {
            using (var appData = new TempAppData())
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            {
                // A settings file holding a star and a chosen search field in the blocks the add-in writes them in
                // (its root's name is a hidden string, so it is written here), read as at the next start.
                Directory.CreateDirectory(Path.GetDirectoryName(appData.SettingsFile));
                File.WriteAllText(appData.SettingsFile, "<Settings>"
                    + "<MarkedTaskPanes><ArrayOfInt><int>8</int></ArrayOfInt></MarkedTaskPanes>"
                    + "<TaskPaneSearchDetails><ArrayOfInt><int>" + (int)FieldsTestEnums.Name + "</int></ArrayOfInt></TaskPaneSearchDetails>"
                    + "</Settings>");
                bench.Model.LoadSettings();
                Assert.Equal(new[] { 8 }, bench.Model.Settings.markedTaskPane);
                Assert.Equal(new[] { (int)FieldsTestEnums.Name }, bench.Model.Settings.taskPaneSearchDetails);
            }
        }

        [Fact]
        public void PlainSearchLooksInEveryFieldUntilSearchFieldsAreChosen()
        {
            using (new TempAppData())
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            using (var window = new Form { Width = 420, Height = 640 })
            {
                var panel = OpenPane(bench, window);
                // Fresh settings choose no search field: "invoice" is found in one test's name and the other's result.
                Assert.Equal(new[] { "Duplicate invoices", "Weekend postings" }, Search(panel, "invoice", 2));

                // The search settings, chosen as the pane's settings picture opens them: names only.
                var form = new TestPaneSearchSettingForm();
                form.Init(bench.Model, false, true, null);
                form.Show();
                var fields = form.Controls.OfType<CheckedListBox>().Single();
                fields.SetItemChecked(fields.Items.IndexOf(FieldsTestEnums.Name), true);
                form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                form.Close();
                Assert.Equal(new[] { (int)FieldsTestEnums.Name }, bench.Model.Settings.taskPaneSearchDetails);

                Assert.Equal(new[] { "Duplicate invoices" }, Search(panel, "invoice", 1));
            }
        }

        [Fact]
        public void DataRequestWritesTheValueTypedForAWildcardInItsPlace()
        {
            using (new TempAppData())
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            using (var window = new Form { Width = 420, Height = 640 })
            {
                // A starred test whose data requirement holds a wildcard.
                var panel = OpenPane(bench, window);
                var test = panel.testLibrary.TestLibraryItems.First();
                test.Star = 1;
                test.DataRequirements.Add(new TestDataRequirementsItem { ReportName = "Invoices of {entity}", ReportDescription = "Every invoice the entity posted", PeriodCovered = "The audit period", Fields = new List<TestField> { new TestField { Name = "Vendor", Required = true } } });
                // "Acme" typed in the wildcard dialog's first row, OK; then the current workbook (the last button).
                bench.OnDialog = d =>
                {
                    if (d is TeamMateVSTO.Forms.GeneralToolbar.InputForms.ReplaceWildcardsForm)
                    {
                        Workbench.Field<TextBox>(d, "txtDefaultValue").Text = "Acme";
                        Workbench.Field<Button>(d, "okButton").PerformClick();
                    }
                    if (d is CustomButtonsDialogForm) All(d).OfType<Button>().Last().PerformClick();
                };
                Workbench.Invoke(panel, "DataReqButton__Click");
                var sheets = bench.App.ActiveWorkbook.Worksheets;
                var rows = Workbench.Rows((Microsoft.Office.Interop.Excel.Worksheet)sheets[sheets.Count]);
                Assert.Contains(rows, r => r.Skip(1).Take(5).SequenceEqual(new[] { "Invoices of Acme", "Every invoice the entity posted", "Vendor", "", "The audit period" }));
            }
        }

        [Fact]
        public void OptionsAddOpensTheTestEditorOnANewTestWithTheLibrarysReports()
        {
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            {
                // The user library and its list as Options binds them (its OnInit stops before, at a hidden date string).
                var library = new TestLibrary();
                library.TestLibraryItems.Add(new TestLibraryItem { ID = 7, Title = "Duplicate invoices", DataRequirements = new List<TestDataRequirementsItem> { new TestDataRequirementsItem { ReportName = "Invoice listing", Fields = new List<TestField>() } } });
                var items = new BindingList<TestLibraryItem>(library.TestLibraryItems);

                // Add, as OptionsForm.TestsAndRenames.cs does: a new item in the list and its editor.
                var editor = new TestEditorForm(items.AddNew(), library);
                Assert.False(editor.Init(bench.Model));
                var reports = Workbench.Field<CheckedListBox>(editor, "checkedListBox_");
                Assert.Equal(new[] { "Invoice listing" }, reports.Items.Cast<object>().Select(reports.GetItemText));
                // The editor is filled; Init then stops where it reads the shipped library's categories: that serializer
                // reaches the module diagram's WPF types, which Mono cannot load.
                Assert.Contains("PresentationCore", bench.Dialogs.Single());
            }
        }

        [Fact]
        public void TestEditorKeepsAReportAddedByTheUserWhenTheShippedReportsAreShownOrHidden()
        {
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            {
                // The editor on a new test, as in the test above.
                var library = new TestLibrary();
                library.TestLibraryItems.Add(new TestLibraryItem { ID = 7, Title = "Duplicate invoices", DataRequirements = new List<TestDataRequirementsItem> { new TestDataRequirementsItem { ReportName = "Invoice listing", PeriodCovered = "The audit period", Fields = new List<TestField>() } } });
                var items = new BindingList<TestLibraryItem>(library.TestLibraryItems);
                var editor = new TestEditorForm(items.AddNew(), library);
                Assert.False(editor.Init(bench.Model));
                // Add report: "Bank statements", OK; then the show-reports box is toggled, which rebuilds the list.
                bench.OnDialog = d =>
                {
                    Workbench.Field<TextBox>(d, "reportNameTextBox").Text = "Bank statements";
                    Workbench.Field<Button>(d, "okButton").PerformClick();
                };
                Workbench.Invoke(editor, "addReportButton__Click");
                var show = Workbench.Field<CheckBox>(editor, "showReportCheckBox_");
                show.Checked = !show.Checked;
                var reports = Workbench.Field<CheckedListBox>(editor, "checkedListBox_");
                Assert.Equal(new[] { "Bank statements", "Invoice listing" }, reports.Items.Cast<object>().Select(reports.GetItemText).OrderBy(x => x));
                Assert.Equal(new[] { "Bank statements" }, reports.CheckedItems.Cast<object>().Select(reports.GetItemText));
            }
        }

        [Fact]
        public void OptionsAddOpensTheFormulaBuilderOnANewFormulaAndOkKeepsItWithItsInput()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            {
                // Add, as OptionsForm.TestsAndRenames.cs does: a new formula and its builder, shown modal and filled in its first input row.
                var formula = new FormulaItem();
                var builder = new FormulaBuilderForm(formula);
                Assert.True(builder.Init(bench.Model, false, true, null), string.Join("\n", bench.Dialogs));
                // OK with the name left empty shows the missed-input message and keeps the builder open, with no result.
                var resultWithoutName = DialogResult.OK;
                bench.Answer = DialogResult.None;
                bench.OnDialog = dialog =>
                {
                    bench.OnDialog = null;
                    dialog.BeginInvoke((Action)(() =>
                    {
                        bench.Answer = DialogResult.Cancel;
                        Workbench.Field<TextBox>(builder, "FormulaTextBox_T").Text = "[A]*2";
                        Workbench.Field<TextBox>(builder, "inputTextBox_s").Text = "A";
                        Workbench.Field<Button>(builder, "okButton_").PerformClick();
                        resultWithoutName = builder.DialogResult;
                        Workbench.Field<TextBox>(builder, "nameTextBox_").Text = "Double";
                        Workbench.Field<Button>(builder, "okButton_").PerformClick();
                    }));
                };
                Assert.Equal(DialogResult.OK, builder.ShowDialog());
                Assert.Equal(DialogResult.None, resultWithoutName);
                Assert.Contains(bench.Dialogs, d => d.Contains(MessagesRes.BaseForm_You_missing_required_input));
                Assert.Equal(new[] { "Double", "[A]*2", "A" }, new[] { formula.Name, formula.Formula, formula.Fields.Single().Name });
            }
        }
    }
}
