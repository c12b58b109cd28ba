/*
 * Imports a delimited source file into either a new Excel worksheet or a database table, with a
 * background thread parsing and the calling thread writing. PrepareImportWizardRun sets up the
 * source and destination data, starts ReadImportWizardValues on its own thread and then runs
 * SaveThreadData inline. The two threads share _pendingItems, guarded by _pendingLock, and
 * _waitHandle. The reader queues parsed rows and then a null end marker, and the writer dequeues
 * rows until it reaches that marker. tooManyRows and CountResult are filled during the run and
 * read back afterwards to set the row counts.
 */
#region Directives

using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Microsoft.Win32;


using TeamMateVSTO.Model;

using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.Localization;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

using OfficeTma = TeamMate.OfficeTma;

#endregion

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TestForm
    {
        #region Methods

        #region TMA Methods

        #region Import Methods

        /// <summary>
        /// Sets up the source and destination, then overlaps parsing and writing. The reader thread
        /// is joined before importModel is disposed, because the reader still uses importModel
        /// until it has queued its end marker.
        /// </summary>
        public void PrepareImportWizardRun()
        {
            test.SourceData.FileNameSource = Utils.ToString(test.GetValue(FilenameTextBox_T));
            test.SourceData.TypeSource = TypeSourceEnum.CVS;
            module_.GetDestinationData(test).Workbook = module_.ResultWorkbook;

            importModel.SetPreview(false);

            if (module_.processingMethodIsExcel)
            {
                module_.ResultWorkbook.Activate();
                // The new sheet goes after the current last sheet and takes the table name, so the
                // imported rows land on a fresh sheet at the end of the result workbook.
                Excel.Worksheet ws = (Excel.Worksheet)module_.ResultWorkbook.Worksheets.Add(After: module_.ResultWorkbook.Worksheets[module_.ResultWorkbook.Worksheets.Count]);
                ws.Cells.NumberFormat = "General";
                ws.Name = test.GetTableName();

                module_.GetDestinationData(test).SetWorksheet(ws);
            }

            module_.GetDestinationData(test).TypeSource = module_.processingMethodIsExcel ? TypeSourceEnum.Excel : TypeSourceEnum.Database;
            module_.GetDestinationData(test).TableName = test.GetTableName();

            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel)
            {
                // Both row counts start at zero for Excel output before any rows are written.
                test.SourceData.CountRows = 0;
                test.DestinationData.CountRows = 0;
            }

            _customColumns = GetActiveOutputColumns2;
            // LastCol is the number of active output columns, and SaveThreadData later uses it to
            // size the Excel table.
            module_.GetDestinationData(test).LastCol = _customColumns.Count; // Enables adaptation to column imports

            // A cancel here returns before the reader thread exists, so there is nothing to join.
            if (Cancel(false, true)) return;
            
            this.importModel.IsResultDB = !module_.processingMethodIsExcel;

            // The reader runs on its own thread, at the highest priority, while this thread
            // consumes its rows in SaveThreadData.
            Thread tr = new Thread(ReadImportWizardValues);
            tr.Priority = ThreadPriority.Highest;
            tr.Start();

            SaveThreadData();

            module_.GetSourceData(test).FileNameSource = this.importModel.SourceFile;

            // tooManyRows is reliable here because the reader sets it under _pendingLock before it
            // queues the end marker, and SaveThreadData leaves its loop only on that marker or on
            // a cancel.
            if (tooManyRows)
            {
                test.SourceData.CountRows = 0;
                test.DestinationData.CountRows = 0;
                // The stored estimated row count, read through EstRows, is cleared as well.
                test.SetValue(config.CountRows, 0);
            }
            else
            {
                test.SourceData.CountRows = CountResult;
                test.DestinationData.CountRows = CountResult;
            }

            tr.Join();
            importModel.Dispose();
            importModel = null;
        }

        #region Thread Methods - Threading

        
        public void SaveThreadData()
        {
            object[] fieldValues = null;
            int fieldsCount, i;

            bool thereAreNoMoreRows;

            String finishingOperationTag;
            finishingOperationTag = module_.processingMethodIsExcel ? MessagesRes.SourceCSVTest_FinishingExcel : MessagesRes.SourceCSVTest_FinishingDB;

            // Only the first inserter built for this module gets IsFirstSource as true, because
            // the flag is cleared straight afterwards.
            AnyValuesCM incerter = new AnyValuesCM(module_.GetDestinationData(test), module_.IsFirstSource, true, 0, true, false);
            module_.IsFirstSource = false;

            incerter.Init(_customColumns, module_.GetDestinationData(test).CountRows);

            if (!BaseForm.model_.MSI)
            {
                CreateCredentials();
            }

            // u is the 1-based destination row passed to the inserter, and i is the 1-based
            // destination column.
            int u = 1;

            bool putOnExcel = module_.processingMethodIsExcel;
            
            while (true)
            {
                fieldValues = null;
                thereAreNoMoreRows = false;

                // Counting and dequeuing happen under the reader's lock. A dequeued null is the
                // end marker, while an empty queue also leaves fieldValues null but keeps
                // thereAreNoMoreRows false.
                lock (_pendingLock)
                {
                    fieldsCount = _pendingItems.Count;

                    if (_pendingItems.Count > 0)
                    {
                        fieldValues = _pendingItems.Dequeue();
                        thereAreNoMoreRows = fieldValues == null;
                    }
                }

                if (thereAreNoMoreRows) break;

                // When the queue is empty, the thread blocks until the reader signals. It then
                // skips writing, because fieldValues is still null, and loops back to dequeue.
                if (fieldsCount == 0)
                {
                    _waitHandle.WaitOne();
                }

                // Cancel is polled every 45000 rows, for example at rows 45000 and 90000, rather
                // than on every row.
                if (u % 45000 == 0)
                {
                    if (Cancel(false, true)) return;
                }

                if (fieldValues == null) continue;

                i = 1;
                foreach (CustomColumn cc in this._customColumns)
                {
                    // Columns with a negative ColumnIndex are skipped without advancing i, so
                    // output columns stay packed. For example, indices 0, -1 and 3 write to
                    // columns 1 and 2.
                    if (cc.ColumnIndex < 0) continue;

                    incerter[u, i] = null;

                    // If a row is shorter than the column's index, that cell stays null.
                    if (fieldValues.Length > cc.ColumnIndex)
                    {
                        // Database output and blank values get the raw parsed value, and only
                        // non-blank Excel values are converted by column type.
                        if (!putOnExcel || string.IsNullOrEmpty(Utils.ToString(fieldValues[cc.ColumnIndex])))
                        {
                            incerter[u, i] = fieldValues[cc.ColumnIndex];
                        }
                        else
                        {
                            switch (cc.Type2)
                            {
                                case DataTypeTest.Numeric:
                                    incerter[u, i] = Utils.ToDouble(
                                        fieldValues[cc.ColumnIndex],
                                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

                                    break;
                                case DataTypeTest.Date:
                                    incerter[u, i] =
                                        Utils.ToDateTime(fieldValues[cc.ColumnIndex]);

                                    break;
                                case DataTypeTest.Time:
                                    incerter[u, i] =
                                        Utils.ToTime(fieldValues[cc.ColumnIndex]);
                                    break;
                                default:
                                    // A leading apostrophe makes Excel keep the value as text
                                    // instead of reinterpreting it as a number or date.
                                    incerter[u, i] = "'" + fieldValues[cc.ColumnIndex]?.ToString();
                                    break;
                            }
                        }
                    }

                    i++;
                }

                u++;

                CountResult++;

                incerter.AddRow();
            }

            if (Cancel(false, true)) return;

            SetStep(finishingOperationTag, true);

            incerter.Dispose();

            if (tooManyRows)
            {
                ViewsHelper.ShowMessage(MessagesRes.CurrentWorksheetTest_SaveThreadData_More1m);
            }

            // The final count comes from the rows actually written, not from any estimate.
            module_.GetDestinationData(test).CountRows = CountResult;

            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel)
            {
                Excel.Worksheet sheet = module_.GetDestinationData(test).Sheet;
                // The written range becomes an Excel table. For example, 100 rows and 5 columns
                // give a range from Cells[1,1] to Cells[101,6].
                sheet.ListObjects.Add(Excel.XlListObjectSourceType.xlSrcRange,
                    sheet.Range[sheet.Cells[1, 1],
                        sheet.Cells[module_.GetDestinationData(test).CountRows + 1,
                        module_.GetDestinationData(test).LastCol + 1]]);
            }
        }

        /// <summary>
        /// Producer side: RunParse hands rows to enqueueRows, and a null result flags the import as
        /// having too many rows.
        /// </summary>
        private void ReadImportWizardValues()
        {
            Func<Object[], int> putIch = new Func<Object[], int>(enqueueRows);

            if (importModel.RunParse(null, true, putIch) == null)
            {
                lock (_pendingLock)
                {
                    tooManyRows = true;
                }
            }

            // The end marker is queued and the handle set on every run, including a too-many-rows
            // run, so the writer's loop can end.
            lock (_pendingLock)
            {
                _pendingItems.Enqueue(null);

                CurrentWorksheetTest._waitHandle.Set();
            }
        }

        #endregion

        #endregion

        #region ..Others..

        public bool IsEstRow
        {
            get { return Utils.ToBoolean(test.GetValue("IsEstRow")); }
            set { test.SetValue("IsEstRow", value); }
        }
        

        public long EstRows
        {
            // Uses the same config.CountRows key that PrepareImportWizardRun zeroes when there are
            // too many rows.
            get { return Utils.ToLong(test.GetValue(config.CountRows)); }
            set { test.SetValue(config.CountRows, value); }
        }

        public bool IsCheckedPDF
        {
            get { return Utils.ToBoolean(test.GetValue("CheckedPdf")); }
            set { test.SetValue("CheckedPdf", value); }
        }

        #endregion

        #endregion

        #endregion
    }
}
