using Microsoft.Office.Interop.Excel;
using Xunit;

namespace AddIn.Tests
{
    public class TextToolsTests
    {
        [Fact]
        public void UpperCaseChangesTheSelectedCellsOnly()
        {
            using (var bench = new Workbench("Name,Code\nalpha,ab1\nbeta,cd2\n"))
            {
                ((Range)bench.Sheet.Range["A2:A3"]).Select();
                var helper = bench.Model.ManipulateTextHelper;
                helper.Run(helper.ConvertToUpperCase);
                Assert.Equal("ALPHA", bench.Sheet.Range["A2"].Text);
                Assert.Equal("BETA", bench.Sheet.Range["A3"].Text);
                Assert.Equal("ab1", bench.Sheet.Range["B2"].Text);
            }
        }
    }
}
