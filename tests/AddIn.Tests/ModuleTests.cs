using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    /// <summary>The steps of a custom module, on the run form as the module manager creates it.</summary>
    public class ModuleTests
    {
        private const string Ledger = "Id,Amount,Vendor\n1,100,Acme\n2,250,Beta\n3,100,Acme\n";

        [Fact]
        public void AModuleStepListsTheColumnsOfItsDataSourceInItsFieldLists()
        {
            using (var bench = new Workbench(Ledger))
            {
                // A data source whose fields the designer took from this sheet, followed by a duplicates step.
                var module = Module(bench, 7, out var source, out var step);
                using (var run = new ModuleSMRunForm(module, -1))
                {
                    Assert.True(run.Init(bench.Model, false, true, null));
                    // The run form's AddLevel gets each step's form from TestForm.GetTestForm, whose catalogue holds WPF
                    // brushes that Mono cannot load: the forms are made as it makes them, then set up as AddLevel does.
                    source.Frm = new CurrentWorksheetTest { test = source.Test, runTimeMode = true };
                    var duplicates = new DuplicateTest { test = step.Test, runTimeMode = true };
                    step.Frm = duplicates;
                    Assert.True(duplicates.UpdateFields(step.Test, true));
                    Assert.Equal(new[] { MessagesRes.functionEnum_NotUsed, "Id", "Amount", "Vendor" }, duplicates.Field1ComboBox_T.Items.Cast<object>().Select(x => x.ToString()));
                }
            }
        }

        [Fact]
        public void TheImportWizardSourcesSheetDesignerAddsAnEmptyRowOnceTheLastRowIsTypedIn()
        {
            using (var bench = new Workbench(Ledger))
            {
                // The data source of the test above, with its record ID column, in the designer that an import-wizard source opens.
                var module = Module(bench, 7, out var source, out var step);
                using (var run = new ModuleSMRunForm(module, -1))
                using (var designer = new PrepareSheetsIWDesignerForm())
                {
                    Assert.True(run.Init(bench.Model, false, true, null));
                    source.Frm = new CurrentWorksheetTest { test = source.Test, runTimeMode = true };
                    source.Test.FieldItems2.Add(new CustomColumn { ID = "r", Name = source.Test.RECORD_ID_NAME, ColumnName = source.Test.RECORD_ID_NAME, IsRECORD_ID = true });
                    designer.Init(module, source.Test);
                    // One row per field and an empty last row are laid out; Init then stops where it opens the source's
                    // import model, which this step has not got (its message is a hidden string).
                    Assert.False(designer.Init(bench.Model, true));
                    var rows = Field<Panel>(designer, "pnlFieldHolder").Controls.OfType<TextBox>();
                    Assert.Equal(new[] { "Id", "Amount", "Vendor", "" }, rows.Where(r => r.Name != "textBox_").Select(r => r.Text));
                    rows.Last().Text = "Date";
                    Assert.Equal(new[] { "Id", "Amount", "Vendor", "Date", "" }, rows.Where(r => r.Name != "textBox_").Select(r => r.Text));
                }
            }
        }

        [Fact]
        public void AStepsPivotDialogBuildsItsPivotWithTheChosenRowAndDataFields()
        {
            using (var bench = new Workbench(Ledger))
            {
                // A data source followed by a summarize step, set up as in the test above. The step's own Run adds its row field
                // and stops: its data fields' control names are lost (empty formats), and CreatePivotTable reaches the WPF catalogue.
                var module = Module(bench, 1, out var source, out var step);
                using (var run = new ModuleSMRunForm(module, -1))
                {
                    Assert.True(run.Init(bench.Model, false, true, null));
                    source.Frm = new CurrentWorksheetTest { test = source.Test, runTimeMode = true };
                    var summarize = new SummarizeTest { test = step.Test, runTimeMode = true };
                    step.Frm = summarize;
                    Assert.True(summarize.UpdateFields(step.Test, true));
                    // The step's pivot button (a btnPt_ button in the step's panel, tagged with its index) calls ptPropertyClick, which
                    // opens the dialog on the step's pivot; rows by Vendor, sum of Amount, OK. The button is pressed again to reopen it.
                    var button = new OwnButton { Name = "btnPt_2", Parent = new Panel { Tag = 2 } };
                    var shown = new List<string>();
                    bench.OnDialog = dialog =>
                    {
                        shown.Add(Field<OwnComboBox>(dialog, "rowGroup1ComboBox").Text + ", " + Field<OwnComboBox>(dialog, "calcColumn1ComboBox").Text);
                        if (shown.Count == 1)
                        {
                            Field<OwnComboBox>(dialog, "rowGroup1ComboBox").SelectedIndex = 3;
                            Field<OwnComboBox>(dialog, "calcColumn1ComboBox").SelectedIndex = 2;
                            Field<OwnComboBox>(dialog, "calcFunc1ComboBox").SelectedIndex = 0;
                            Field<Button>(dialog, "buttonOk").PerformClick();
                        }
                    };
                    var click = typeof(ModuleSMBaseForm).GetMethod("ptPropertyClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    click.Invoke(run, new object[] { button, System.EventArgs.Empty });
                    Assert.Equal(new[] { "c2 xlRowField", "c1 xlSum" }, summarize.GetPivotTableProperty(true).Fields.Select(f => f.Name + " " + (f is PivotDataFieldDescr data ? data.Function.ToString() : ((PivotFieldDescr)f).Orientation.ToString())));
                    click.Invoke(run, new object[] { button, System.EventArgs.Empty });
                    Assert.Equal("Vendor, Amount", shown[1]);
                }
            }
        }

        [Fact]
        public void AGapsStepAcceptsAMaskOfLettersThenDigits()
        {
            using (var bench = new Workbench("Invoice,Amount\nINV001,10\nINV002,20\nINV004,40\nINV005,50\n"))
            {
                // A data source followed by a gaps step, set up as in the tests above.
                var module = Module(bench, 17, out var source, out var step);
                using (var run = new ModuleSMRunForm(module, -1))
                {
                    Assert.True(run.Init(bench.Model, false, true, null));
                    source.Frm = new CurrentWorksheetTest { test = source.Test, runTimeMode = true };
                    var gaps = new GapsTest { test = step.Test, runTimeMode = true };
                    step.Frm = gaps;
                    Assert.True(gaps.UpdateFields(step.Test, true));
                    // The mask box checks each character as it is typed. The step's run stops before it reads a value:
                    // PrepareRun's CModule.GetDestinationData finds the source node through ToolbarTestLibrary, whose WPF brushes Mono cannot load.
                    var mask = Field<OwnTextBox>(gaps, "tbAllOnly");
                    mask.Text = "CCCNNN";
                    Assert.Equal(OwnColors.ValidValue, mask.BackColor);
                }
            }
        }

        [Fact]
        public void ACsvSourceMatchesItsTimeFieldToAColumnOf24HourTimes()
        {
            using (var bench = new Workbench(Ledger))
            {
                string csv = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllText(csv, "Id,Start\n1,09:15\n2,13:45\n");
                // A data source set to a CSV file whose Start field the designer typed as a time, as the run form's load matches it.
                var module = Module(bench, 7, out var source, out _);
                using (var run = new ModuleSMRunForm(module, -1))
                {
                    Assert.True(run.Init(bench.Model, false, true, null));
                    var form = new CurrentWorksheetTest { test = source.Test, runTimeMode = true };
                    source.Frm = form;
                    source.Test.FieldItems2 = new List<CustomColumn> { new CustomColumn { ID = "r", Name = source.Test.RECORD_ID_NAME, IsRECORD_ID = true }, new CustomColumn { ID = "c1", Name = "Start", Type2 = DataTypeTest.Time } };
                    source.Test.SetValue(Field<Control>(form, "rangeOption1"), 1);
                    source.Test.SetValue(Field<Control>(form, "columnsText"), csv);
                    source.Test.SetObjectValue(TeamMateVSTO.SuperModules.ViewModels.SQLite.config.DELIMSET, new DelimitedSetting { Encoding = EncodingEnum.UTF8 });
                    Assert.True(form.AutoGenerateMatchingColumns());
                    Assert.Equal(1, source.Test.FieldItems2.Single(c => c.Name == "Start").ColumnIndex);
                }
                System.IO.File.Delete(csv);
            }
        }

        [Fact]
        public void ACsvSourcesPreviewStaysOpenAndSortsItsRowsByTheColumnWhoseHeaderIsClicked()
        {
            using (var bench = new Workbench(Ledger))
            {
                string csv = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllText(csv, "Id,Amount\n1,20\n2,50\n3,30\n");
                // A data source set to a CSV file, as in the test above; its Preview button shows the file in a grid.
                var module = Module(bench, 7, out var source, out _);
                using (var run = new ModuleSMRunForm(module, -1))
                {
                    Assert.True(run.Init(bench.Model, false, true, null));
                    var form = new CurrentWorksheetTest { test = source.Test, runTimeMode = true };
                    source.Frm = form;
                    source.Test.SetValue(Field<Control>(form, "columnsText"), csv);
                    source.Test.SetObjectValue(TeamMateVSTO.SuperModules.ViewModels.SQLite.config.DELIMSET, new DelimitedSetting { Delimiter = DelimiterEnum.Comma, Qualifier = TextQuatiferEnum.DoubleQ, Encoding = EncodingEnum.UTF8 });
                    // Under Mono a modal dialog given a closing result ends its modal loop at the next window message: the
                    // bench looks at the preview on two ticks, the second after the loop has processed the messages since the
                    // first, and only then clicks the Amount header once, as the user does.
                    int looks = 0;
                    var shown = new List<string>();
                    bench.Answer = DialogResult.None;
                    bench.OnDialog = dialog =>
                    {
                        if (++looks < 2)
                            return;
                        bench.OnDialog = null;
                        bench.Answer = DialogResult.Cancel;
                        var grid = Field<DataGridView>(dialog, "previewGridView");
                        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(1, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                        shown.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ""));
                        shown.Add(grid.Columns[1].HeaderCell.SortGlyphDirection.ToString());
                    };
                    Invoke(form, "PreviewButtonTOnClick");
                    bench.OnDialog = null;
                    Assert.Equal(new[] { "50", "30", "20", "Descending" }, shown);
                }
                System.IO.File.Delete(csv);
            }
        }

        /// <summary>A module of a data source whose fields the designer took from the sheet, linked to one step of the given test.</summary>
        private static CModule Module(Workbench bench, int testId, out TestNodeViewModelBase source, out TestNodeViewModelBase step)
        {
            source = new TestNodeViewModelBase { NodeID = 1, TestID = 40, OrderNode = 1, Test = new CustomTestItem { TestID = 40, idxControl = 1 } };
            source.Test.FieldItems2 = Rows(bench.Sheet)[0].Select((name, i) => new CustomColumn { ID = "c" + i, Name = name, ColumnName = name, ColumnIndex = i + 1 }).ToList();
            step = new TestNodeViewModelBase { NodeID = 2, TestID = testId, OrderNode = 2, Test = new CustomTestItem { TestID = testId, idxControl = 2 } };
            return new CModule { ModuleID = "m1", moduleName = "Vendors", dataDiagram = new SMDiagramData { NodeViews = new List<TestNodeViewModelBase> { source, step }, Links = new List<SMNodeLink> { new SMNodeLink { SourceNodeID = 1, TargetNodeID = 2 } } } };
        }
    }
}
