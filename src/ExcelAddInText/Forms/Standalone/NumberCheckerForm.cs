/*
 * Compares two numeric columns of the active sheet row by row and marks rows whose values differ
 * only by one swap of adjacent characters, or by one added or missing character. It then gathers
 * each kind of mark into its own result sheet. OnInit fills the two column pickers, and the Done
 * handler makes sure at least one check box is ticked before it calls TryRun. Run does all its
 * work on a copy of the active sheet. On that copy it adds a Helper column and a Check column,
 * fills Check from LevenshteinDistance and a test for each mark, and builds one sheet per mark
 * through pivot_.Make. It then removes the added columns and adds a comment and table formatting
 * to each result sheet. The constructor fixes the order of sheetNames_, and Run reads it by index:
 * [0] for spacing and [1] for transposed digits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Utils = TeamMateVSTO.Model.Utils;
namespace ExcelAddInText.Forms.Standalone
{
    public class NumberCheckerForm : BaseForm
    {
        #region Controls

        private System.ComponentModel.IContainer components;

        private TeamMateVSTO.Controls.OwnComboBox sourceCombobox;
        private System.Windows.Forms.Label label1;

        private TeamMateVSTO.Controls.OwnComboBox targetCombobox;
        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.CheckBox ignoreSpacingsCheckBox;
        private System.Windows.Forms.CheckBox markDigitTransposingsCheckBox;

        private System.Windows.Forms.Button doneButton;
        private System.Windows.Forms.Button cancelButton;
        private TeamMateVSTO.Controls.OwnTooltipLabel tooltipLabel;

        #endregion

        #region Constants

        private const string HelperColumnHeader = "Helper";
        /// <summary>
        /// Written into every data row (rows 2 through the last row) of the added Helper column;
        /// the header row gets HelperColumnHeader instead.
        /// </summary>
        private const string HelperColumnValue = "1";
        private const string CheckColumnHeader = "Check";
        /// <summary>
        /// Written into the Check column for rows judged to be a digit swap; it is also passed to
        /// pivot_.Make as the value to pick and doubles as that result sheet's name.
        /// </summary>
        private const string TransposingMark = "Transposed digits";
        /// <summary>
        /// Written into the Check column for rows whose values differ by one inserted or removed
        /// character; it also names the other result sheet.
        /// </summary>
        private const string SpacingMark = "Separator or spacing";

        #endregion

        #region Construction, destruction

        public NumberCheckerForm() : base(OwnerType.SAForm)
        {
            InitializeComponent();
            // The result sheets, named by the mark their rows carry: [0] spacing, [1] transposed digits.
            sheetNames_.AddRange(new[] { SpacingMark, TransposingMark });
        }
        #endregion

        //This function receives two strings and outputs the Levenshtein distance between them, which is the edit 
        //distance (number of changes) between one sting and another. The algorithm is derived from http://en.wikipedia.org/wiki/Levenshtein_distance
        //with changes to handle exchanges
        public int LevenshteinDistance(string src, string dest)
        {
            int[,] d; // Matrix
            int i, j, cost;
            char[] str1;
            char[] str2;

            #region Step 1
            // Create the matrix
            // With a 2 strings: the first one with 'n' characters = ValueFirstStringChar 
            // The second one with 'm' characters = ValueSecondStringChar
            // The matriz with be n+1 lines and m+1 columns

            if (src.Length == 0 )
            {
                // An empty side costs one insertion per character of the other side, so no matrix
                // is needed. A null argument is not handled and throws on .Length.
                return dest.Length;            
            }
            if (dest.Length == 0)
            {
                return src.Length;
            }

            
            // d[i, j] ends up holding the distance between the first i characters of src and the
            // first j characters of dest.
            d = new int[src.Length + 1, dest.Length + 1];
            #endregion

            #region Step 2, 3, 4 and 5
            //// Initial step

            // Now we get the char of the first string
            str1 = src.ToCharArray();

            // And we tokenize the second string
            str2 = dest.ToCharArray();

            // Turning i characters into an empty string takes i deletions, and the loop at the
            // next step covers j insertions from an empty string.
            for (i = 0; i <= str1.Length; i++)
            {
                d[i, 0] = i;
            }

            for (j = 0; j <= str2.Length; j++)
            {
                d[0, j] = j;
            }
            #endregion

            #region Step 6
            for (i = 1; i <= str1.Length; i++)
            {
                for (j = 1; j <= str2.Length; j++)
                {
                    if (str1[i - 1] == str2[j - 1])
                    {
                        cost = 0; //No change necessary!
                    }
                    else
                    {
                        cost = 1;
                    }

                    // Takes the cheapest of deletion, insertion and substitution. The check below
                    // adds a cost-1 swap of two adjacent characters. Example "12" vs "21": the
                    // three plain options all give 2, but d[0,0] + 1 gives 1, so one swap counts
                    // as a single edit.
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);

                    // Representing exchanges
                    if (i > 1 && j > 1 && str1[i - 1] == str2[j - 2] && str1[i - 2] == str2[j - 1])
                    {
                        d[i, j] = Math.Min(d[i, j], d[i - 2, j - 2] + cost);
                    }
                }
            }
            #endregion

            // The bottom-right cell covers both whole strings. It is always at least 1 when the
            // strings differ and 0 when they are equal.
            return d[str1.Length, str2.Length];

        }

        #region Button events
        private void doneButton__Click(object sender, EventArgs e)
        {
            // At least one of the two checks must be on, because a run with neither would write no
            // marks.
            bool checkBool = ignoreSpacingsCheckBox.Checked;
            if (!checkBool)
            {
                checkBool = markDigitTransposingsCheckBox.Checked;
            }

            if (!checkBool)
            {
                // The Done button's DialogResult is OK, so this resets the form's result to None
                // to keep the dialog open after the message.
                this.DialogResult = DialogResult.None;
                ViewsHelper.ShowMessage(MessagesRes.NumberChecker_PleaseSelect);
                return;
            }

            // Reached only when at least one check box is ticked.
            TryRun(null, true);
        }
        #endregion

        protected override bool OnInit()
        {
            try
            {
                // CountA over every cell counts the non-empty ones, so a count of zero means there
                // is nothing to compare and the form does not open.
                if (function_.CountA(ActiveSheet.Cells) == 0)
                {
                    ViewsHelper.ShowMessage(MessagesRes.GapsForm_Sorry_this_is_an_empty_sheet);
                    return false;
                }

                // Both pickers are bound to numeric columns only, so the values Run compares come
                // from columns of that type.
                BindingComboBox(sourceCombobox, DataTypeCombo.Numeric, null, false);
                BindingComboBox(targetCombobox, DataTypeCombo.Numeric, null, false);
            }
            catch (Exception e)
            {
                // Any failure while binding is logged with the workbook title and makes OnInit
                // report failure instead of throwing.
                EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title);
                return false;
            }
            return true;
        }

        public override void Run()
        {
            Worksheet sourceDataSheet, tempSheet;
            Worksheet LastSheet;
            Worksheet tableSheet;
            int rowCount;
            int colCount;
            int sourceColIndex;
            int targetColIndex;
            dynamic helperRange;
            CellValuesByColumn sourceCellValues;
            CellValuesByColumn targetCellValues;
            CellValuesByColumn resultCellValues;
            String decsep;
            String gcsep;
            int rowIndex;
            object sourceValue;
            object targetValue;
            String source, target;
            int levscore;
            char[] charray1;
            char[] charray2;
            bool inorderflag;
            int cocnt;
            String comtxt1;
            String comtxt2;
            
            #region Prepare source datasheet

            SetStep(MessagesRes.ProgressForm_Copying_Source, true);

            // Ezen csinálunk mindent
            sourceDataSheet = ActiveSheet;

            // Dolgozunk hátul a temporary sheeten
            tempSheet = BookHelper.CopySheet(sourceDataSheet, Utils.GetRndName());
            // The copy is also kept in the inherited temporySheet field, so the base form can
            // reach it beyond this method.
            temporySheet = tempSheet;

            // Cancel is checked between steps and inside the row loop, and each check returns
            // early and leaves the remaining steps undone.
            if (Cancel(false, true)) return;

            rowCount = SheetHelper.GetLastRowIndex(tempSheet);
            colCount = SheetHelper.GetLastColumnIndex(tempSheet);

            // The indexes are found by caption on the active sheet and then used as column numbers
            // on tempSheet.
            sourceColIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, sourceCombobox.SelectedItem, XlFindLookIn.xlValues);
            targetColIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, targetCombobox.SelectedItem, XlFindLookIn.xlValues);

            #endregion

            #region Helper column creating

            SetStep(MessagesRes.ProgressForm_Prepare, true);

            // The two new columns sit just right of the last used column: Helper at colCount + 1
            // and Check at colCount + 2.
            helperRange = tempSheet.Range[tempSheet.Cells[2, colCount + 1], tempSheet.Cells[rowCount, colCount + 1]];
            helperRange.Value2 = HelperColumnValue;

            ((Range)tempSheet.Cells[1, colCount + 2]).Value2 = CheckColumnHeader;
            ((Range)tempSheet.Cells[1, colCount + 1]).Value2 = HelperColumnHeader;

            // Each reader spans rows 1 to rowCount of one column, and it is read and written with
            // [row, 1] using sheet row numbers.
            sourceCellValues = new CellValuesByColumn(tempSheet.Range[tempSheet.Cells[1, sourceColIndex],
                              tempSheet.Cells[rowCount, sourceColIndex]]);
            targetCellValues = new CellValuesByColumn(tempSheet.Range[tempSheet.Cells[1, targetColIndex],
                            tempSheet.Cells[rowCount, targetColIndex]]);
            resultCellValues = new CellValuesByColumn(tempSheet.Range[tempSheet.Cells[1, colCount + 2],
                            tempSheet.Cells[rowCount, colCount + 2]]);

            // Get the decimal separator for the current culture
            decsep = Utils.CultureInfo.NumberFormat.NumberDecimalSeparator;

            // Get the group separator for the current culture
            gcsep = Utils.CultureInfo.NumberFormat.NumberGroupSeparator;
            #endregion

            #region comparison of source and target data
            // Row 1 holds the headers, so the comparison starts at row 2.
            for (rowIndex = 2; rowIndex <= rowCount; rowIndex++)
            {
                if (Cancel(false, true)) return;

                sourceValue = sourceCellValues[rowIndex, 1];
                targetValue = targetCellValues[rowIndex, 1];

                // A row is skipped unless both cells are numeric. The Check cell of a skipped row
                // stays empty, so the row lands on neither result sheet.
                if (!(Utils.IsNumeric(targetValue) & Utils.IsNumeric(sourceValue)))
                {
                    continue;
                }

                source = sourceValue.ToString();
                target = targetValue.ToString();

                // With "." as the decimal separator, "12.5" becomes "125". Any group separator is
                // then replaced by the decimal separator before the two strings are compared.
                source = source.Replace(decsep, "").Replace(gcsep, decsep);
                target = target.Replace(decsep, "").Replace(gcsep, decsep);

                // A score of 1 is the only case either test below acts on. Equal values score 0,
                // and larger differences score 2 or more and are not marked.
                levscore = LevenshteinDistance(source, target);

                if (markDigitTransposingsCheckBox.Checked)
                {
                    // With equal lengths, a distance of 1 means either one substitution or one
                    // adjacent swap. Comparing the sorted characters rules out the substitution.
                    if (levscore == 1 & source.Length == target.Length)
                    {
                        charray1 = source.ToCharArray();
                        charray2 = target.ToCharArray();
                        inorderflag = true;

                        Array.Sort(charray2);
                        // Example "1243" vs "1234": both sort to "1234", so the row is marked.
                        // With "1235" vs "1234", the sorted arrays differ at the last position and
                        // the row is not.
                        Array.Sort(charray1);

                        for (cocnt = 0; cocnt < charray1.Length; cocnt++)
                        {
                            if (charray1[cocnt] != charray2[cocnt])
                            {
                                inorderflag = false;
                                break;
                            }
                        }

                        if (inorderflag)
                        {
                            resultCellValues[rowIndex, 1] = TransposingMark;
                        }
                    }
                }

                if (ignoreSpacingsCheckBox.Checked)
                {
                    // A length gap of exactly 1 with distance 1 means one character was added or
                    // dropped, e.g. "1234" vs "124". This case and the swap case need different
                    // lengths, so a row never meets both.
                    if (levscore == 1 & Math.Abs(source.Length - target.Length) == 1)
                    {
                        resultCellValues[rowIndex, 1] = SpacingMark;
                    }
                }
            }

            // Called once after the loop, when every row has been processed.
            sourceCellValues.DisposeAllCollumn();
            targetCellValues.DisposeAllCollumn();
            resultCellValues.DisposeAllCollumn();
            #endregion

            if (Cancel(false, true)) return;

            #region Result sheets

            // Builds the transposed-digits sheet from the Check column at colCount + 2, selecting
            // TransposingMark. A null result is handled below as "no sheet".
            LastSheet = pivot_.Make(sheetNames_[1], rowCount, colCount + 2, CheckColumnHeader, TransposingMark, false);
            if (Cancel(false, true)) return;

            SheetHelper.ActivateFirstCell(tempSheet);

            // Builds the spacing sheet the same way, selecting SpacingMark.
            tableSheet = pivot_.Make(sheetNames_[0], rowCount, colCount + 2, CheckColumnHeader, SpacingMark, false);
            if (Cancel(false, true)) return;

            ((Range)tempSheet.Cells[1, colCount + 2]).EntireColumn.Delete();
            ((Range)tempSheet.Cells[1, colCount + 1]).EntireColumn.Delete();

            // Before this point the Check column is deleted ahead of the Helper column, so
            // deleting Check first leaves the Helper column still at colCount + 1. A null sheet
            // skips its whole finishing block.
            if (tableSheet != null)
            {
                rowCount = SheetHelper.GetLastRowIndex(tableSheet);
                colCount = SheetHelper.GetLastColumnIndex(tableSheet);
                // The last column is deleted before the one next to it, so index colCount - 1
                // still points at the intended column after the first delete.
                SheetHelper.ActivateFirstCell(tableSheet);

                ((Range)tableSheet.Cells[1, colCount]).EntireColumn.Delete();
                if (Cancel(false, true)) return;

                ((Range)tableSheet.Cells[1, colCount - 1]).EntireColumn.Delete();
                if (Cancel(false, true)) return;

                SetStep(MessagesRes.ProgressForm_Finalising, true);
                if (Cancel(false, true)) return;

                comtxt1 = String.Format(MessagesRes.NumberChecker_comment, sourceCombobox.SelectedItem, targetCombobox.SelectedItem);
                // The record count is the last used row minus the header row.
                comtxt1 = comtxt1 + String.Format("{0} - {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(tableSheet) - 1);
                SetToolComment(tableSheet, sourceDataSheet, MessagesRes.NumberCheckForm, comtxt1, true, null);

                SheetHelper.ActivateFirstCellAndFillTab(tableSheet, false);

                ConvertToTable(tableSheet, false, false, true);
            }

            // Finishes this sheet the same way as the spacing sheet: it removes the two rightmost
            // columns, adds the comment, and formats it as a table.
            if (LastSheet != null)
            {
                SetStep(MessagesRes.ProgressForm_Finalising, true);

                rowCount = SheetHelper.GetLastRowIndex(LastSheet);
                colCount = SheetHelper.GetLastColumnIndex(LastSheet);

                ((Range)LastSheet.Cells[1, colCount]).EntireColumn.Delete();
                if (Cancel(false, true)) return;

                ((Range)LastSheet.Cells[1, colCount - 1]).EntireColumn.Delete();
                if (Cancel(false, true)) return;

                comtxt2 = String.Format(MessagesRes.NumberChecker_comment, sourceCombobox.SelectedItem, targetCombobox.SelectedItem);
                comtxt2 = comtxt2 + String.Format("{0} - {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(LastSheet) - 1);
                SetToolComment(LastSheet, sourceDataSheet, MessagesRes.NumberCheckForm, comtxt2, true, null);

                ConvertToTable(LastSheet, false, false, true);
                
                SheetHelper.ActivateFirstCellAndFillTab(LastSheet, false);
            }

            #endregion

            // Only when neither mark produced a sheet does the user go back to the original sheet
            // and get a no-data message.
            if (tableSheet == null && LastSheet == null)
            {
                activeSourceSheet.Activate();
                ViewsHelper.ShowMessage(MessagesRes.NumberCheckForm_NoData);
            }
        }

        

        #region Misc

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, if one was created, before the base
            // form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Both check boxes start ticked, and both pickers are drop-down lists that require a
        /// selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumberCheckerForm));
            this.doneButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.markDigitTransposingsCheckBox = new System.Windows.Forms.CheckBox();
            this.ignoreSpacingsCheckBox = new System.Windows.Forms.CheckBox();
            this.targetCombobox = new TeamMateVSTO.Controls.OwnComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sourceCombobox = new TeamMateVSTO.Controls.OwnComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.SuspendLayout();
            // 
            // doneButton
            // 
            resources.ApplyResources(this.doneButton, "doneButton");
            this.doneButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.doneButton.Name = "doneButton";
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new System.EventHandler(this.doneButton__Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // markDigitTransposingsCheckBox
            // 
            this.markDigitTransposingsCheckBox.Checked = true;
            this.markDigitTransposingsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.markDigitTransposingsCheckBox, "markDigitTransposingsCheckBox");
            this.markDigitTransposingsCheckBox.Name = "markDigitTransposingsCheckBox";
            this.markDigitTransposingsCheckBox.UseVisualStyleBackColor = true;
            // 
            // ignoreSpacingsCheckBox
            // 
            this.ignoreSpacingsCheckBox.Checked = true;
            this.ignoreSpacingsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.ignoreSpacingsCheckBox, "ignoreSpacingsCheckBox");
            this.ignoreSpacingsCheckBox.Name = "ignoreSpacingsCheckBox";
            this.ignoreSpacingsCheckBox.UseVisualStyleBackColor = true;
            // 
            // targetCombobox
            // 
            resources.ApplyResources(this.targetCombobox, "targetCombobox");
            this.targetCombobox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.targetCombobox.CheckEnableStatus = true;
            this.targetCombobox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.targetCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetCombobox.EnableOnForm = true;
            this.targetCombobox.FormattingEnabled = true;
            this.targetCombobox.Name = "targetCombobox";
            this.targetCombobox.NeedApplyFilter = false;
            this.targetCombobox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.targetCombobox.VisibleOnForm = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sourceCombobox
            // 
            resources.ApplyResources(this.sourceCombobox, "sourceCombobox");
            this.sourceCombobox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.sourceCombobox.CheckEnableStatus = true;
            this.sourceCombobox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sourceCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sourceCombobox.EnableOnForm = true;
            this.sourceCombobox.FormattingEnabled = true;
            this.sourceCombobox.Name = "sourceCombobox";
            this.sourceCombobox.NeedApplyFilter = false;
            this.sourceCombobox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.sourceCombobox.VisibleOnForm = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tooltipLabel
            // 
            this.tooltipLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.tooltipLabel, "tooltipLabel");
            this.tooltipLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tooltipLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.Name = "tooltipLabel";
            this.tooltipLabel.TabStop = true;
            // 
            // NumberCheckerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.markDigitTransposingsCheckBox);
            this.Controls.Add(this.ignoreSpacingsCheckBox);
            this.Controls.Add(this.targetCombobox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sourceCombobox);
            this.Controls.Add(this.label1);
            this.Name = "NumberCheckerForm";

            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }

}
