/*
 * Drives the add-in's start-up the way the VSTO runtime does and checks what an unlicensed start
 * leaves behind: a model bound to the host Excel application, a licence-not-found dialog, and a
 * ribbon whose tagged buttons all call back to RibbonAction. The nested Host opens a CSV workbook
 * and hands that Application out through IServiceProvider. It also runs a 100 ms timer that
 * records and cancels each modal form except the progress form, so the start never waits for a
 * person. Tests read the static ThisAddIn.model_ after Start and replay a ribbon click through a
 * small IRibbonControl that carries only a tag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using TeamMateVSTO;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Xunit;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace AddIn.Tests
{
    /// <summary>The add-in's start as the VSTO runtime does it, and the licence check that the start and a click meet.</summary>
    public class StartTests
    {
        /// <summary>
        /// Header plus two invoice rows; the click test later checks that the sheet still holds
        /// exactly these three rows.
        /// </summary>
        private const string Ledger = "Date,Invoice,Amount\n1/5/2026,1001,4741.93\n1/8/2026,1002,408.56\n";

        [Fact]
        public void StartCreatesTheModelOnTheHostApplicationAndTheLicenceCheckLeavesItUnlicensed()
        {
            using (var host = new Host(Ledger))
            {
                // Start runs the whole entry-point sequence; the licence check inside it opens the
                // About dialog, which the Host timer records and cancels.
                var xml = host.Start();
                // ThisAddIn.model_ is static, so this reads the model made by this Start; its
                // Application must be the one GetService handed out.
                Assert.Same(host.App, ThisAddIn.model_.ExcelApplication);
                Assert.False(ThisAddIn.model_.isLicenceVersion);
                // Exactly one dialog is expected, because no licence file is expected to exist.
                Assert.Equal(new[] { "AboutForm: " + MessagesRes.AboutForm_TopCAATs_License_Not_Found }, host.Dialogs);
                // Buttons are matched by local name, so the namespace of the ribbon XML does not
                // matter.
                var buttons = XDocument.Parse(xml).Descendants().Where(e => e.Name.LocalName == "button").ToList();
                var tools = buttons.Where(b => b.Attribute("tag") != null).ToList();
                // Only buttons with a tag count as tools; more than 100 is a loose lower bound,
                // not an exact count.
                Assert.True(tools.Count > 100);
                Assert.All(tools, b => Assert.Equal("RibbonAction", (string)b.Attribute("onAction")));
                Assert.Contains(tools, b => (string)b.Attribute("tag") == "TeamMateAnalytics_5_10");
            }
        }

        [Fact]
        public void RibbonClickStopsAtTheLicenceCheck()
        {
            using (var host = new Host(Ledger))
            {
                host.Start();
                // Dialogs from Start are dropped so the asserts below see only what the click
                // raises.
                host.Dialogs.Clear();
                var sheet = (Microsoft.Office.Interop.Excel.Worksheet)host.App.ActiveSheet;
                // Forms open before the click are kept so that any form the click opens shows up
                // in the Except below.
                var formsBefore = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                // The click goes through the same RibbonAction callback the XML binds; with the
                // model unlicensed it is expected to stop before any dialog or form opens.
                host.Ribbon.RibbonAction(new RibbonControl("TeamMateAnalytics_5_10"));
                Assert.Empty(host.Dialogs);
                Assert.Empty(System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(formsBefore));
                // No sheet was added and the data is unchanged: still three rows, header first.
                Assert.Equal(1, host.App.ActiveWorkbook.Worksheets.Count);
                Assert.Equal(new[] { "Date", "Invoice", "Amount" }, Workbench.Rows(sheet)[0]);
                Assert.Equal(3, Workbench.Rows(sheet).Count);
            }
        }

        [Fact]
        public void CheckValidRefusesWithoutALicenceFileAndWithAGarbageOne()
        {
            using (var host = new Host(Ledger))
            {
                // A fresh model and AboutForm are built without Start, so only CheckValid's own
                // dialogs reach Host.Dialogs.
                var model = new AddInModel(host.App);
                var about = new AboutForm();
                about.Init(model, true, true);
                // With no licence file CheckValid(false) refuses; this call gives the one
                // not-found dialog asserted at the end.
                Assert.False(about.CheckValid(false));
                // LicenceFile asserts no licence exists yet, writes the junk text and marks it for
                // removal in Dispose.
                host.LicenceFile("not a licence\r\nEmail: someone\r\n");
                about = new AboutForm();
                about.Init(model, true, true);
                // The hardware id (WMI) cannot be read under Mono: CheckValid refuses there before its dialog.
                Assert.False(about.CheckValid(false));
                Assert.Equal(new[] { "AboutForm: " + MessagesRes.AboutForm_TopCAATs_License_Not_Found }, host.Dialogs);
            }
        }

        /// <summary>
        /// Excel's stand-in with one workbook, the runtime's steps of loading the add-in, and the user closing
        /// each modal dialog (Cancel) as the Workbench does. The tests expect no licence file; one they write goes again.
        /// </summary>
        private sealed class Host : IServiceProvider, IDisposable
        {
            /// <summary>
            /// A fresh file name per Host, so repeated runs never share a workbook file.
            /// </summary>
            private readonly string file_ = Path.Combine(Path.GetTempPath(), "addin-start-" + Guid.NewGuid().ToString("N") + ".csv");
            /// <summary>
            /// The licence file under the add-in's app-data folder; it is only deleted if
            /// LicenceFile wrote it.
            /// </summary>
            private readonly string licence_ = Path.Combine(AddInModel.GetAppDataPath(), "LicenseFile.txt");
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it also fires inside a modal
            /// dialog's message loop and can close that dialog.
            /// </summary>
            private readonly Timer watch_ = new Timer { Interval = 100 };
            /// <summary>
            /// Set only by LicenceFile, so Dispose never removes a licence that was there before
            /// the test.
            /// </summary>
            private bool wroteLicence_;
            public Application App { get; } = new Application();
            public RibbonTMA Ribbon { get; private set; }
            public List<string> Dialogs { get; } = new List<string>();

            public Host(string csv)
            {
                File.WriteAllText(file_, csv);
                App.Workbooks.Open(file_);
                watch_.Tick += (s, e) =>
                {
                    // OpenForms is copied with ToList before any form is closed, since closing
                    // changes the collection; progress forms are left to close themselves.
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ProgressForm)).ToList())
                    {
                        Dialogs.Add(form.GetType().Name + ": " + form.Text);
                        // Setting DialogResult on a modal form ends its ShowDialog, here with
                        // Cancel.
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                watch_.Start();
            }

            /// <summary>Loads the add-in as the runtime does and returns the ribbon XML it gives.</summary>
            public string Start()
            {
                // The Host is the service provider, so the runtime's request for the Application
                // gets App.
                IEntryPoint entry = new ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), this);
                // Same order the VSTO runtime uses: Initialize, data bindings,
                // FinishInitialization, then the ribbon object.
                entry.Initialize();
                entry.InitializeDataBindings();
                entry.FinishInitialization();
                Ribbon = (RibbonTMA)entry.CreateRibbonExtensibilityObject();
                // Asks for the ribbon XML for a workbook window, as Excel does when it loads the
                // ribbon.
                return Ribbon.GetCustomUI("Microsoft.Excel.Workbook");
            }

            public void LicenceFile(string text)
            {
                // Refuses to overwrite an existing licence file, so Dispose can only delete what
                // the test wrote.
                Assert.False(File.Exists(licence_));
                File.WriteAllText(licence_, text);
                wroteLicence_ = true;
            }

            /// <summary>
            /// Returns App for any type it implements and null for every other service.
            /// </summary>
            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(App) ? App : null;

            public void Dispose()
            {
                // The timer goes first so no tick touches forms while the files are removed.
                watch_.Dispose();
                File.Delete(file_);
                if (wroteLicence_)
                {
                    File.Delete(licence_);
                }
            }
        }

        /// <summary>
        /// Only Tag carries information; Id is fixed to "button" and Context is null.
        /// </summary>
        private sealed class RibbonControl : IRibbonControl
        {
            public RibbonControl(string tag) => Tag = tag;
            public string Id => "button";
            public string Tag { get; }
            public object Context => null;
        }
    }
}
