/*
 * Runs the quick summary tool twice on the same ledger column so that its second sheet name is
 * already taken, and calls BookHelper.SetSheetName directly on a clashing name. The tests check
 * that the rename dialog opens with the taken name as its title, that the typed name is used, and
 * that the next tool still runs. QuickSummaryBy activates the source, picks the grouping column
 * and Amount, runs the form and returns the sheet the bench then reports. TypeInRenameDialog
 * installs a bench handler that answers only the rename form. The handler stays set until a test
 * clears OnDialog, so each test clears it before the next run.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class RenameTests
    {
        /// <summary>
        /// Six records over three vendors; grouping by Id instead of Vendor gives a different
        /// summary sheet name, so the third run in the first test meets no clash.
        /// </summary>
        private const string Ledger = "Id,Amount,Vendor\n1,100,Acme\n2,250,Beta\n3,75,Acme\n4,300,Beta\n5,20,Acme\n6,410,Gamma\n";

        private static Worksheet QuickSummaryBy(Workbench bench, Worksheet source, string column)
        {
            // A previous run leaves its own summary sheet active, so the source is activated again
            // and every run summarizes the same ledger.
            source.Activate();
            var form = new QuickSummaryForm();
            Assert.True(form.Init(bench.Model, true, true));
            Field<ComboBox>(form, "mainColumnComboBox").SelectedItem = column;
            Field<ComboBox>(form, "column1ComboBox").SelectedItem = "Amount";
            Assert.True(form.TryRun(null, true));
            // After a successful run the bench's current sheet is the new summary sheet.
            return bench.Sheet;
        }

        /// <summary>The rename dialog gets the name typed into its box and its OK clicked; its title is kept.</summary>
        private static void TypeInRenameDialog(Workbench bench, string name, System.Action<string> title)
        {
            bench.OnDialog = form =>
            {
                // Only the rename form is answered; any other dialog passes through this handler
                // untouched.
                if (form is SheetRenameForm rename)
                {
                    // The title is handed back before typing, so the test can check that it names
                    // the sheet that was already taken.
                    title(rename.Text);
                    Field<System.Windows.Forms.TextBox>(rename, "nameTextBox_").Text = name;
                    Field<Button>(rename, "okButton_").PerformClick();
                }
            };
        }

        [Fact]
        public void AToolWhoseSheetNameIsTakenAsksForAnotherTakesTheTypedOneAndTheNextToolRuns()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var first = QuickSummaryBy(bench, source, "Vendor");
                string asked = null;
                // The second summary wants the same name as the first, which raises the rename
                // dialog; its title should be the first sheet's name, and the typed name goes to
                // the second sheet.
                TypeInRenameDialog(bench, "Vendors again", t => asked = t);
                var second = QuickSummaryBy(bench, source, "Vendor");
                // Cleared so that an unexpected prompt on the third run would go unanswered;
                // grouping by Id needs no rename, and Assert.Single confirms that the first prompt
                // was the only dialog.
                bench.OnDialog = null;
                Assert.Equal(first.Name, asked);
                Assert.Equal("Vendors again", second.Name);
                Assert.Equal("Vendor_" + MessagesRes.QuickSummaryForm_SheetPostfix_Summary, first.Name);
                var third = QuickSummaryBy(bench, source, "Id");
                Assert.Equal("Id_" + MessagesRes.QuickSummaryForm_SheetPostfix_Summary, third.Name);
                Assert.Single(bench.Dialogs);
            }
        }

        [Fact]
        public void ARenameAskedBeforeAnyProgressWasShownLeavesTheNextToolRunning()
        {
            using (var bench = new Workbench(Ledger))
            {
                // As in a freshly started add-in: no progress user counted yet, no shared progress made.
                ProgressFactory.StopProgress();
                // Nulling the static model field through reflection returns ProgressFactory to its
                // state before any tool has run.
                typeof(ProgressFactory).GetField("model_", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                var source = bench.Sheet;
                var sheet = (Worksheet)bench.App.ActiveWorkbook.Worksheets.Add();
                string asked = null;
                // As the sheet checks and the test-library tests rename: with no progress of their own.
                TypeInRenameDialog(bench, "Renamed", t => asked = t);
                // Giving the new sheet the source's name forces the clash that opens the rename
                // dialog.
                BookHelper.SetSheetName(sheet, bench.Model, source.Name, null);
                bench.OnDialog = null;
                Assert.Equal(source.Name, asked);
                Assert.Equal("Renamed", sheet.Name);
                // The bench keeps the bar from starting; the bar the next tool shows starts from this model.
                Assert.NotNull(typeof(ProgressFactoryBase).GetField("model_", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
                var summary = QuickSummaryBy(bench, source, "Vendor");
                Assert.Equal("Vendor_" + MessagesRes.QuickSummaryForm_SheetPostfix_Summary, summary.Name);
            }
        }
    }
}
