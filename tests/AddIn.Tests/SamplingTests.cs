using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Localization;
using Xunit;

namespace AddIn.Tests
{
    public class SamplingTests
    {
        private const string Ledger = "Id,Amount,Group\n1,100,A\n2,250,B\n3,75,A\n4,300,B\n5,20,A\n6,410,B\n7,60,A\n8,90,B\n";

        /// <summary>A control of the form, by the name its designer code gives it.</summary>
        private static T Control<T>(Form form, string name) where T : Control
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            return null;
        }

        private static string[] Column(Worksheet sheet, int column) =>
            Workbench.Rows(sheet).Skip(1).Select(row => row[column - 1]).ToArray();

        [Fact]
        public void RandomSampleCopiesTheSourceRecordsToANewSheetInTheSeededOrder()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var form = new RandomSampleForm();
                Assert.True(form.Init(bench.Model, true, true));
                Control<Control>(form, "ownTextBoxSamples").Text = "3";
                Control<Control>(form, "ownTextBoxStartSeed").Text = "42";
                Assert.True(form.TryRun(null, true));
                Assert.NotSame(source, bench.Sheet);
                // The record number and the sample marker rest on hidden text: every record is
                // copied, after the sort on the seeded random numbers, beside its record column.
                var ids = Column(bench.Sheet, 2);
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, ids.OrderBy(id => id).ToArray());
                Assert.NotEqual(Column(source, 1), ids);
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, Column(source, 1));
            }
        }

        [Fact]
        public void RandomSampleRefusesAMissingSampleSize()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new RandomSampleForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The inputs are checked as the user sees them: on the shown form.
                form.Show();
                Assert.False(form.TryRun(null, true));
                form.Close();
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.BaseForm_You_missing_required_input));
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        [Fact]
        public void SystematicSampleWithAFirstItemBeyondTheRecordsExtractsNothing()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new SystematicSampleForm();
                Assert.True(form.Init(bench.Model, true, true));
                Control<Control>(form, "OwnItemPeriodTextBox").Text = "3";
                Control<RadioButton>(form, "OwnFirstItemRadioButton").Checked = true;
                Control<Control>(form, "OwnItemTextBox").Text = "20";
                Assert.True(form.TryRun(null, true));
                // The working copy is removed and the user is told.
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.SystematicSampleForm_No_records_to_extract));
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }
    }
}
