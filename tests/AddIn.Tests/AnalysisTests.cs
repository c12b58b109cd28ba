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
    }
}
