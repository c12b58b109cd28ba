using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls.Panel;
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
        public void TestLibraryPaneOpensLoadsAndListsTheTestsItsSearchFinds()
        {
            using (var bench = new Workbench("Date,Amount\n2020-01-01,10\n"))
            // Excel shows a visible pane in its window; Excel's stand-in draws none, so the test gives it one.
            using (var window = new Form { Width = 420, Height = 640 })
            {
                // The library files cannot be read here (their names are never set in the code, and their
                // serializer reaches WPF types): the sources are switched off, as Options allows.
                bench.Model.Settings.SearchTMA = bench.Model.Settings.SearchUser = bench.Model.Settings.SearchCompany = false;
                var panel = new TestLibraryPane { Dock = DockStyle.Fill };
                var pane = new Microsoft.Office.Tools.CustomTaskPaneCollection().Add(panel, MessagesRes.TestLibraryPane_Title);
                window.Controls.Add(panel);
                window.Show();
                pane.Width = Utils.DPIScaling(410, null, false);
                pane.Visible = true;
                Application.DoEvents();
                // Load hands the (empty) library to the list, then stops at the category list's first entry:
                // its caption is a hidden string (null here). ThisAddIn swallows this.
                Assert.Throws<ArgumentNullException>(() => panel.Load(pane));
                var list = All(panel).OfType<PaneListView.TestPanelList>().Single();
                Assert.Equal(0, list.Count);

                // The library as its file would give it; the user searches every field for "invoice" (the search box
                // and its search button go by their designer names).
                panel.testLibrary.TestLibraryItems.Add(new TestLibraryItem { Title = "Duplicate invoices", Name = "Duplicate invoices", Details = new DetailsTestLibraryItem { Description = "Same vendor and amount" } });
                panel.testLibrary.TestLibraryItems.Add(new TestLibraryItem { Title = "Weekend postings", Name = "Weekend postings", Details = new DetailsTestLibraryItem { Description = "Entries on a Saturday" } });
                panel.Controls.Find("UeUZqOQHKtS", true).Single().Text = "invoice";
                All(panel).OfType<CheckBox>().Single(c => c.Name == "checkBox1").Checked = true;
                ((Button)panel.Controls.Find("rXwZR3Y0RwP", true).Single()).PerformClick();
                PumpUntil(() => list.Count == 1);

                var shown = All(list).OfType<TaskPanel>().ToList();
                Assert.Equal(new[] { "Duplicate invoices" }, shown.Select(p => p.TestLibraryItem.Title));
                Assert.Contains(All(shown[0]), c => c.Text == "Duplicate invoices");
                Assert.Contains(All(shown[0]), c => c.Text == "Same vendor and amount");
            }
        }
    }
}
