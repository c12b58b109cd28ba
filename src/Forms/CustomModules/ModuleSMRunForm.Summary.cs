using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm
    {
        /// <summary>
        /// Writes the run's summary on the first sheet of the result workbook: the project (from the
        /// active engagement), the workflow, its data sources, each step's audit log, and the
        /// picture of the diagram taken before the run.
        /// </summary>
        private void AddSummary()
        {
            Worksheet sheet = (Worksheet)module_.ResultWorkbook.Worksheets[1];
            IEngagementData engagement = model_.ActiveEngagement;
            int row = 1;

            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Project_information, null);
            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Project_name, engagement?.Name);
            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Company_name, engagement?.CompanyName);
            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Period_end, engagement == null ? null : engagement.YearEnd.ToShortDateString());
            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Preparer, string.IsNullOrEmpty(engagement?.PreparerName) ? model_.Settings.PreparerName : engagement.PreparerName);
            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Prepared_date, DateTime.Now.ToShortDateString());
            row++;

            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Workflow_information, null);
            AddSummaryLine(sheet, ref row, module_.moduleName, module_.description);
            row++;

            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Data_sources, null);
            foreach (TestNodeViewModelBase node in module_.GetSourceNodes())
            {
                SourceSM source = module_.GetSourceData(node.Test);
                AddSummaryLine(sheet, ref row, node.NameNode, source == null ? null : source.WorkbookName + " " + source.TableName);
            }
            if (!module_.processingMethodIsExcel)
                AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Database_, module_.dbProperty?.FolderName);
            row++;

            AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Block_parameters, null);
            foreach (TestNodeViewModelBase node in module_.dataDiagram.NodeViews)
            {
                if (!node.Test.IsChecked)
                    continue;
                AddSummaryLine(sheet, ref row, node.NameNode, node.Frm.AuditLogResult);
            }
            row++;

            // The diagram picture saved by Run before the steps started.
            if (File.Exists(logFile_))
            {
                AddSummaryLine(sheet, ref row, MessagesRes.ModuleSMRunForm_AddSummary_Workflow_diagram, null);
                Range cell = (Range)sheet.Cells[row, 1];
                sheet.Shapes.AddPicture(logFile_, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, (float)(double)cell.Left, (float)(double)cell.Top, -1, -1);
            }
        }

        private static void AddSummaryLine(Worksheet sheet, ref int row, string caption, string value)
        {
            ((Range)sheet.Cells[row, 1]).Value2 = caption;
            if (value != null)
                ((Range)sheet.Cells[row, 2]).Value2 = value;
            row++;
        }
    }
}
