using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using Xunit;

namespace AddIn.Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void BenfordsLawRefusesASheetWithoutANumericColumn()
        {
            using (var bench = new Workbench("Id,Vendor\nA1,Acme\nB2,Beta\nC3,Gamma\n"))
            {
                var form = new BenfordsForm();
                Assert.False(form.Init(bench.Model, true, true));
                Assert.Single(bench.Dialogs);
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);

        [Fact]
        public void SequentialInvoicesExceptionsListGapsAndSoloRecords()
        {
            using (var bench = new Workbench("Branch,Invoice\nA,INV-001\nA,INV-002\nA,INV-005\nB,X7\nA,INV-003\n"))
            {
                bench.Answer = DialogResult.OK;
                var form = new SequentialinvoicesForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "categoryComboBox").SelectedItem = "Branch";
                Field<OwnComboBox>(form, "invoiceNumberComboBox").SelectedItem = "Invoice";
                Field<RadioButton>(form, "exceptionsRadioButton").Checked = true;
                Field<CheckBox>(form, "nonSequentialCheckBox").Checked = true;
                Field<CheckBox>(form, "soloRecordCheckBox").Checked = true;
                Assert.True(form.TryRun(null, true));
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet).Select(r => string.Join("|", r.Take(2))).ToList();
                Assert.Equal(new[] { "Branch|Invoice", "A|INV-005", "B|X7" }, rows);
            }
        }

        [Fact]
        public void ColumnStatisticsAddsASheetHeadedByTheSourceColumns()
        {
            using (var bench = new Workbench("Id,Amount,Vendor\n1,100,Acme\n2,250,Beta\n3,100,Acme\n4,50,Gamma\n5,75,Beta\n"))
            {
                bench.Answer = DialogResult.OK;
                var form = new ColumnStatisticsForm();
                Assert.True(form.Init(bench.Model, true, true));
                Assert.True(form.TryRun(null, true));
                Assert.Equal(2, bench.App.ActiveWorkbook.Worksheets.Count);
                var header = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet).First();
                Assert.Equal(new[] { "Id", "Amount", "Vendor" }, header.Take(3));
            }
        }
    }
}
