/*
 * Builds readable text about a test form: the captions of its labelled controls and a summary of
 * its table, pivot and report output settings. It also creates form instances by test ID, resolves
 * custom columns by ID or name, and prepares database credentials by running an Excel macro.
 * GetCaptions relies on GetTestForm for a fresh form, and GetOutputSetting relies on
 * GetCustomColumn to turn pivot field IDs into display names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

using Intuit.Ipp.Data;
using Intuit.Ipp.OAuth2PlatformClient;
using Intuit.Ipp.ReportService;
using Intuit.Ipp.Security;

using Microsoft.Office.Interop.Excel;
using Microsoft.Win32.TaskScheduler;

using Newtonsoft.Json;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.SuperModules;
using TeamMateVSTO.SuperModules.ViewModels;
using SQLite = TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Model
{
    public partial class TestForm: SectionTestForm
    {
         ///<summary>
         ///Получить надписи формы
         ///</summary>
        public virtual string GetCaptions()
        {
            string captions = "";
            List<Control> allControls = new List<Control>();
            List<Control> printableControls = new List<Control>();
            List<Control> notEnabled = new List<Control>();
            // Captions are read from a new instance made for this test's ID, not from this form's
            // own controls; only that instance's Text is then copied into this form's title.
            var form = GetTestForm(test.TestID);
            this.Text = string.Format(Localization.MessagesRes.TestCaptionForm_Caption, form.Text);
            captions += string.Format("{0}: \"{1}\"\n", Localization.MessagesRes.SectionModule_OrigTestName, form.Text);
            captions += string.Format("{0}: \"{1}\"\n", Localization.MessagesRes.SectionModule_TestName, test.GetText(SQLite.config.TestName));
            foreach (Control control in form.Controls)
            {
                // Only controls implementing IOwnControlTest are listed, which is what makes the
                // cast in the second loop succeed.
                if (!(control is IOwnControlTest))
                    continue;
                if (control.Enabled)
                    printableControls.Add(control);
                else
                    notEnabled.Add(control);
            }
            // Enabled controls come first and disabled ones after, each group sorted by TabIndex.
            // For example, enabled tab indexes 3 and 1 with a disabled 2 give the order 1, 3, 2.
            printableControls = printableControls.OrderBy(p => p.TabIndex).ToList();

            notEnabled = notEnabled.OrderBy(p => p.TabIndex).ToList();
            allControls.AddRange(printableControls);
            allControls.AddRange(notEnabled);
            
            foreach (var ctrl in allControls)
            {
                // Of the listed controls, only labels, radio buttons and check boxes add a line.
                if (!(ctrl is System.Windows.Forms.Label || ctrl is RadioButton || ctrl is System.Windows.Forms.CheckBox))
                    continue;
                if ((ctrl as IOwnControlTest).TestVisibleCaption == OwnControlTestVisible.False)  //Если невидимым делать свойство
                    continue;
                // The property is looked up by the control's name, and each output line has the
                // form name: "value" followed by a newline.
                var prop = test.GetProperty(ctrl.Name);
                captions += string.Format("{0}: \"{1}\"\n", SectionModules2.GetResourseText(form, ctrl.Name, true), prop.Text);
            }
            
            return captions;
        }

        ///<summary>
        ///Создание тестового окна по типу теста
        ///</summary>
        public static TestForm GetTestForm(int testID, bool runTime = false)
        {
            // The test ID must have an entry in the library, and its type must derive from
            // TestForm and have a parameterless constructor for the cast below to succeed.
            Type t = ToolbarTestLibrary.LibraryTest_.FirstOrDefault(p => p.id == testID).type;
            TestForm form = (TestForm)Activator.CreateInstance(t);
            form.Text = SectionModules2.GetResourseText(form, "Caption", false);
            form.runTimeMode = runTime;
            return form;
        }
        ///<summary>
        ///Создать логин и пароль подключения к удаленной базе данных
        ///</summary>
        public void CreateCredentials()
        {
            // No credentials are created in scheduled mode or when processing goes through Excel.
            if (Properties.Settings.Default.IsModeSchedule)
                return;
            if (module_.processingMethodIsExcel)
                return;

            var node = module_.dataDiagram.GetNode(test);
            var nodes = module_.dataDiagram.GetNodesChildBranch(node.NodeID);
            bool enableDatabaseConnectionGuide = false;
            // Walks the tests of the node's child branch. A test whose guide property is false
            // leaves the flag false, and the loop stops at the first true value, so the flag ends
            // true only if some test in the branch has the property set to true.
            foreach (var nodeItem in nodes)
            {
                var testItem = nodeItem.Test;
                if (testItem.IsExistProperty(Constants.EnableDatabaseConnectionGuide))
                    enableDatabaseConnectionGuide = testItem.GetValue(Constants.EnableDatabaseConnectionGuide).ToBoolean();
                if (enableDatabaseConnectionGuide)
                    break;
            }

            // The work continues only if the test includes a table or some test in the branch
            // enabled the connection guide.
            if (!test.IsIncludeTable && !enableDatabaseConnectionGuide)
                return;

            module_.GetDestinationData(test);

            string connectionName = test.ConnectionName;
            string connectionString = SQLite.config.GetConnectionString(module_, true);
            // Excel change handling is switched on before the progress scope and switched off only
            // after it closes, so it covers both the help dialog and the macro call.
            ExcelChanges.Enable(excelApplication_);
            using (new ProgressFactory(model_, false, false))
            {
                // SetStop before the dialog and macro, and ContinueStep after them, bracket the
                // interactive part of this step.
                SetStop();
                // The guide's help dialog is modal, so the macro does not run until the user
                // closes it. The form is released right after it closes.
                if (model_.Settings.ShowDatabaseConnectionGuideHelp && !model_.IsModeSchedule)
                {
                    ConnectionGuidanceForm connectionForm;
                    connectionForm = new ConnectionGuidanceForm();
                    connectionForm.Init(model_, true, true);
                    connectionForm.Focus();
                    connectionForm.ShowDialog();
                    Utils.Release(ref connectionForm);
                }
                // The workbook macro named CreateCredentials receives the connection name, the
                // connection string, the table name, an empty string and the guide flag, in that
                // order.
                model_.RunVBA4P(module_.ResultWorkbook, "CreateCredentials", connectionName, connectionString, test.GetTableName(), string.Empty, enableDatabaseConnectionGuide);
                ContinueStep();
            }
            ExcelChanges.Disable(excelApplication_);
        }
        ///<summary>
        ///Вывести параметры формирования (кеширования) таблицы, сводной таблицы и доп. выводов
        ///</summary>

        public string GetOutputSetting()
        {
            string captions = "";

            bool isMakeDataQuery = test.GetValue(Constants.UseDataQuery).ToBoolean();
            bool isLocalCashParams = test.GetValue(Constants.EnableDatabaseConnectionGuide).ToBoolean();
            bool isPivotOutput = test.GetValue(Constants.PivotTableOutput).ToBoolean();

            // If data query, connection guide and pivot output are all off, the result is an empty
            // string.
            if (!isMakeDataQuery && !isPivotOutput && !isLocalCashParams)
                return String.Empty;
            
            int count = 0;
            
            // The pivot description takes precedence; the report output list is used only when
            // pivot table output is off.
            if (isPivotOutput)
            {
                PivotTableProperty prTest = GetPivotTableProperty(false); // получить свойства сводной таблицы
                count = 1;
                // Page fields are listed in field order. The first uses the FilterBy text and
                // later ones use ThenBy, each followed by its filter value if it has one. For
                // example, page fields A and B with a filter on B give FilterBy(A), ThenBy(B),
                // for(filter).
                foreach (PivotFieldDescr ss in prTest.Fields.Where(p => p is PivotFieldDescr))
                {
                    if (ss.Orientation == XlPivotFieldOrientation.xlPageField)
                    {
                        var customField = GetCustomColumn(ss.Name);
                        if (count == 1)
                            captions += string.Format(MessagesRes.TestForm_FilterBy, customField.Name);
                        else
                            captions += string.Format(MessagesRes.TestForm_ThenBy, customField.Name);

                        if (!string.IsNullOrEmpty(ss.filter_))
                            captions += string.Format(MessagesRes.TestForm_for, ss.filter_);
                        count++;
                    }
                }
                // The counter is reset so that the first row field uses GroupBy rather than
                // ThenBy.
                count = 1;
                string nameField;
                foreach (PivotFieldDescr ss in prTest.Fields.Where(p => p is PivotFieldDescr))
                {
                    if (ss.Orientation == XlPivotFieldOrientation.xlRowField)
                    {
                        nameField = GetCustomColumn(ss.Name).Name;
                        if (count == 1)
                            captions += string.Format(MessagesRes.TestForm_GroupBy, nameField);
                        else
                            captions += string.Format(MessagesRes.TestForm_ThenBy, nameField);
                        count++;
                    }
                }
                // Column fields are listed the same way, and the first one uses the CrossTab text.
                count = 1;
                foreach (PivotFieldDescr ss in prTest.Fields.Where(p => p is PivotFieldDescr))
                {
                    if (ss.Orientation == XlPivotFieldOrientation.xlColumnField)
                    {
                        nameField = GetCustomColumn(ss.Name).Name;
                        if (count == 1)
                            captions += string.Format(MessagesRes.TestForm_CrossTab, nameField);
                        else
                            captions += string.Format(MessagesRes.TestForm_ThenBy, nameField);
                        count++;
                    }
                }
                count = 1;
                // Data fields are numbered from 1. Each gets the description of its consolidation
                // function and the display name of its source column.
                foreach (PivotCommonFieldDescr ss in prTest.Fields.Where(p=>p is PivotDataFieldDescr))
                {
                    var ss2 = ss as PivotDataFieldDescr;
                    captions += string.Format(MessagesRes.TestForm_Calculation, count
                                , PivotTablePropertyCM2Form.consolidationFunctions_.FirstOrDefault(p=>p.xlConsolidationFunction == ss2.function_).Description
                                , GetCustomColumn(ss2.Name).Name);
                    count++;
                }
            }
            else
            {
                // Without pivot output, a connection-guide-only setup also returns an empty
                // string, because only the data query produces report output text.
                if (!isMakeDataQuery)
                    return String.Empty;
                var prReport = GetReportProperty(null);
                if (prReport.OutputNames.Count > 0)
                    captions += string.Format(MessagesRes.TestForm_OutputInclude, Utils.ListToString(prReport.OutputNames, false, "", "", ""));
            }

            // The OutputSettings header is added only when some text was produced, so a pivot with
            // no fields still returns an empty string.
            if (string.IsNullOrEmpty(captions))
                return captions;

            captions = MessagesRes.TestForm_OutputSettings + captions;
            
            return captions;
        }
        ///<summary>
        ///Получить кастомный столбец по ID-колонки или CustomTestItem
        ///</summary>

        public CustomColumn GetCustomColumn(string ID, CustomTestItem test_ = null)
        {
            CustomColumn fieldItem;
            // When no test is given, the form's own test is used.
            if (test_ == null)
                test_ = test;
            // Fields of the test's branch are searched first, and the form's CustomFields are
            // searched only when the branch has no match.
            fieldItem = module_.GetFieldItemsOfBranch(test_).FirstOrDefault(p => p.ID == ID);
            if (fieldItem == null && CustomFields != null && CustomFields.Count > 0)
                fieldItem = CustomFields.FirstOrDefault(p => p.ID == ID);
            // This method never returns null. An unknown ID gives an empty new column, and its ID
            // is set to an empty string only when the requested ID was null. Callers can therefore
            // read .Name directly.
            if (fieldItem == null)
            {
                fieldItem = new CustomColumn();
                if (ID == null)
                    fieldItem.ID = "";
            }
            return fieldItem;
        }
        ///<summary>
        ///Получить кастомный столбец по имени
        ///</summary>
        public CustomColumn GetCustomColumnByName(string name, bool IsOutput = true)
        {
            CustomColumn fieldItem;
            // Searches FieldItemsSM when IsOutput is false and the output columns otherwise.
            // Unlike GetCustomColumn, this returns null when no name matches.
            if (!IsOutput)
                fieldItem = FieldItemsSM.FirstOrDefault(p => p.Name == name);
            else
                fieldItem = GetOutputColumns().FirstOrDefault(p => p.Name == name);
            return fieldItem;
        }
    }
}
