using System;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TypeSourceEnum = TeamMateVSTO.SuperModules.Model.TypeSourceEnum;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TeamMateVSTO.Model.TestForm
    {
        #region Functions

        #region Execute

        public void PrepareCSVRun()
        {
            test.SourceData.FileNameSource = Utils.ToString(test.GetValue(FilenameTextBox_T));
            test.SourceData.TypeSource = TypeSourceEnum.CVS;

            module_.GetDestinationData(test).Workbook = module_.ResultWorkbook;
            if (module_.processingMethodIsExcel)
            {
                module_.ResultWorkbook.Activate();
                var wsl = (Worksheet)module_.ResultWorkbook.Worksheets.Add(Missing.Value, module_.ResultWorkbook.Worksheets[module_.ResultWorkbook.Worksheets.Count]);
                wsl.Range[""].NumberFormat = "";
                wsl.Name = test.GetTableName();
                module_.GetDestinationData(test).SetWorksheet(wsl);
            }
            module_.GetDestinationData(test).TypeSource = module_.processingMethodIsExcel
                ? TypeSourceEnum.Excel
                : TypeSourceEnum.Database;

            module_.GetDestinationData(test).TableName = test.GetTableName();

            var messageTitle = "";
            var messageComplete = MessagesRes.SourceCSVTest_FinishingDB;
            if (module_.processingMethodIsExcel)
            {
                messageTitle = MessagesRes.SourceCSVTest_WritingExcel;
                messageComplete = MessagesRes.SourceCSVTest_FinishingExcel;
            }
            else
                messageTitle = MessagesRes.SourceCSVTest_WritingDB;

            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel && test.SourceData.CountRows == 0)
            {
                UpdaterRecordCount();
            }

            _customColumns = GetActiveOutputColumns2;
            module_.GetDestinationData(test).LastCol = _customColumns.Count;
            if (Cancel(false, true))
            {
                return;
            }

            new System.Threading.Thread(ReadValues) { Priority = System.Threading.ThreadPriority.Highest }.Start();

            using (_anyValues = new AnyValuesCM(module_.GetDestinationData(test), module_.IsFirstSource, true, 0, true, false))
            {
                module_.IsFirstSource = false;
                _anyValues.Init(_customColumns, test.SourceData.CountRows);
                if (!model_.MSI)
                    CreateCredentials();
                var pos = 1;
                var cntArray = 0;
                while (true)
                {
                    object[] row = null;
                    var finished = false;
                    lock (_pendingLock)
                    {
                        cntArray = _pendingItems.Count;
                        if (cntArray > 0)
                        {
                            row = _pendingItems.Dequeue();
                            finished = row == null;
                        }
                    }
                    if (finished)
                        break;

                    if (cntArray == 0)
                        _waitHandle.WaitOne();

                    if (row != null)
                    {
                        var col = 1;
                        foreach (var column in _customColumns)
                        {
                            if (column.ColumnIndex < 0)
                                continue;
                            if (row.Length > column.ColumnIndex)
                                _anyValues[pos, col] = row[column.ColumnIndex];
                            col++;
                        }
                        row = null;
                        pos++;
                        CountResult++;
                        _anyValues.AddRow();
                    }

                    if (pos % 35000 == 0)
                    {
                        Utils.Release(ref row);
                        SetStep(string.Format(messageTitle, pos) + "" + cntArray.ToString(), false);
                        if (Cancel(false, true))
                            return;
                    }
                }

                lock (_pendingLock)
                {
                    _pendingItems.Clear();
                    Utils.Release(ref _pendingItems);
                    _pendingItems = null;
                }

                if (Cancel(false, true))
                    return;

                SetStep(messageComplete, true);
            }

            module_.GetDestinationData(test).CountRows = CountResult;

            if (module_.GetDestinationData(test).TypeSource != TypeSourceEnum.Excel)
                return;
            module_.GetDestinationData(test).Sheet.ListObjects.Add(
                XlListObjectSourceType.xlSrcRange,
                module_.GetDestinationData(test).Sheet.Range[
                    module_.GetDestinationData(test).Sheet.Cells[1, 1],
                    module_.GetDestinationData(test).Sheet.Cells[
                        module_.GetDestinationData(test).CountRows + 1,
                        module_.GetDestinationData(test).LastCol + 1]]);
        }

        #endregion

        #region Select(Preview) file

        private void FileSettingsButtonTOnClick(object o, EventArgs eventArgs)
        {
            var settingForm = new DelimitedFileSettingForm(module_, test);
            settingForm.Init(model_, true, true);
            settingForm.ShowDialog();
            Utils.Release(ref settingForm);
        }

        public DelimitedSetting GetDelimitedSetting()
        {
            return test.GetObjectValue<DelimitedSetting>(SuperModules.ViewModels.SQLite.config.DELIMSET);
        }

        private void PreviewButtonTOnClick(object sender, EventArgs eventArgs)
        {
            var delimitedSetting = GetDelimitedSetting();
            var fileName = Utils.ToString(test.GetValue(FilenameTextBox_T));
            var settingForm = new PreviewCM2Form(fileName,
                _delimiters[delimitedSetting.Delimiter],
                _textQualifiers[delimitedSetting.Qualifier],
                Utils.GetEncoding(delimitedSetting.Encoding));
            if (!settingForm.Init(model_, true, true))
                return;
            settingForm.ShowDialog();
            Utils.Release(ref settingForm);
        }

        private void SelectButtonTOnClick(object sender, EventArgs eventArgs)
        {
            var ofd = new OpenFileDialog();
            ofd.Filter = "";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            using (progress_ = new ProgressFactory(model_, true, true))
            {
                progress_.SetStep(MessagesRes.CurrentWorksheetTest_DefineFields, this, true);
                test.SetValue(FilenameTextBox_T, ofd.FileName);
                UpdaterRecordCount();
                if (FilenameTextBox_T.Text != ofd.FileName && !string.IsNullOrEmpty(ofd.FileName))
                {
                    ResetFields();
                    FilenameTextBox_T.Text = ofd.FileName;
                    UpdateColorPrepareButton(true);
                }
            }
        }

        #endregion

        #region ResetFields

        public void ResetFields()
        {
            var list = module_.GetFieldItemsSMWithoutRecordID(test);
            if (list != null)
            {
                foreach (var commonModuleGetFieldItemsUi in list)
                {
                    commonModuleGetFieldItemsUi.Clear();
                }
            }
            module_.SetFieldItemsSM(test, list);
        }

        #endregion

        #endregion
    }
}
