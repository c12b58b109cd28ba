/*
 * Drives the import wizard's model the way the wizard's forms do. A temporary source file is
 * written, the wizard is opened on it, and markers and fields are added to its ImportModel before
 * the parse or a dialog is checked. Fixed-width tests read record lines through ReadMarkerRows and
 * each field's first value through GetFirstElement. Delimited and Excel tests read what the column
 * editor or ReadSource yields. Other tests cover field settings, import statistics, PDF conversion
 * and saved templates. Dialogs are driven through bench.OnDialog, with bench.Answer set to None so
 * the bench leaves them to the handler, and each test deletes the files it writes in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class ImportWizardTests
    {
        /// <summary>The wizard as OnToolClick opens it, with the source chosen as the open-source button leaves it.</summary>
        private static ImportWizardForm OpenWizard(Workbench bench, string source, SourceFileType type)
        {
            // Init must pass; the messages it showed become the assertion's text, so a failure
            // says why.
            var form = new ImportWizardForm();
            Assert.True(form.Init(bench.Model, true, true), string.Join("\n", bench.Dialogs));
            Field<TextBox>(form, "sourceTextBox_").Text = source;
            // The type's enum value is used as the combo index, so the list's order must follow
            // SourceFileType.
            Field<ComboBox>(form, "sourceTypeComboBox_").SelectedIndex = (int)type;
            form.importModel.Init(bench.Model, form);
            return form;
        }

        private static string WriteSource(string extension, string text)
        {
            // Each call makes a fresh name in the temp folder: "N" formats the Guid as 32 hex
            // digits without hyphens, so tests don't share a file.
            var file = Path.Combine(Path.GetTempPath(), "addin-import-" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>The fixed-width template as the wizard's editor builds it: a record marker on the three-digit id.</summary>
        private static Marker RecordMarker(ImportModel model)
        {
            var marker = model.AddMarker(0);
            // Three "#" marks match the three-digit ids that start the record lines of the sources
            // below.
            marker.Filter = "###";
            marker.markerType = MarkerType.Record;
            return marker;
        }

        /// <summary>The rows the column editor shows of a UTF-8 CSV: New clicked, then the delimiter dialog and the editor, as the user does.</summary>
        private static List<string[]> PreviewUtf8Csv(Workbench bench, ImportWizardForm form)
        {
            form.Show();
            // Set after Show, as the user picks it on the shown form.
            Field<ComboBox>(form, "encodingComboBox_").SelectedValue = (int)EncodingEnum.UTF8;
            // New opens the delimiter dialog and then the column editor: each is clicked as the user does, after
            // the bench's tick, so that a message either of them shows is answered too.
            DataGridView grid = null;
            // Each dialog is clicked once. The handler runs on every tick while a dialog is open,
            // and a second click on the same dialog would act twice.
            var clicked = new HashSet<Form>();
            bench.Answer = DialogResult.None;
            // BeginInvoke queues each click to run in the dialog's own message loop after the
            // handler returns. The grid is captured before OK closes the editor, and any other
            // form, such as a message, gets Cancel until it closes.
            bench.OnDialog = dialog =>
            {
                if (dialog is DelimDefineForm delimiters && clicked.Add(dialog))
                    dialog.BeginInvoke((Action)(() => Field<Button>(delimiters, "buttonUpdateformat").PerformClick()));
                else if (dialog is EditModelColumnForm editor && clicked.Add(dialog))
                    dialog.BeginInvoke((Action)(() => { grid = Field<DataGridView>(editor, "dataGridView"); editor.DialogResult = DialogResult.OK; }));
                else if (!clicked.Contains(dialog))
                    dialog.DialogResult = DialogResult.Cancel;
            };
            // The grid is read once the click returns, by which time the editor has been answered.
            Field<Button>(form, "newButton_").PerformClick();
            bench.OnDialog = null;
            // Each grid row becomes a string array, with null cells read as "" and padding trimmed
            // from the end.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).TrimEnd()).ToArray()).ToList();
        }

        // The sheet import itself (ImportToExcel, RunParse) formats its progress text from resource strings whose
        // keys are hidden, so it stops there; these tests follow the parse as far as it gets.
        [Fact]
        public void FixedWidthMarkerFindsTheRecordLinesAndReadsTheirFields()
        {
            var report = WriteSource(".txt", "SALES REPORT\nID  NAME      AMOUNT\n001 Alpha        100\n002 Beta      200.50\nEND OF REPORT\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, report, SourceFileType.Fixed).importModel;
                    var marker = RecordMarker(model);
                    var name = model.AddFields(marker, 0, 4, 9);
                    var amount = model.AddFields(marker, 0, 13, 7);
                    amount.dataType = DataType.Numeric;

                    model.ReadMarkerRows(false);

                    // Row numbers count from 1, so the record lines are 3 and 4.
                    Assert.Equal(new[] { 3, 4 }, model.MarkerRowsDicByRow[marker.No]);
                    Assert.Equal(2, model.CountParsedRows);
                    // The first values come back trimmed: "Alpha" without its padding, and "100"
                    // as written in the file.
                    Assert.Equal("Alpha", model.GetFirstElement(name));
                    Assert.Equal("100", model.GetFirstElement(amount));
                }
                finally
                {
                    File.Delete(report);
                }
            }
        }

        [Fact]
        public void CheckForMissedCharactersWidensAFieldThatCutsAWord()
        {
            var report = WriteSource(".txt", "001 Alpha        100\n002 Beta      200.50\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, report, SourceFileType.Fixed).importModel;
                    var marker = RecordMarker(model);
                    // The name field starts inside "Alpha" (at "pha"): the check proposes start 4, length 5.
                    var name = model.AddFields(marker, 0, 6, 3);
                    // The editor's button opens the check as EditModelForm does; it stops at the first field that cuts a word.
                    var check = new CheckForMissedForm();
                    check.LoadBinary += (s, e) => { };
                    check.UpdateTextView += (s, e) => { };
                    Assert.True(check.Init(bench.Model, false, true, null));
                    check.InitForm(model);
                    check.Show();
                    // The check has run by the time Show returns, and the field now covers all of
                    // "Alpha", columns 4 to 8.
                    Assert.Equal("4 5", name.start + " " + name.length);
                    // Cancel takes the field back to where it was before the check.
                    Invoke(check, "cancelButton__Click");
                    Assert.Equal("6 3", name.start + " " + name.length);
                }
                finally
                {
                    File.Delete(report);
                }
            }
        }

        [Fact]
        public void AFieldSplitAgainOnItsOwnDelimiterReadsItsPartBeforeATrailingDelimiter()
        {
            // The field covers "Alpha;Beta;", 11 characters from column 4. Split on ";", it gives
            // "Alpha", "Beta" and an empty last part.
            var report = WriteSource(".txt", "001 Alpha;Beta;\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, report, SourceFileType.Fixed).importModel;
                    var marker = RecordMarker(model);
                    // The field's settings split it on ";" and keep its second part.
                    var second = model.AddFields(marker, 0, 4, 11);
                    second.delimiter = ";";
                    // The part number counts from 1, so 2 picks "Beta".
                    second.delimFieldNo = 2;

                    model.ReadMarkerRows(false);

                    Assert.Equal("Beta", model.GetFirstElement(second));
                }
                finally
                {
                    File.Delete(report);
                }
            }
        }

        [Fact]
        public void AmountsInBracketsOrWithATrailingMinusReadAsNegative()
        {
            // "(12.50)" sits at columns 4 to 10 and "7.25-" at columns 13 to 17, matching the two
            // fields below.
            var report = WriteSource(".txt", "001 (12.50)  7.25-\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, report, SourceFileType.Fixed).importModel;
                    var marker = RecordMarker(model);
                    var brackets = model.AddFields(marker, 0, 4, 7);
                    var trailing = model.AddFields(marker, 0, 13, 5);
                    brackets.dataType = trailing.dataType = DataType.Numeric;
                    // Both fields use a dot as the decimal mark, so "12.50" and "7.25" read as
                    // numbers.
                    brackets.decimalSeparator = trailing.decimalSeparator = DecimalSeparatorEnum.Dot;

                    model.ReadMarkerRows(false);

                    // Both the brackets and the trailing minus give a negative value.
                    Assert.Equal(-12.5, Utils.ToDouble(model.GetFirstElement(brackets)));
                    Assert.Equal(-7.25, Utils.ToDouble(model.GetFirstElement(trailing)));
                }
                finally
                {
                    File.Delete(report);
                }
            }
        }

        [Fact]
        public void AnExcludeMarkerDropsItsLinesFromTheRecords()
        {
            var report = WriteSource(".txt", "001 Alpha\n999 Total\n002 Beta\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, report, SourceFileType.Fixed).importModel;
                    var marker = RecordMarker(model);
                    model.AddFields(marker, 0, 4, 5);
                    var exclude = model.AddMarker(0);
                    exclude.Filter = "999";
                    exclude.markerType = MarkerType.Exclude;

                    model.ReadMarkerRows(false);

                    Assert.Equal(new[] { 1, 3 }, model.MarkerRowsDicByRow[marker.No]);
                    Assert.Equal(2, model.CountParsedRows);
                }
                finally
                {
                    File.Delete(report);
                }
            }
        }

        [Fact]
        public void CsvSourceIsSplitOnItsDelimiterKeepingQuotedCommas()
        {
            // The quoted "Paris, FR" holds a comma, and the ü in "Müller" takes two bytes in
            // UTF-8.
            var csv = WriteSource(".csv", "Name,City,Amount\nM\u00fcller,\"Paris, FR\",10\nBeta,Rome,20\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var form = OpenWizard(bench, csv, SourceFileType.Delimited);
                    var rows = PreviewUtf8Csv(bench, form);

                    // No missing-input message appears: the source, type and encoding set before
                    // New are enough.
                    Assert.DoesNotContain(bench.Dialogs, d => d.Contains(MessagesRes.BaseForm_You_missing_required_input));
                    Assert.Equal(EncodingEnum.UTF8, form.importModel.EncodingCustom);
                    // After the delimiter dialog's update, the model holds a comma delimiter.
                    Assert.Equal(DelimiterEnum.Comma.ToString(), form.importModel.Delimiter);
                    // The column editor shows the source split on the commas, quoted text kept whole, a grid row a line.
                    Assert.Equal(3, rows.Count);
                    Assert.Equal(new[] { "Name", "City", "Amount" }, rows[0]);
                    Assert.Equal(new[] { "M\u00fcller", "Paris, FR", "10" }, rows[1]);
                    // The line after a two-byte character starts where it starts in the file.
                    Assert.Equal(new[] { "Beta", "Rome", "20" }, rows[2]);
                    form.Close();
                }
                finally
                {
                    File.Delete(csv);
                }
            }
        }

        [Fact]
        public void AnExcelSourceThatCannotBeOpenedIsReportedWhenItsSheetsAreListed()
        {
            // The file is never written. OpenWizard still passes its own asserts, and a shown
            // message names the file.
            var missing = Path.Combine(Path.GetTempPath(), "addin-import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var bench = new Workbench("A\n1\n"))
            {
                OpenWizard(bench, missing, SourceFileType.Excel);

                Assert.Contains(bench.Dialogs, d => d.Contains(Path.GetFileName(missing)));
            }
        }

        [Fact]
        public void AnExcelSourceOfOneCellReadsAsOneRow()
        {
            // A CSV file is opened here as an Excel source, and its one cell "Alpha" is the only
            // row read.
            var book = WriteSource(".csv", "Alpha\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    // Read as the column editor reads its source.
                    var table = (System.Data.DataTable)OpenWizard(bench, book, SourceFileType.Excel).importModel.ReadSource();
                    // ReadSource returns an object, which for this source is a DataTable.
                    Assert.Equal(new[] { "Alpha" }, table.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])));
                }
                finally
                {
                    File.Delete(book);
                }
            }
        }

        [Fact]
        public void AnExcelSourceThatCannotBeOpenedReadsAsNoRowsAfterAnotherWasRead()
        {
            var book = WriteSource(".csv", "Name,Amount\nAlpha,10\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var form = OpenWizard(bench, book, SourceFileType.Excel);
                    // The first read is of the real file.
                    form.importModel.RowField = 1;
                    form.importModel.ReadSource();
                    // The source is changed to a file that is not there, and read again as the column editor reads it.
                    Field<TextBox>(form, "sourceTextBox_").Text = Path.ChangeExtension(book, ".missing.csv");
                    // The table comes back empty rather than holding the first file's rows.
                    var table = (System.Data.DataTable)form.importModel.ReadSource();
                    Assert.Equal(0, table.Rows.Count);
                }
                finally
                {
                    File.Delete(book);
                }
            }
        }

        [Fact]
        public void APdfSourceWithACharacterWidthIsConvertedWithTheWidthAsItsOwnArgument()
        {
            // The PDF's content doesn't matter: the converter below ignores it and only echoes its
            // arguments.
            var pdf = WriteSource(".pdf", "%PDF-1.4\n");
            // The converter is an outside program beside the add-in: this one writes each argument it gets as a line of its output file.
            var converter = Path.Combine(Path.GetDirectoryName(new Uri(typeof(LinesFile).Assembly.CodeBase).LocalPath), "tma2text.exe");
            // The script writes each argument on its own line into the path given as its fourth
            // argument, so the test relies on the output file being passed fourth.
            File.WriteAllText(converter, "#!/bin/sh\nfor a in \"$@\"; do echo \"$a\"; done > \"$4\"\n");
            // chmod makes the script runnable so it can be started as a program.
            System.Diagnostics.Process.Start("chmod", "+x \"" + converter + "\"").WaitForExit();
            using (var bench = new Workbench("A\n1\n"))
            {
                var model = OpenWizard(bench, pdf, SourceFileType.PDF).importModel;
                try
                {
                    // Setting the width is the step that converts the source here: the lines read
                    // next are the script's output.
                    model.PdfCharacterWidth = 7;
                    // Lines is read from index 1 to Count, and each argument is trimmed.
                    var arguments = Enumerable.Range(1, model.Lines.Count).Select(i => model.Lines[i].Trim()).ToList();
                    // The width comes as the argument after its flag, "7" on its own.
                    Assert.Equal("7", arguments[arguments.IndexOf("--CharacterWidth") + 1]);
                    Assert.Contains("--IncludeImageComments", arguments);
                }
                finally
                {
                    // The lines are unloaded first, then the source, the script and both converter
                    // output files are removed.
                    model.Lines.UnLoad();
                    File.Delete(pdf);
                    File.Delete(converter);
                    File.Delete(model.GetFileNameExtentionFile());
                    File.Delete(Path.ChangeExtension(model.GetFileNameExtentionFile(), ".txt"));
                }
            }
        }

        [Fact]
        public void FieldSettingsOnADelimitedSourceKeepANumericAndADateTimeFieldAcrossLoadOkAndCancel()
        {
            // One record line with three columns: Id, Date and Amount.
            var csv = WriteSource(".csv", "Id,Date,Amount\n1,2024-01-31,100\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, csv, SourceFileType.Delimited).importModel;
                    model.Delimiter = DelimiterEnum.Comma.ToString();
                    var marker = model.AddMarker(0);
                    marker.markerType = MarkerType.Record;
                    // Start and length are zero because on a delimited source a field is placed by
                    // its column, set just below and counted from 1.
                    var date = model.AddFields(marker, 0, 0, 0);
                    var amount = model.AddFields(marker, 0, 0, 0);
                    date.column = 2;
                    amount.column = 3;
                    date.dataType = DataType.DateTime;
                    amount.dataType = DataType.Numeric;
                    // Parsed once so the dialogs have rows to show.
                    model.ReadMarkerRows(false);

                    bench.Answer = DialogResult.None;
                    // OK and then Cancel are each pressed on both fields' dialogs, and neither may
                    // change a field's type.
                    foreach (var button in new[] { "okButton", "cancelButton" })
                    {
                        var shown = new List<string>();
                        for (int i = 0; i < 2; i++)
                        {
                            // Made and shown as the column editor's Settings button makes and shows it.
                            var settings = new FieldSettingsForm(model, i);
                            // The index picks the field in the order added: 0 is the date and 1
                            // the amount.
                            settings.Init(bench.Model, true, true);
                            shown.Add(Field<ComboBox>(settings, "fieldTypeComboBox").Text);
                            // The handler clicks the button only on this dialog and lets other
                            // forms pass.
                            bench.OnDialog = dialog => { if (dialog == settings) Field<Button>(settings, button).PerformClick(); };
                            using (var nw = new NativeWindowsChanges())
                                settings.ShowDialog(nw.xlMain);
                        }
                        // The combo shows each field's type, and the types are the same after the
                        // dialog closed.
                        Assert.Equal(new[] { "Date/Time", "Numeric" }, shown);
                        Assert.Equal(new DataType?[] { DataType.DateTime, DataType.Numeric }, new[] { date.dataType, amount.dataType });
                    }
                    bench.OnDialog = null;
                }
                finally
                {
                    File.Delete(csv);
                }
            }
        }

        [Fact]
        public void FieldSettingsCancelledAfterTheColumnIsChangedLeaveTheFieldAndTheTemplateUnchanged()
        {
            var csv = WriteSource(".csv", "Id,Date,Amount\n1,2024-01-31,100\n");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var model = OpenWizard(bench, csv, SourceFileType.Delimited).importModel;
                    model.Delimiter = DelimiterEnum.Comma.ToString();
                    var marker = model.AddMarker(0);
                    marker.markerType = MarkerType.Record;
                    var amount = model.AddFields(marker, 0, 0, 0);
                    // Column 3 of the source is Amount, and the field reads it as text.
                    amount.column = 3;
                    amount.dataType = DataType.Text;
                    model.ReadMarkerRows(false);
                    // Reset after setup, so only the dialog could set it again.
                    model.IsChanged = false;

                    // Made and shown as the column editor's Settings button makes and shows it; the column is changed,
                    // the preview follows it, and Cancel is pressed.
                    var settings = new FieldSettingsForm(model, 0);
                    settings.Init(bench.Model, true, true);
                    string preview = null;
                    bench.Answer = DialogResult.None;
                    bench.OnDialog = dialog =>
                    {
                        // Other forms are left alone.
                        if (dialog != settings) return;
                        preview = Field<TextBox>(settings, "firstElementValueOwnTextBox").Text;
                        // Changing the column updates the preview at once, so it is read again
                        // before Cancel.
                        Field<TextBox>(settings, "columnTextBox").Text = "1";
                        preview += "|" + Field<TextBox>(settings, "firstElementValueOwnTextBox").Text;
                        Field<Button>(settings, "cancelButton").PerformClick();
                    };
                    using (var nw = new NativeWindowsChanges())
                        settings.ShowDialog(nw.xlMain);
                    bench.OnDialog = null;

                    // The first record line is the header line: the preview reads column 3's text, then column 1's.
                    Assert.Equal("Amount|Id", preview);
                    // Cancel puts column 3 back, and the template is not marked as changed.
                    Assert.Equal(3, amount.column);
                    Assert.False(model.IsChanged);
                }
                finally
                {
                    File.Delete(csv);
                }
            }
        }

        [Fact]
        public void ImportStatisticsStaysOpenWithTheImportedSheetsCountsAndExportsThemToANewSheet()
        {
            var report = WriteSource(".txt", "001 Alpha  100\n002        250\n");
            using (var bench = new Workbench("Name,Amount\nAlpha,100\n,250\n"))
            {
                try
                {
                    var model = OpenWizard(bench, report, SourceFileType.Fixed).importModel;
                    var marker = RecordMarker(model);
                    // Text, number and date fields' checksums are formatted from hidden strings: plain string fields have none.
                    var name = model.AddFields(marker, 0, 4, 5);
                    var amount = model.AddFields(marker, 0, 11, 3);
                    name.Name = "Name";
                    amount.Name = "Amount";
                    name.dataType = amount.dataType = DataType.String;
                    // The bench's sheet holds the same values as the report: Alpha and 100, then
                    // an empty name and 250.
                    var imported = bench.Sheet;
                    var form = new ImportStatisticsForm(model, imported);
                    Assert.True(form.Init(bench.Model, false, true, null));

                    // Shown modal as the wizard shows it. Under Mono a modal dialog given a closing result ends its modal loop
                    // at the next window message: the bench looks at it on two ticks, the second after the loop has processed
                    // the messages since the first, and only then exports.
                    int looks = 0;
                    bool open = false;
                    List<string> grid = null;
                    bench.Answer = DialogResult.None;
                    bench.OnDialog = dialog =>
                    {
                        // The first tick only lets the modal loop run; the second look comes after
                        // it.
                        if (++looks < 2)
                            return;
                        open = form.Visible;
                        // The handler is unhooked first, so dialogs the export opens don't reach
                        // it again.
                        bench.OnDialog = null;
                        dialog.BeginInvoke((Action)(() =>
                        {
                            // Columns 0, 3, 4 and 7 of each row are read before the export, joined
                            // with commas.
                            grid = Field<DataGridView>(form, "data").Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", new[] { 0, 3, 4, 7 }.Select(i => r.Cells[i].Value))).ToList();
                            // Any message during the export is answered with Cancel.
                            bench.Answer = DialogResult.Cancel;
                            Field<Button>(form, "exportButton").PerformClick();
                        }));
                    };
                    using (var nw = new NativeWindowsChanges())
                        form.ShowDialog(nw.xlMain);
                    // The form was still open at the second look.
                    Assert.True(open);
                    Assert.Equal(new[] { "Name,1,0,1", "Amount,0,2,0" }, grid);
                    // The export adds a new sheet, which becomes the bench's sheet.
                    Assert.NotSame(imported, bench.Sheet);
                    // The grid's headers are hidden strings: the written sheet starts with its rows.
                    Assert.Equal(new[] { "Name,String,,1,0,0,0,1", "Amount,String,,0,2,0,0,0" }, Rows(bench.Sheet).Take(2).Select(r => string.Join(",", r.Take(8))));
                }
                finally
                {
                    File.Delete(report);
                }
            }
        }

        [Fact]
        public void Utf8CsvRowsAfterACharacterCutAtAReadBlocksEndStartWhereTheyStart()
        {
            // The reader reads 1024-byte blocks: the two-byte \u00d6 starts a row at byte 1023, the three-byte \u20ac sits at bytes 2046-2048.
            var text = "Name,Amount\n" + new string('a', 1007) + ",10\n\u00d6lmann,20\n" + new string('b', 1006) + ",30\nPr\u20acis,40\nBeta,50\n";
            // "Name,Amount\n" is 12 bytes and the a-row 1011, so Ö starts at byte 1023. The Ö row
            // is 11 bytes and the b-row 1010, putting "Pr" at bytes 2044 and 2045 with € right
            // after.
            var csv = WriteSource(".csv", text);
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var rows = PreviewUtf8Csv(bench, OpenWizard(bench, csv, SourceFileType.Delimited));
                    // Each grid row must equal its source line split on commas, so no row loses or
                    // gains bytes at a block end.
                    Assert.Equal(text.TrimEnd('\n').Split('\n').Select(line => line.Split(',')), rows);
                }
                finally
                {
                    File.Delete(csv);
                }
            }
        }

        [Fact]
        public void TemplateSavedByTheWizardOpensWithTheSameMarkersAndFields()
        {
            var report = WriteSource(".txt", "001 Alpha\n");
            // The template is written beside the source, under the same name with .xml.
            var template = Path.ChangeExtension(report, ".xml");
            using (var bench = new Workbench("A\n1\n"))
            {
                try
                {
                    var form = OpenWizard(bench, report, SourceFileType.Fixed);
                    var marker = RecordMarker(form.importModel);
                    form.importModel.AddFields(marker, 0, 4, 5).Name = "Name";
                    // The save path and description are typed into the wizard, as the user does.
                    Field<TextBox>(form, "fileNameTextBox_").Text = template;
                    Field<TextBox>(form, "descriptionTextBox_").Text = "Monthly sales";

                    Invoke(form, "SaveButton__Click");

                    // A fresh model, so everything asserted below comes from the saved file.
                    var opened = new ImportModel();
                    Assert.True(opened.OpenIWModel(template));
                    Assert.Equal("Monthly sales", opened.Description);
                    Assert.Equal(report, opened.SourceFile);
                    Assert.Equal(SourceFileType.Fixed, opened.SourceType);
                    Assert.Equal("###", opened.MarkerList.Single().Filter);
                    var field = opened.FieldList.Single();
                    // The field keeps its name, its marker number, start 4 and length 5.
                    Assert.Equal(new object[] { "Name", marker.No, 4, 5 }, new object[] { field.Name, field.markerNo, field.start, field.length });
                }
                finally
                {
                    File.Delete(report);
                    File.Delete(template);
                }
            }
        }
    }
}
