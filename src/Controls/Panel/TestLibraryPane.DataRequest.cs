/*
 * Builds an Excel data request sheet from the starred test library items. The user first fills
 * wildcard replacements, then picks a new or the current workbook. A fixed heading, column titles
 * and an italic guidance row are written. Data requirements from all starred items are merged by
 * report name and period, and one row per merged report is written below the guidance row. The
 * rows become a styled table, and a header is added after the progress display closes.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    [ComVisible(true)]

    [ProgId("TeamMateVSTO.Controls.Panel.TestLibraryPane")]
    public partial class TestLibraryPane : UserControl
    {
        #region Data Events
        private void DataReqButton__Click(object sender, EventArgs e)
        {

            // Overwritten by the button dialog below; -1 is that dialog's cancel result.
            int result = -1; 

            // Only items with Star equal to 1 take part; the same filter is applied again when the
            // requirements are merged.
            var lib = testLibrary.TestLibraryItems.Where(x => x.Star == 1).ToList();
            var formReplace = new ReplaceWildcardsForm(lib,false);
            //Prompt the templates with WildCards
            if (formReplace.Init(BaseForm.model_, true, true, null))
            {
                // Cancelling the wildcard dialog stops the request before any workbook or sheet is
                // touched. If Init returns false, no dialog is shown and the form's replacements
                // are used as they are.
                if (formReplace.ShowDialog() != DialogResult.OK) return;
            }
            // Kept in the pane's wildcardReplacements field whether or not the dialog was shown.
            wildcardReplacements = formReplace.DicReplace;

            result = CustomButtonsDialogForm.ShowCustomButtonsDialog(MessagesRes.TestLibraryPane_create_the_data_request, MessagesRes.ImportWizard_Warning, new List<string> { MessagesRes.TestLibraryPane_New_workbook,MessagesRes.TestLibraryPane_Current_workbook}, this.Parent);
            // -1 means no button was chosen, so nothing is created.
            if (result == -1)
                return;

            //Prepare the book to put the DRs
            Microsoft.Office.Interop.Excel.Worksheet sheet;
            // Button indexes follow the list order: 0 is New workbook, 1 is Current workbook.
            if (result == 0)
            {
                Microsoft.Office.Interop.Excel.Workbook book;

                book = BaseForm.model_.ExcelApplication.Workbooks.Add();
                book.Activate();

                while (book.Worksheets.Count > 1) book.Worksheets[2].Delete();
                sheet = book.Worksheets[1] as Worksheet;
            }
            else
                sheet = BookHelper.AddWorksheet(BaseForm.model_.ExcelApplication);

            // The Excel changes scope stays open until after the header and the final deletions
            // below.
            using (var modu = new ExcelChanges(BaseForm.model_.ExcelApplication))
            {
                using (var progress = new TeamMateVSTO.Forms.Common.ProgressFactory(BaseForm.model_, false, true))
                {
                    // The progress display is disposed at the end of its block, before the header
                    // is added.
                    progress.SetStep(MessagesRes.Preparing, progress.caller, true);


                    //Create header
                    BookHelper.SetSheetName(sheet, BaseForm.model_, MessagesRes.TestLibraryPane_SheetNameDataReq, null);

                    #region Star3 cellLayOut
                    // Rows 1 to 3 hold the heading. Row 5 holds the column titles, and row 6 holds
                    // guidance text for each column.
                    sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, 8]].MergeCells = true;
                    sheet.Cells[2, 1].Value2 = MessagesRes.TestLibraryPane_Please_find;
                    sheet.Cells[3, 1].Value2 = MessagesRes.TestLibraryPane_Message; ;
                    sheet.Range[sheet.Cells[3, 1], sheet.Cells[3, 8]].MergeCells = true;
                    sheet.Cells[3, 1].Font.Bold = true;

                    sheet.Cells[5, 1].Value = MessagesRes.TestLibraryPane_Column1;


                    sheet.Cells[5, 2].Value = MessagesRes.TestLibraryPane_Column2;
                    sheet.Cells[5, 3].Value = MessagesRes.TestLibraryPane_Column3;
                    sheet.Cells[5, 4].Value = MessagesRes.TestLibraryPane_Column4;
                    sheet.Cells[5, 5].Value = MessagesRes.TestLibraryPane_Column5;
                    sheet.Cells[5, 6].Value = MessagesRes.TestLibraryPane_Column6;
                    sheet.Cells[5, 7].Value = MessagesRes.TestLibraryPane_Column7;
                    sheet.Cells[5, 8].Value = MessagesRes.TestLibraryPane_Column8;


                    // The numbering column gets no guidance text.
                    sheet.Cells[6, 1].Value = "";
                    sheet.Cells[6, 2].Value = MessagesRes.TestLibraryPane_Enter_the_name;
                    sheet.Cells[6, 3].Value = MessagesRes.TestLibraryPane_Comment2;
                    sheet.Cells[6, 4].Value = MessagesRes.TestLibraryPane_Comment3;
                    sheet.Cells[6, 5].Value = MessagesRes.TestLibraryPane_Comment4;
                    sheet.Cells[6, 6].Value = MessagesRes.TestLibraryPane_Comment5;
                    sheet.Cells[6, 7].Value = MessagesRes.TestLibraryPane_Comment6;
                    sheet.Cells[6, 8].Value = MessagesRes.TestLibraryPane_Comment7;



                    sheet.Columns[1].ColumnWidth = 6;
                    sheet.Columns[2].ColumnWidth = 23;
                    sheet.Columns[3].ColumnWidth = 28;
                    sheet.Columns[4].ColumnWidth = 22;
                    sheet.Columns[5].ColumnWidth = 22;
                    sheet.Columns[6].ColumnWidth = 24;
                    sheet.Columns[7].ColumnWidth = 18;
                    sheet.Columns[8].ColumnWidth = 24;

                    // Font colour and italics mark row 6 as guidance rather than data.
                    sheet.Range[sheet.Cells[6, 1], sheet.Cells[6, 8]].Font.Color = -4165632;
                    sheet.Range[sheet.Cells[6, 1], sheet.Cells[6, 8]].Font.Italic = true;
                    #endregion

                    // Maps the key "ReportName PeriodCovered" to one merged requirement, so a
                    // report asked for by several starred items appears once per period.
                    Dictionary<string, TestDataRequirementsItem> repeated = new Dictionary<string, TestDataRequirementsItem>();

                    foreach (var ttdr in testLibrary.TestLibraryItems.Where(x => x.Star == 1))
                    {
                        // Items without data requirements add nothing.
                        if (ttdr.DataRequirements != null)
                        {
                            foreach (var dr in ttdr.DataRequirements)
                            {
                                //search repeated
                                var key = string.Format("{0} {1}", dr.ReportName, dr.PeriodCovered);

                                if (!repeated.ContainsKey(key))
                                {
                                    //new
                                    repeated.Add(key, new TestDataRequirementsItem() { Fields = new List<TestField>() });
                                    // Name, description and period come from the first occurrence
                                    // of the key. Later occurrences only contribute fields.
                                    var rep = repeated[key];
                                    rep.ReportName = dr.ReportName;
                                    rep.ReportDescription = dr.ReportDescription;
                                    rep.PeriodCovered = dr.PeriodCovered;


                                    foreach (var field in dr.Fields)
                                    {
                                        // Fields are copied into new objects, so raising Required
                                        // during the merge changes the copies and not the library
                                        // items.
                                        rep.Fields.Add(new TestField() {
                                            Name = field.Name,
                                            Required = field.Required,
                                        });
                                    }
                                }
                                else
                                {

                                    // Merges this occurrence's fields into the existing entry.
                                    // Example: an entry holding Amount (not required) met again
                                    // with Amount (required) and Date (not required) ends with
                                    // Amount required and Date added as not required.
                                    TestDataRequirementsItem dr1 = repeated[key];

                                    foreach (var field in dr.Fields)
                                    {
                                        TestField dr2 = null;

                                        // Linear search for a field with the same name, compared
                                        // with ==, which is case-sensitive.
                                        foreach (var field2 in dr1.Fields)
                                        {
                                            if(field.Name == field2.Name)
                                            {
                                                dr2 = field2;
                                                break;
                                            }
                                        }
                                        
                                        if(dr2 != null)
                                        {
                                            // Required is only ever raised, never cleared, so a
                                            // merged field is required if any occurrence requires
                                            // it.
                                            if (field.Required)
                                                dr2.Required = true;
                                            continue;

                                        }
                                        dr1.Fields.Add(new TestField()
                                        {
                                            Name = field.Name,
                                            Required = field.Required,
                                        });
                                    }
                                }
                            }
                        }
                    }
                    //populate file
                    int i = 0;

                    // Data starts at row 7, right after the guidance row; i counts written rows
                    // and supplies the 1-based number.
                    foreach (var ci in repeated)
                    {
                        //Add enum
                        sheet.Cells[7 + i, 1].Value = (i + 1);

                        //Add report Name
                        sheet.Cells[7 + i, 2].Value = ReplaceWildcardsForm(ci.Value.ReportName);

                        //Add description
                        sheet.Cells[7 + i, 3].Value = ReplaceWildcardsForm(ci.Value.ReportDescription);

                        //Add Compulsory field
                        sheet.Cells[7 + i, 4].Value = ReplaceWildcardsForm(ci.Value.RequiredField2);

                        //Add Desired field
                        sheet.Cells[7 + i, 5].Value = ReplaceWildcardsForm(ci.Value.DesiredFields2);

                        //Add period
                        sheet.Cells[7 + i, 6].Value = ReplaceWildcardsForm(ci.Value.PeriodCovered);

                        i++;

                    }

                    // After the loop, the last data row is 6 + i. For example, three merged
                    // reports fill rows 7 to 9, and 6 + 3 = 9. With no reports, the range covers
                    // only rows 5 and 6.
                    sheet.Range[sheet.Cells[5, 1], sheet.Cells[6 + i, 8]].WrapText = true;
                    sheet.Range[sheet.Cells[5, 1], sheet.Cells[6 + i, 8]].VerticalAlignment = XlVAlign.xlVAlignTop;

                    // The table spans the title row through the last data row, so the guidance row
                    // becomes its first body row.
                    var listObject1 = sheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, sheet.Range[sheet.Cells[5, 1], sheet.Cells[6 + i, 8]]);

                    listObject1.TableStyle = "TableStyleMedium2";
                    // Row 2 across columns 1 to 8 is merged, wrapped and autofitted.
                    BaseForm.model_.GeneralButtonsHelper.MergeWrapAutofit(sheet.Range[sheet.Cells[2, 1], sheet.Cells[2, 8]]);

                }

                // Runs after the progress scope has closed but still inside the Excel changes
                // scope.
                SheetHelper.AddHeader(sheet, BaseForm.model_, MessagesRes.TestLibraryPane_Audit_data_request, DateTime.Now, "", "", false);
                // Runs after AddHeader, so this row number refers to the sheet as it stands once
                // the header is in place.
                sheet.Rows[34].Delete();
                // Removes column 7 in rows 1 to 5 only. The cells to their right move left, and
                // rows below row 5 keep their columns.
                sheet.Range[sheet.Cells[1, 7], sheet.Cells[5, 7]].Delete(XlDeleteShiftDirection.xlShiftToLeft);
            }


        }
        #endregion

    }
}
