using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using Xunit;

namespace AddIn.Tests
{
    public class ReportTests
    {
        private const string Ledger = "Id,Amount,Group\n1,100,A\n2,250,B\n3,75,A\n4,300,B\n5,20,A\n6,410,B\n7,60,A\n8,90,B\n";

        /// <summary>A control of the form, by the name its designer code gives it.</summary>
        private static T Control<T>(Form form, string name) where T : class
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

        [Fact]
        public void LinearRegressionWritesRSquareAndTheLeastSquaresCoefficients()
        {
            using (var bench = new Workbench("X,Y\n1,3\n2,5\n3,8\n4,9\n5,11\n"))
            {
                var source = bench.Sheet;
                var form = new LinearRegressionForm();
                Assert.True(form.Init(bench.Model, true, true));
                Control<ComboBox>(form, "outputInputYRangeComboBox_").SelectedItem = "Y";
                Control<ComboBox>(form, "releateDataComboBox_").SelectedItem = "X";
                Assert.True(form.TryRun(null, true));
                Assert.NotSame(source, bench.Sheet);
                Assert.Equal(40 / 40.8, (double)((Range)bench.Sheet.Cells[1, 2]).Value2, 9);
                Assert.Equal("Intercept", ((Range)bench.Sheet.Cells[6, 1]).Text);
                Assert.Equal(1.2, (double)((Range)bench.Sheet.Cells[6, 2]).Value2, 9);
                Assert.Equal(2.0, (double)((Range)bench.Sheet.Cells[7, 2]).Value2, 9);
                Assert.Equal(12.24744871, (double)((Range)bench.Sheet.Cells[7, 4]).Value2, 6);
            }
        }

        [Fact]
        public void OutlierRunsOnItsOwnSheetNameAndReportsWhenNoRowIsFlagged()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,12\n3,11\n4,9\n5,10\n6,11\n7,12\n8,10\n9,100\n"))
            {
                var source = bench.Sheet;
                var form = new OutlierForm();
                Assert.True(form.Init(bench.Model, true, true));
                Control<ComboBox>(form, "ValueFieldOwnComboBox").SelectedItem = "Amount";
                Assert.True(form.TryRun(null, true));
                // The flag formulas rest on hidden text (empty here): no row is flagged, so the run
                // goes back to the source and says so.
                Assert.Same(source, bench.Sheet);
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.OutlierForm_No_records_matched_your_criteria_cannot_create_report));
            }
        }
    }
}
