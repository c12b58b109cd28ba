/*
 * Prepares and cleans up the output of one virtual-table test node in a data diagram. PrepareRun
 * finds the node, its first parent and that parent's source, then sets up destination data for the
 * node. For Excel sources, the active output columns go to a new worksheet that becomes a table.
 * For other sources, rows are copied and the node gets a renamed clone of the source. FinishRun
 * deletes that worksheet unless IsIncludeTable is set, and Run does nothing.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.SuperModules.Model;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls.Diagrams;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Virtual Table Form class
    /// </summary>
    /// <seealso cref="TestForm" />
    public partial class VirtualTableTest : TestForm
    {

        /// <summary>
        /// Prepares the processing for run
        /// </summary>
        public override void PrepareRun()
        {
            TestNodeViewModelBase node = module_.dataDiagram.GetNode(test);
            // Only the first parent is used, so the node must have at least one parent.
            TestNodeViewModelBase parent = module_.dataDiagram.GetParents(node.NodeID)[0];
            TestNodeViewModelBase source = module_.dataDiagram.GetSourceNode(parent.NodeID);
            SourceSM sourceData = module_.GetDestinationData(source.Test);

            using (AnyValuesCM dataSrc = new AnyValuesCM(sourceData, false, false, 0, true, false))
            {
                // This clone gives the Excel branch a destination object to attach the new sheet
                // to; the other branch replaces it further down.
                node.Test.DestinationData = (SourceSM)sourceData.Clone();

                if (sourceData.TypeSource == TypeSourceEnum.Excel)
                {
                    List<string> columnNames = node.Frm.GetActiveOutputColumnsWithouRecordID(-1, false).Select(column => column.ColumnName).ToList();
                    Worksheet sheet = BookHelper.CopySelectedColumnToWorksheet(BaseForm.model_.ExcelApplication, sourceData.Sheet, columnNames, node.Test.GetTableName(""), true, test.RECORD_ID_NAME);
                    node.Test.DestinationData.SetWorksheet(sheet);
                    node.Test.SourceData.SetWorksheet(sheet);
                    // Returning here skips the row copy, the credentials step and the clearing of
                    // RECORD_ID_NAME, which apply only to non-Excel sources.
                    ConvertToTable(sheet, true, false, true);
                    return;
                }

                using (AnyValuesCM dataDst = new AnyValuesCM(module_.GetDestinationData(node.Test), false, true, 0, true, false))
                {
                    List<CustomColumn> outputColumns = node.Frm.GetActiveOutputColumnsWithouRecordID(-1, false);
                    // The destination is sized to the source's row count before rows for the
                    // active output columns are copied in.
                    dataDst.Init(outputColumns, sourceData.CountRows);
                    dataDst.CopyDataFromTable(outputColumns, sourceData);
                }

                if (!BaseForm.model_.MSI)
                {
                    CreateCredentials();
                }

                // The destination is a fresh clone of the source that carries the node's table
                // name and points back to the node's test.
                SourceSM destination = (SourceSM)sourceData.Clone();
                destination.TableName = node.Test.GetTableName("");
                destination.test = node.Test;
                node.Test.DestinationData = destination;
                node.Test.RECORD_ID_NAME = "";
            }
        }


        /// <summary>
        /// Finishes the processing for run
        /// </summary>
        public override void FinishRun()
        {
            // Only an Excel destination has a worksheet to delete.
            if (module_.GetDestinationData(test).TypeSource != TypeSourceEnum.Excel) return;
            if (test.IsIncludeTable) return;

            module_.GetDestinationData(test).Sheet.Delete();
        }



        public override void Run()
        {
        }

    }
}
