using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace AddIn.Tests
{
    /// <summary>
    /// Excel's stand-in with one workbook opened from CSV text, and the add-in's model created on it as the
    /// start-up does. Tests begin behind the licence check: the model is marked licensed as InitExcelApp
    /// leaves it after a valid licence, and set up as the first ribbon click does (InitWB).
    /// A modal dialog the code opens (a message box, a question) is read into Dialogs and answered with
    /// Answer, so that no test waits for a person.
    /// </summary>
    internal sealed class Workbench : IDisposable
    {
        private readonly string file_;
        private readonly Timer watch_;
        public Application App { get; }
        public AddInModel Model { get; }
        public Worksheet Sheet => (Worksheet)App.ActiveSheet;
        public List<string> Dialogs { get; } = new List<string>();
        public DialogResult Answer { get; set; } = DialogResult.Cancel;
        /// <summary>What the test does to a modal dialog before the bench answers it (on the test's thread).</summary>
        public Action<Form> OnDialog { get; set; }

        public Workbench(string csv, bool licensed = true)
        {
            watch_ = new Timer { Interval = 100 };
            watch_.Tick += (s, e) => AnswerDialogs();
            watch_.Start();
            file_ = Path.Combine(Path.GetTempPath(), "addin-test-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file_, csv);
            App = new Application();
            App.Workbooks.Open(file_);
            Model = new AddInModel(App);
            BaseForm.model_ = Model;
            Model.isLicenceVersion = licensed;
            Model.InitWB();
            // Mono draws all text through one shared Graphics object, unlocked, so the progress bar's own UI
            // thread crashes the host now and then: with the users' count held below zero the bar never starts.
            TeamMateVSTO.Forms.Common.ProgressFactory.countInstance = int.MinValue / 2;
        }

        /// <summary>Starts the add-in on this Excel as the runtime does, so that its handlers of Excel's events run.</summary>
        public void StartAddIn()
        {
            var host = new System.ComponentModel.Design.ServiceContainer();
            host.AddService(typeof(Application), App);
            Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint addIn = new TeamMateVSTO.ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), host);
            addIn.Initialize();
            addIn.InitializeDataBindings();
            addIn.FinishInitialization();
        }

        public Range Range(string address) => (Range)Sheet.Range[address];

        /// <summary>A field of a form (a control, a list), by the name its code gives it, in its class or a base class.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new ArgumentException(name);
        }

        /// <summary>Calls the form's event handler of that name as its control would.</summary>
        public static void Invoke(object form, string handler) =>
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>The values of a sheet's used range, row by row, as the cells show them.</summary>
        public static List<string[]> Rows(Worksheet sheet)
        {
            Range used = sheet.UsedRange;
            var rows = new List<string[]>();
            for (int r = 1; r <= used.Rows.Count; r++)
            {
                rows.Add(Enumerable.Range(1, used.Columns.Count).Select(c => (string)((Range)used.Cells[r, c]).Text).ToArray());
            }
            return rows;
        }

        private void AnswerDialogs()
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                // The progress bar is shown modally on its own thread and closes itself when the job ends.
                if (!form.Modal || form is TeamMateVSTO.Forms.Common.ProgressForm)
                {
                    continue;
                }
                // A message box draws its text itself: it is read from the box's own field.
                OnDialog?.Invoke(form);
                var message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form);
                Dialogs.Add(form.Text + ": " + message + string.Join(" ", Texts(form)));
                if (form.DialogResult == DialogResult.None)
                {
                    form.DialogResult = Answer;
                }
            }
        }

        private static IEnumerable<string> Texts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text))
                {
                    yield return child.Text;
                }
                foreach (var text in Texts(child))
                {
                    yield return text;
                }
            }
        }

        public void Dispose()
        {
            watch_.Dispose();
            // A form the test left shown goes with its bench: under Mono, windows left open make the next message box hang as it closes.
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            TeamMateVSTO.Forms.Common.ProgressFactory.countInstance = 0;
            File.Delete(file_);
        }
    }

    /// <summary>Undoes a test's change to the bench or the machine when disposed.</summary>
    internal sealed class Undo : IDisposable
    {
        private readonly Action undo_;
        public Undo(Action undo) { undo_ = undo; }
        public void Dispose() { undo_(); }
    }
}
