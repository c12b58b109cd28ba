using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using Xunit;

namespace AddIn.Tests
{
    public class SheetToolsTests
    {
        private static T Field<T>(object form, string name) where T : class
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            return null;
        }

        private static Worksheet AddSheet(Workbench bench, string name, params object[][] rows)
        {
            var sheet = (Worksheet)bench.App.ActiveWorkbook.Worksheets.Add(Type.Missing, bench.Sheet);
            sheet.Name = name;
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    ((Range)sheet.Cells[r + 1, c + 1]).Value2 = rows[r][c];
                }
            }
            return sheet;
        }

        private static AppendSheetsForm OpenAppend(Workbench bench, Worksheet first)
        {
            first.Activate();
            var form = new AppendSheetsForm();
            Assert.True(form.Init(bench.Model, true, true));
            var list = Field<ListBox>(form, "sheetsListBox_");
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetSelected(i, true);
            }
            return form;
        }

        [Fact]
        public void AppendSheetsStacksTheSelectedSheetsUnderOneHeaderWithTheirSource()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,20\n"))
            {
                var first = bench.Sheet;
                AddSheet(bench, "More", new object[] { "Id", "Amount" }, new object[] { 3, 30 });
                var form = OpenAppend(bench, first);
                Assert.True(form.TryRun(null, true));
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.Worksheets["Sheet appended"]);
                Assert.Equal(4, rows.Count(r => r.Any(c => c != "")));
                Assert.Equal(new[] { "Column source", "Id", "Amount" }, rows[0].Take(3));
                Assert.Equal(new[] { "1", "10" }, rows[1].Skip(1).Take(2));
                Assert.Equal(new[] { "More", "3", "30" }, new[] { rows[3][0].Split(']').Last(), rows[3][1], rows[3][2] });
            }
        }

        [Fact]
        public void AppendSheetsRefusesSheetsWithDifferentColumnCountsWhenAskedToCheck()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,20\n"))
            {
                var first = bench.Sheet;
                AddSheet(bench, "More", new object[] { "Id", "Amount", "Note" }, new object[] { 3, 30, "x" });
                var form = OpenAppend(bench, first);
                Field<CheckBox>(form, "checkEqualityCheckBox_").Checked = true;
                form.TryRun(null, true);
                Assert.Equal(2, bench.App.ActiveWorkbook.Worksheets.Count);
                Assert.Contains(bench.Dialogs, d => d.Contains("different numbers of columns"));
            }
        }

        private static CombineForm OpenCombine(Workbench bench)
        {
            var form = new CombineForm();
            Assert.True(form.Init(bench.Model, true, true));
            form.Show();
            return form;
        }

        [Fact]
        public void CombineWritesTheChosenColumnsAndSeparatorIntoANewColumn()
        {
            using (var bench = new Workbench("First,Last,Amount\nAnn,Lee,10\nBob,Ray,20\n"))
            {
                var form = OpenCombine(bench);
                var columns = Field<ListBox>(form, "availableColumnsLb");
                columns.SelectedItem = "First";
                Field<Button>(form, "addSelectedButton").PerformClick();
                Field<Control>(form, "delimeterTextBox").Text = "-";
                Field<Button>(form, "addDelimeterButton__").PerformClick();
                columns.ClearSelected();
                columns.SelectedItem = "Last";
                Field<Button>(form, "addSelectedButton").PerformClick();
                Assert.True(form.TryRun(null, true));
                Assert.Equal("Ann-Lee", bench.Range("D2").Text);
                Assert.Equal("Bob-Ray", bench.Range("D3").Text);
                Assert.Equal("Combine", bench.Range("D1").Text);
            }
        }

        [Fact]
        public void CombineWithNothingChosenTellsTheUserAndWritesNothing()
        {
            using (var bench = new Workbench("First,Last,Amount\nAnn,Lee,10\nBob,Ray,20\n"))
            {
                var form = OpenCombine(bench);
                form.TryRun(null, true);
                Assert.Contains(bench.Dialogs, d => d.Contains("Please select at least one item"));
                Assert.Equal("", bench.Range("D1").Text);
            }
        }
            [Fact]
        public void SplitTextColumnWritesEachPartIntoItsOwnNewColumn()
        {
            using (var bench = new Workbench("Code,Amount\nA-1,10\nB-22,20\n"))
            {
                var form = new SplitTextColumnForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "ColumnsComboBox").SelectedItem = "Code";
                Field<RadioButton>(form, "delCustomRadioButton_").Checked = true;
                Field<Control>(form, "separator1TextBox").Text = "-";
                Field<Control>(form, "enterColumnsCountTextBox_").Text = "2";
                Assert.True(form.TryRun(null, true));
                Assert.Equal(new[] { "A", "1" }, new[] { bench.Range("C2").Text, bench.Range("D2").Text });
                Assert.Equal(new[] { "B", "22" }, new[] { bench.Range("C3").Text, bench.Range("D3").Text });
                Assert.StartsWith("Split", (string)bench.Range("C1").Text);
            }
        }
    }
}
