/*
 * Maps a custom test's fields to the columns of its data source and grades that mapping. The
 * source is one of three kinds: an Excel worksheet, a CSV file, or an import-wizard model, which
 * is used when neither of the other two is selected. PrepareSheet opens a design or run dialog for
 * the source. AutoGenerateMatchingColumns matches fields to columns by name without any dialog.
 * UpdateColorPrepareButton grades the mapping as invalid, orange or valid through the prepare
 * button's colour. ReadColumnsCSVFile fills test.ColumnsWorksheet with typed CSV headers, and the
 * other methods read the columns from there.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using System.Windows.Forms; 
    using System.IO;
    using System.Data;
    using System.Text;
    using TeamMateVSTO.Controls;    
    using TeamMateVSTO.Forms.Common;
    using TeamMateVSTO.Forms.Standalone;  
    using TeamMateVSTO.Model;
    using TeamMateVSTO.Localization;  

    public partial class CurrentWorksheetTest : TestForm
    {
        #region private methods
        /// <summary>
        /// Picks a dialog by source kind and by design or run mode, runs it modally, and recolours
        /// the prepare button only when the user confirms and IsNeedUpdate is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PrepareSheet(CustomTestItem test_, bool IsDesignMode_, bool IsNeedUpdate)
        {
            // Declared as the interface so that every branch shares the Init, ShowDialog and
            // Release steps below.
            IPrepareSheetsForm form = null;

            // The selection comes from stored test values rather than from the controls' Checked
            // state; any value above zero counts as selected. If both values are positive, the
            // Excel branch wins because it is tested first.
            bool IsWorkbookCSVRecCurrentRadioButton = test.GetValue(currentWorkbookRadioButton).ToDouble() > 0;
            bool IsExcelRecCurrentRadioButton = test.GetValue(excelRadioButton).ToDouble() > 0;

            if (IsExcelRecCurrentRadioButton)
            {
                if (IsDesignMode_)
                {
                    form = new PrepareSheetsDesignerForm();
                }
                else
                {
                    form = new PrepareSheetsRunForm();
                }
            }
            else if (IsWorkbookCSVRecCurrentRadioButton)
            {
                // Columns are re-read before the dialog opens. The boolean result is ignored, so a
                // missing or unreadable file leaves the previous test.ColumnsWorksheet in place.
                ReadColumnsCSVFile();
                if (IsDesignMode_)
                {
                    form = new PrepareSheetsCVSDesignerForm();
                }
                else
                {
                    form = new PrepareSheetsCVSRunForm();
                }
            }
            else if (IsDesignMode_)
            {
                form = new PrepareSheetsIWDesignerForm();
            }
            else
            {
                form = new PrepareSheetsIWRunForm();
            }

            form.Init(module_, test_);
            form.Init(model_, true);
            // A cancelled dialog leaves the button colour untouched.
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (IsNeedUpdate)
                {
                    UpdateColorPrepareButton();
                }
            }
            // Released whatever the dialog result was.
            Utils.Release(ref form);
        }
        /// <summary>
        /// Maps every field to a source column by exact name, stores the list in test.FieldItems2,
        /// and returns true only if every field found a match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool AutoGenerateMatchingColumns()
        {
            // Starts true; any unmatched field turns it false, but the loop still maps the
            // remaining fields.
            bool result = true;
            bool IsWorkbookCSVRecCurrentRadioButton = test.GetValue(currentWorkbookRadioButton).ToDouble() > 0;
            bool IsExcelRecCurrentRadioButton = test.GetValue(excelRadioButton).ToDouble() > 0;

            if (!(IsExcelRecCurrentRadioButton || IsWorkbookCSVRecCurrentRadioButton))
            {
                importModel.Init(model_, this);
                // If the model cannot be opened, the method returns false and leaves FieldItems2
                // unchanged.
                if (importModel.OpenIWModel(test, true))
                {
                    var fields = importModel.GetFieldList();
                    var list = module_.GetFieldItemsSMWithoutRecordID(test, null);
                    foreach (var item in list)
                    {
                        // Matching is by the == string comparison, and the first field with the
                        // name wins when names repeat.
                        Fields f = fields.FirstOrDefault(a => a.Name == item.Name);
                        if (f != null)
                        {
                            item.ColumnName = f.Name;
                            item.ColumnIndex = importModel.GetColumn(f);
                        }
                        else
                        {
                            // An unmatched item keeps whatever ColumnName and ColumnIndex it
                            // already had; the worksheet path below resets these instead.
                            result = false;
                        }
                    }
                    test.FieldItems2 = list;
                    return result;
                }
                else
                {
                    return false;
                }
            }

            if (IsExcelRecCurrentRadioButton)
            {
                // Excel columns are fetched again from the hidden workbook so the match uses the
                // current sheet.
                test.ColumnsWorksheet = _hiddenWorkbook.GetColumns(true);
            }
            else if (IsWorkbookCSVRecCurrentRadioButton)
            {
                // The result is ignored; on failure the previously stored columns are matched.
                ReadColumnsCSVFile();
            }

            var headers = test.ColumnsWorksheet;
            var items = module_.GetFieldItemsSMWithoutRecordID(test, null);
            foreach (var item in items)
            {
                CustomColumn header = headers.FirstOrDefault(a => a.Name == item.Name);
                // A Text field accepts a column of any type; every other field also needs the same
                // Type2. For example, a Numeric field named Amount is rejected if the CSV column
                // Amount was inferred as Text.
                if (header != null && (header.Type2 == item.Type2 || item.Type2 == DataTypeTest.Text))
                {
                    item.ColumnName = header.ColumnName;
                    item.ColumnIndex = header.ColumnIndex;
                }
                else
                {
                    // Empty name and -1 reset any earlier mapping, so an unmatched field never
                    // points at a stale column.
                    item.ColumnName = string.Empty;
                    item.ColumnIndex = -1;
                    result = false;
                }
            }
            // Stored even when result is false, so partial mappings are kept.
            test.FieldItems2 = items;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PrepareButtonTOnClick(object sender, EventArgs eventArgs)
        {
            // Always asks for a recolour, so the button reflects the result of a confirmed dialog.
            PrepareSheet(this.test, this.module_.IsDesignMode, true);
        }
        /// <summary>
        /// Colours the prepare button from the current field mapping. In run mode it also refreshes
        /// status, the preview button and listeners, and it clears the columns when the mapping
        /// ends up invalid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateColorPrepareButton(bool needUpdateSource = true)
        {
            // Reassigns the shared progress_ field; it is disposed when the using block ends.
            using (progress_ = new ProgressFactory(model_, false, true))
            {
                progress_.SetStep(MessagesRes.Preparing, this);
                List<CustomColumn> list = module_.GetFieldItemsSMWithoutRecordID(test, null);
                // A local flag only: it gates the grading below and does not change the button's
                // Enabled property.
                bool Enabled = true;
                if (list.Count == 0)
                {
                    PrepareButton_T.BackColor = OwnColors.InvalidValue;
                    Enabled = false;
                }
                if (!module_.IsDesignMode)
                { 
                    // In run mode, a list with no item whose RecordID is false is treated like an
                    // empty list.
                    if (list.Count(a => !a.RecordID) == 0)
                    {
                        PrepareButton_T.CustomBackColor = OwnColors.InvalidValue;
                        Enabled = false;
                    }
                }
                if (module_.IsDesignMode)
                {
                    if (list.Count == 0)
                    {
                        PrepareButton_T.CustomBackColor = OwnColors.InvalidValue;
                    }
                    else
                    {
                        PrepareButton_T.CustomBackColor = OwnColors.ValidValue;
                    }
                }
                if (Enabled)
                {
                    // The CSV and import-wizard sources share one grading. These checks read the
                    // controls' Checked state, unlike PrepareSheet, which reads test values.
                    if (CSVRadioButton_T.Checked || importWizardRadioButton.Checked)
                    {
                        bool isRequired = false;
                        bool isOptional = false;
                        if (module_.IsDesignMode)
                        {
                            if (list.Count == 0)
                            {
                                PrepareButton_T.CustomBackColor = OwnColors.InvalidValue;
                            }
                            else
                            {
                                PrepareButton_T.CustomBackColor = OwnColors.ValidValue;
                            }
                        }
                        else
                        {
                            // isOptional marks a blocking problem: a required field that is
                            // unmapped, or, for CSV, a mapped Date or Time field with no mask.
                            // isRequired marks an unmapped non-required field. For example, with
                            // three fields and one optional field unmapped, the button turns
                            // orange; with all three optional fields unmapped, ColumnNotSetCount
                            // is 3, which equals the list count, so the button turns red.
                            int ColumnNotSetCount = 0;
                            foreach (CustomColumn item in list)
                            {
                                bool IsSetColumn = !string.IsNullOrEmpty(item.ColumnName);
                                if (importWizardRadioButton.Checked)
                                {
                                    // For the import wizard, a field counts as mapped only when
                                    // its index is positive, so an index of 0 counts as unmapped.
                                    IsSetColumn = item.ColumnIndex > 0;
                                }
                                if (!IsSetColumn && item.Required)
                                {
                                    isOptional = true;
                                    // Stops at the first blocking problem, because the result is
                                    // red regardless of the remaining items.
                                    break;
                                }
                                if (CSVRadioButton_T.Checked)
                                {
                                    if (item.Type2 == DataTypeTest.Date || item.Type2 == DataTypeTest.Time)
                                    {
                                        if (IsSetColumn && string.IsNullOrEmpty(item.Mask))
                                        {
                                            isOptional = true;
                                            break;
                                        }
                                    }
                                }
                                if (!IsSetColumn && !item.Required)
                                {
                                    isRequired = true;
                                    ColumnNotSetCount++;
                                }
                            }
                            // Red also covers the case where nothing is mapped at all, even when
                            // every field is optional.
                            if (isOptional || ColumnNotSetCount == list.Count)
                            {
                                PrepareButton_T.CustomBackColor = OwnColors.InvalidValue;
                            }
                            else if (isRequired)
                            {
                                PrepareButton_T.CustomBackColor = OwnColors.Orange;
                            }
                            else
                            {
                                PrepareButton_T.CustomBackColor = OwnColors.ValidValue;
                            }
                        }
                    } 
                    else if (excelRadioButton.Checked)
                    {
                        // The Excel branch writes BackColor, while the CSV and import-wizard
                        // branches write CustomBackColor.
                        if (module_.IsDesignMode)
                        {
                            if (list.Count == 0)
                            {
                                PrepareButton_T.BackColor = OwnColors.InvalidValue;
                            }
                            else
                            {
                                PrepareButton_T.BackColor = OwnColors.ValidValue;
                            }
                        }
                        else
                        {
                            bool isRequired = false;
                            bool isOptional = false;
                            int ColumnNotSetCount = 0;
                            foreach (var item in list) 
                            {
                                // A field counts as mapped when its ColumnName equals the name of
                                // at least one current worksheet column.
                                bool IsColumns = test.ColumnsWorksheet.Count(a => a.ColumnName == item.ColumnName) > 0;
                                if (!IsColumns && item.Required)
                                {
                                    isOptional = true;
                                    break;
                                }
                                if (!IsColumns && !item.Required) 
                                {
                                    isRequired = true;
                                    ColumnNotSetCount++;
                                }                                    
                            }
                            if (isOptional || ColumnNotSetCount == list.Count)
                            {
                                PrepareButton_T.BackColor = OwnColors.InvalidValue;
                            }
                            else if (isRequired)
                            {
                                PrepareButton_T.BackColor = OwnColors.Orange;
                            }
                            else
                            {
                                PrepareButton_T.BackColor = OwnColors.ValidValue;
                            }
                        } 
                    }
                }
                if (!module_.IsDesignMode)
                {
                    // The status and preview refresh runs only in run mode. Preview is enabled
                    // only while the file-name box is not marked invalid.
                    UpdateStatusPrepareButton();
                    if (CSVRadioButton_T.Checked)
                    {
                        SetEnabled(PreviewButton_T, FilenameTextBox_T.BackColor != OwnColors.InvalidValue);
                    }
                    if (needUpdateSource)
                    {
                        // SourceChanged is raised only when it has a subscriber, the module is
                        // loaded and the form is Inited. Passing false for needUpdateSource
                        // recolours the button without notifying anyone.
                        if (SourceChanged != null && module_.IsLoaded && Inited)
                        {
                            SourceChanged(this, null);
                        }
                    }
                }
                // Clears the columns when BackColor shows invalid or when the button is disabled.
                if (PrepareButton_T.BackColor == OwnColors.InvalidValue || !PrepareButton_T.Enabled)
                {
                    ClearColumns();
                }
            }
        }

        /// <summary>
        /// Reads the CSV named by the file-name box into test.ColumnsWorksheet. The first line
        /// becomes the headers, and each column gets a type and mask inferred from the data rows.
        /// Returns false on a missing file or any exception, and in those cases ColumnsWorksheet is
        /// not touched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ReadColumnsCSVFile()
        {
            using (progress_ = new ProgressFactory(model_, true, true))
            {
                try
                {
                    progress_.SetStep(MessagesRes.QuickVisualizerForm_Step_GettingColumnTypes, this);

                    DelimitedSetting setting = GetDelimitedSetting(); 
                    Encoding encoding = Utils.GetEncoding(setting.Encoding);
                    string filenameCsv = test.GetValue(FilenameTextBox_T);
                    if (File.Exists(filenameCsv))
                    {
                        // Grows by one slot per line. Each slot holds the List<string> produced by
                        // SplitCsv, and slot 0 holds the header line.
                        object[] dataCSV = new object[1];
                        using (StreamReader streamReader = new StreamReader(filenameCsv, encoding))
                        {
                            int row = 0;
                            string delimiter = _delimiters[setting.Delimiter];
                            string textQualifier = _textQualifiers[setting.Qualifier];
                            while (true)
                            {
                                string str = streamReader.ReadLine();
                                if (str == null) break;
                                row++;
                                if (row > 1)
                                {
                                    Array.Resize(ref dataCSV, row);
                                }
                                dataCSV[row - 1] = Utils.SplitCsv(str, delimiter, textQualifier);
                                // The check runs after the line is stored, so at most the header
                                // plus MaxRows data rows are kept.
                                if (row > AddInModel.MaxRows) break;
                            }
                            streamReader.Close();
                        }
                        DataTypeTest typeColumn = DataTypeTest.Text;
                        List<CustomColumn> headers = new List<CustomColumn>();
                        int columnIndex = 0;
                        // An empty file leaves slot 0 null, so the foreach throws and the catch
                        // returns false.
                        foreach (string cell in (List<string>)dataCSV[0])
                        {
                            string name = cell;
                            int count = 1;
                            // Duplicate header names are renamed with Locale.ColumnX, the original
                            // text and a counter starting at 1. The counter increases until the
                            // name is unique; for example, a second header A is formatted with A
                            // and 1.
                            while (headers.Count(header => header.Name == name) > 0)
                            {
                                name = string.Format(Locale.ColumnX, cell, count++);
                            }
                            headers.Add(new CustomColumn() { Name = name, ColumnName = name, ColumnIndex = columnIndex++, Type2 = typeColumn });
                        }
                        string mainSep, otherSep;
                        // With the Comma setting, a comma is the decimal mark and a period is a
                        // group mark; otherwise the roles are swapped. For example, 1.234,5 loses
                        // its periods to become 1234,5, and the comma then becomes the culture's
                        // decimal separator before parsing.
                        if (setting.Separator == SeparatorEnum.Comma)
                        {
                            mainSep = ",";
                            otherSep = ".";
                        }
                        else
                        {
                            mainSep = ".";
                            otherSep = ",";
                        }
                        for (int index = 0; index < headers.Count; index++)
                        {
                            double Cells = 0;
                            double blanks = 0;
                            double numbers = 0;                            
                            List<string> fixDatesForm = new List<string>();
                            // Collects this column's values from the data rows. It stops at the
                            // first row too short to reach this column, so later rows are ignored
                            // for this column even if they are long enough.
                            for (int rows = 1; rows < dataCSV.Length; rows++)
                            {
                                List<string> dataH = (List<string>)dataCSV[rows];
                                if (dataH.Count <= index)
                                {
                                    break;
                                }
                                string tmpStr = dataH[index];
                                Cells++;
                                fixDatesForm.Add(tmpStr);
                            }
                            typeColumn = DataTypeTest.Text;
                            // One suggested date mask gives a Date column with that mask. Several
                            // give a Date column with an empty mask, which
                            // UpdateColorPrepareButton treats as blocking once the column is
                            // mapped. None leads to the time check and then the numeric count.
                            List<FullFixDateFormat> strs = FixDatesForm.GetSuggestListMasksFromList(fixDatesForm);
                            if (strs.Count == 0)
                            {
                                headers[index].Mask = FixDatesForm.GetTimeMask(fixDatesForm);
                                if (!string.IsNullOrEmpty(headers[index].Mask))
                                {
                                    typeColumn = DataTypeTest.Time;
                                }
                                else
                                {
                                    foreach (string str in fixDatesForm)
                                    {
                                        // Blanks are counted after group marks are removed, so a
                                        // value made only of group marks also counts as blank.
                                        string tmpStr = str.Replace(otherSep, string.Empty);
                                        if (string.IsNullOrEmpty(tmpStr))
                                        {
                                            blanks++;
                                            continue;
                                        }
                                        tmpStr = tmpStr.Replace(mainSep, Utils.CultureInfo.NumberFormat.NumberDecimalSeparator);
                                        if (Utils.IsDouble(tmpStr))
                                        {
                                            numbers++;
                                        }
                                    }
                                }
                            }
                            else if (strs.Count == 1)
                            {
                                headers[index].Mask = strs[0].Mask;
                                typeColumn = DataTypeTest.Date;
                            }
                            else
                            {
                                headers[index].Mask = "";
                                typeColumn = DataTypeTest.Date;
                            }
                            // The column is Numeric only when every non-blank value parses as a
                            // double. For example, 10 cells with 2 blanks and 8 numbers give 8/8 =
                            // 1. An all-blank column gives 0/0, which is NaN, so it stays Text.
                            // Date and Time columns leave numbers at 0, so they keep their type.
                            if (numbers / (Cells - blanks) == 1)
                            {
                                typeColumn = DataTypeTest.Numeric;
                            }
                            headers[index].Type2 = typeColumn;
                        }
                        // Only a full successful read replaces the stored columns.
                        test.ColumnsWorksheet = headers;
                        return true;
                    }
                    return false;
                }
                catch (Exception)
                {
                    // Any exception during reading or type inference ends in false and leaves the
                    // previous columns in place.
                    return false;
                }
            }            
        }
        #endregion        
    }
}
