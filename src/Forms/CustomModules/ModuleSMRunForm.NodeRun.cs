/*
 * Prepares and then runs the tests of a module's diagram nodes on Excel sheets, each through the
 * node's own form. PrepareRun decides whether a checked node has the input it needs. If so, it
 * hands the node the shared progress and prepares its form; if not, it records the node in
 * testTemp. It also records the node's new sheets in tmpStepError. Run then skips unchecked nodes
 * and nodes in testTemp, runs the test, writes audit comments onto the created sheets, and may
 * move the new sheets in the result workbook. PrepareRun must therefore be called for a node
 * before Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using SQLite = TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules
{
	public partial class ModuleSMRunForm : ModuleSMBaseForm
	{
		/// <summary>
		/// Always returns true, so a node without input or with a scheduler error is only queued in
		/// testTemp and never rejected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool PrepareRun(TestNodeViewModelBase node)
		{
			node.Frm.FrozenSheet();
			TestNodeViewModelBase sourceNode = module_.dataDiagram.GetSourceNode(node.NodeID);
			ProgressFactory.AdditionalDescription = node.Test.GetText(SQLite.config.TestName);
			DescriptionTestElement description = ToolbarTestLibrary.GetDescriptionTestElement(sourceNode.DescID);
			if (node.Test.IsChecked)
			{
				// A non-source test can run once its source node's destination data already holds
				// rows.
				bool flag = module_.GetDestinationData(sourceNode.Test).CountRows > 0;
				if (TestForm.GetTestStruct(node.TestID).IsSourse)
				{
					flag = true;
					if (node.TestID != 40)
					{
						List<TestNodeViewModelBase> parents = module_.dataDiagram.GetParents(node.NodeID);
						int filledParents = 0;
						foreach (TestNodeViewModelBase parent in parents)
						{
							TestNodeViewModelBase parentSource = module_.dataDiagram.GetSourceNode(parent.NodeID);
							SourceSM destinationData = module_.GetDestinationData(parentSource.Test);
							filledParents += destinationData.CountRows > 0 ? 1 : 0;
						}
						// With IsInputUnless, one filled parent is enough; otherwise every parent
						// must have rows, so 2 filled out of 3 leaves flag false.
						if (description.IsInputUnless)
						{
							flag = filledParents > 0;
						}
						else
						{
							flag = filledParents == parents.Count;
						}
					}
				}
				if (flag & SchedulerHelper.GetCodeError() == CodeErrorEnum.NoError)
				{
					node.Frm.UpdateFields(node.Test, false);
					node.Frm.progress_ = progress_;
					node.Frm.PrepareRun();
					try
					{
						// Any exception from clearing the sheet's filter is ignored, so
						// preparation still continues.
						activeSourceSheet.ShowAllData();
					}
					catch (Exception)
					{
					}
				}
				else
				{
					testTemp.Add(node);
				}
			}
			if (node.Frm.GetNewSheets().Count > 0)
			{
				// Only non-empty lists are stored here, so Run's read of entry 0 always finds an
				// element.
				tmpStepError.Add(node, node.Frm.GetNewSheets());
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Run(TestNodeViewModelBase node)
		{
			if (testTemp.Contains(node))
			{
				// Nodes queued during PrepareRun are skipped here, so their forms never run.
				return true;
			}
			if (!node.Test.IsChecked)
			{
				return true;
			}
			TestNodeViewModelBase sourceNode = module_.dataDiagram.GetSourceNode(node.NodeID);
			ProgressFactory.AdditionalDescription = node.Test.GetText(SQLite.config.TestName);
			node.Frm.UpdateFields(node.Test, false);
			node.Frm.progress_ = progress_;
			node.Frm.RunTest();
			node.Frm.UpdateAuditLog();
			foreach (string text in node.Frm.CreatedSheets)
			{
				BaseForm.SetToolComment(BookHelper.GetWorksheetByName(module_.GetDestinationData(sourceNode.Test).Workbook, text), null, node.Test.GetText(SQLite.config.TestName), node.Frm.AuditLogResult, false);
			}
			try
			{
				activeSourceSheet.ShowAllData();
			}
			catch (Exception)
			{
			}
			if (!tmpStepError.ContainsKey(node))
			{
				return true;
			}
			// An empty first sheet name means no sheets are moved.
			if (string.IsNullOrEmpty(tmpStepError[node][0]))
			{
				return true;
			}
			List<string> newSheets = node.Frm.GetNewSheets().ToList();
			// The sheets are moved starting from the last and ending with the first.
			for (int i = newSheets.Count - 1; i >= 0; i--)
			{
				BookHelper.MoveToEnd(BookHelper.GetWorksheetByName(module_.ResultWorkbook, newSheets[i]));
			}
			return true;
		}
	}
}
