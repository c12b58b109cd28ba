using System;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Forms.Common;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using System.Collections;

namespace TeamMateVSTO.Model
{
	public partial class PChart
	{
		private void UpdateXAxis()
		{
			// IsErrorParse is cleared before the canUpdate check, so it is reset even when the
			// update is skipped.
			IsErrorParse = false;
			if (!canUpdate)
			{
				return;
			}
			// With ManualUpdate true, Excel defers recalculating the pivot table, so the many
			// orientation changes below do not each trigger a refresh.
			PivotTable.ManualUpdate = true;
			using (ExcelChanges changes = new ExcelChanges(BaseForm.model_.ExcelApplication))
			{
				using (ProgressFactory progressFactory = new ProgressFactory(BaseForm.model_, throwed: false, showProgress: true))
				{
					progressFactory.SetStep(MessagesRes.TestLibraryPane_UpdateChart, progressFactory.caller, true);
					ResetFields(XlPivotFieldOrientation.xlRowField, Utils.ToString(XAxisName));
					PivotTable.ManualUpdate = true;
					if (XAxisName == null)
					{
						// This return is inside the using blocks but comes before the final
						// ManualUpdate = false and IsAviabable = true, so manual update mode is
						// switched off here before returning.
						PivotTable.ManualUpdate = false;
						return;
					}
					IsAviabable = false;
					if (XAxisName.IsColumn)
					{
						GetPivotFields(XAxisName.ToString()).Orientation = XlPivotFieldOrientation.xlRowField;
						Forms.Standalone.ColumnsItemVisualizer column = XAxisName;
						// itemVisualizer holds the target state: a copy of the column with a
						// row-field descriptor that hides subtotals. Meanwhile column still holds
						// the previous state, which is what the check before column.Clear compares
						// against.
						Forms.Standalone.ColumnsItemVisualizer itemVisualizer = new Forms.Standalone.ColumnsItemVisualizer(column)
						{
							Pfd = new PivotFieldDescr(column.Name, XlPivotFieldOrientation.xlRowField, ShowAll: false, HideSubtotals: true)
						};
						// A column on the Y axis is aggregated with YAxisFunc; otherwise the X
						// column itself is counted.
						if (YAxisName != null && YAxisName.IsColumn)
						{
							itemVisualizer.Pdfd = new PivotDataFieldDescr(YAxisName.ToString(), string.Format(MessagesRes.AdvancedSummaryForm_Function_of_Column, YAxisFunc, YAxisName), YAxisFunc);
						}
						else
						{
							itemVisualizer.Pdfd = new PivotDataFieldDescr(column.Name, string.Format(MessagesRes.QuickVisualizer_CountOf, column.Name), XlConsolidationFunction.xlCount);
						}
						PivotFields pivotFields = PivotTable.PivotFields();
						PivotTable.ManualUpdate = true;
						if (column.Pfd.Name != itemVisualizer.Pfd.Name)
						{
							column.Clear();
						}
						// A data field whose name matches the wanted caption (Pdfd.Comment) or the
						// row field name is kept and clears the matching Need flag; every other
						// data field is hidden.
						foreach (PivotField dataField in PivotTable.DataFields)
						{
							PivotField pivotField = dataField;
							string text = pivotField.Name;
							if (text.Equals(itemVisualizer.Pdfd.Comment))
							{
								itemVisualizer.NeedPdfd = false;
								continue;
							}
							if (text.Equals(itemVisualizer.Pfd.Name))
							{
								itemVisualizer.NeedPfd = false;
								continue;
							}
							pivotField.Orientation = XlPivotFieldOrientation.xlHidden;
						}
						// Adds the data field from source field Pdfd.Name under caption
						// Pdfd.Comment, and resets the column's SortType to 0.
						if (itemVisualizer.NeedPdfd)
						{
							PivotField pivotFields2 = GetPivotFields(itemVisualizer.Pdfd.Name);
							PivotTable.AddDataField(pivotFields2, itemVisualizer.Pdfd.Comment, itemVisualizer.Pdfd.Function);
							column.SortType = 0;
						}
						// Pivot collections are 1-based. NeedPdfd and NeedPfd are recomputed to be
						// true only when the matching field is hidden. Other visible fields are
						// hidden unless they are column fields, so any series on the column axis
						// are kept.
						for (int i = 1; i <= pivotFields.Count; i++)
						{
							string text = pivotFields.Item(i).Name;
							if (text.Equals(itemVisualizer.Pdfd.Comment))
							{
								itemVisualizer.NeedPdfd = pivotFields.Item(i).Orientation == XlPivotFieldOrientation.xlHidden;
								continue;
							}
							if (text.Equals(itemVisualizer.Pfd.Name))
							{
								itemVisualizer.NeedPfd = pivotFields.Item(i).Orientation == XlPivotFieldOrientation.xlHidden;
								continue;
							}
							if (pivotFields.Item(i).Orientation == XlPivotFieldOrientation.xlHidden)
							{
								continue;
							}
							PivotField pivotField2 = pivotFields.Item(i);
							if (pivotField2.Orientation != XlPivotFieldOrientation.xlColumnField)
							{
								pivotField2.Orientation = XlPivotFieldOrientation.xlHidden;
							}
						}
						// The row field goes to position 1 of the row area. Subtotals index 1 is
						// Excel's automatic subtotal.
						if (itemVisualizer.NeedPfd)
						{
							PivotField pivotFields3 = GetPivotFields(itemVisualizer.Pfd.Name);
							pivotFields3.Orientation = itemVisualizer.Pfd.Orientation;
							pivotFields3.Position = 1;
							if (itemVisualizer.Pfd.ShowAll)
							{
								pivotFields3.ShowAllItems = true;
							}
							if (itemVisualizer.Pfd.HideSubtotals)
							{
								pivotFields3.Subtotals[1] = false;
							}
							if (itemVisualizer.Pfd.SortDescending)
							{
								SheetHelper.AutoSort(pivotFields3, (itemVisualizer.Pfd.SortDescending ? XlSortOrder.xlDescending : XlSortOrder.xlAscending));
							}
						}
						if (column.Type == DataType.Numeric && GroupedNum)
						{
							// Start and End come from GroupStartNum and GroupEndNum, falling back
							// to MinNumber and MaxNumber. By is set only when GroupSize is
							// non-empty; del holds the same parsed value.
							double del = Utils.ToDouble(GroupSize);
							if (!string.IsNullOrEmpty(GroupStartNum))
							{
								itemVisualizer.Start = Utils.ToDouble(GroupStartNum);
							}
							else
							{
								itemVisualizer.Start = Utils.ToDouble(itemVisualizer.MinNumber);
							}
							if (!string.IsNullOrEmpty(GroupEndNum))
							{
								itemVisualizer.End = Utils.ToDouble(GroupEndNum);
							}
							else
							{
								itemVisualizer.End = Utils.ToDouble(itemVisualizer.MaxNumber);
							}
							if (!string.IsNullOrEmpty(GroupSize))
							{
								itemVisualizer.By = Utils.ToDouble(GroupSize);
							}
							if (del > 0.0)
							{
								itemVisualizer.By = del;
							}
							// The cell left of the first data-body cell is the first row label,
							// which Group and Ungroup act on.
							Microsoft.Office.Interop.Excel.Range range = PivotTable.DataBodyRange.Cells[1, 1].Offset[0, -1];
							try
							{
								// With bool bounds and no step, grouping is removed instead.
								// Ungroup runs only if isNumericGrouped records an earlier
								// grouping, since that flag persists between calls.
								if (itemVisualizer.Start is bool && itemVisualizer.End is bool && itemVisualizer.By == Type.Missing)
								{
									if (isNumericGrouped)
									{
										PivotTable.Update();
										range.Ungroup();
									}
									isNumericGrouped = false;
								}
								else
								{
									try
									{
										// Update refreshes the pivot before Group. A failure here
										// is ignored and isNumericGrouped still becomes true.
										PivotTable.Update();
										range.Group(itemVisualizer.Start, itemVisualizer.End, itemVisualizer.By);
										PivotTable.ManualUpdate = true;
									}
									catch (System.Exception)
									{
									}
									isNumericGrouped = true;
								}
								// Group items are reordered by their lower bound. Substring(1)
								// skips a leading minus sign, so "-5--1" gives -5 and "10-19"
								// gives 10. "<0" becomes -1 and ">100" becomes 101, so open-ended
								// bins sort to the ends. A duplicate key makes SortedList.Add
								// throw, which ends in the cannot-group message.
								if (isNumericGrouped && column.Pfd.Name != itemVisualizer.Pfd.Name)
								{
									SortedList<double, string> sortedList = new SortedList<double, string>();
									PivotField pivotFields4 = GetPivotFields(itemVisualizer.Pfd.Name);
									PivotItems pivotItems = pivotFields4.PivotItems();
									for (int j = 1; j <= pivotItems.Count; j++)
									{
										PivotItem pivotItem = pivotItems.Item(j);
										string text2 = pivotItem.Name.Trim();
										double num = 0.0;
										if (text2.Contains("<"))
										{
											num = -1.0;
										}
										if (text2.Contains(">"))
										{
											num = 1.0;
										}
										text2 = text2.Replace("<", "").Replace(">", string.Empty);
										int num2 = text2.Substring(1).IndexOf("-");
										if (num2 >= 0)
										{
											text2 = text2.Substring(0, num2 + 1);
										}
										double key = Utils.ToDouble(text2) + num;
										sortedList.Add(key, pivotItem.Name);
									}
									// Positions are assigned 1, 2, 3… in ascending key order.
									int num3 = 1;
									foreach (KeyValuePair<double, string> item in sortedList)
									{
										pivotItems.Item(item.Value).Position = num3++;
									}
								}
							}
							catch (System.Exception)
							{
								ViewsHelper.ShowMessage(MessagesRes.QuickVisualizer_SelectonCanNotGroup);
							}
						}
						else if (column.Type == DataType.String)
						{
							// SortText 1 and 2 sort by the data field caption, ascending and
							// descending. Value 3 sorts ascending without one. Any other value
							// leaves the order unchanged.
							if (SortText == 1)
							{
								itemVisualizer.SortType = 1;
								SheetHelper.AutoSort(GetPivotFields(itemVisualizer.Name), XlSortOrder.xlAscending, itemVisualizer.Pdfd.Comment);
							}
							else if (SortText == 2)
							{
								itemVisualizer.SortType = 2;
								SheetHelper.AutoSort(GetPivotFields(itemVisualizer.Name), XlSortOrder.xlDescending, itemVisualizer.Pdfd.Comment);
							}
							else if (SortText == 3)
							{
								itemVisualizer.SortType = 3;
								SheetHelper.AutoSort(GetPivotFields(itemVisualizer.Name), XlSortOrder.xlAscending);
							}
						}
						else if (column.Type == DataType.DateTime && (!itemVisualizer.OnlyTime && GroupedDate || (itemVisualizer.OnlyTime && GroupedTime)))
						{
							// Start and End default to true, which Range.Group treats as automatic
							// bounds. Period is Excel's seven-flag array: seconds, minutes, hours,
							// days, months, quarters, years. Dates use days to years, times use
							// seconds to hours. An explicit bound replaces true only when set,
							// with DateTime.MinValue or an empty string meaning unset.
							itemVisualizer.Start = true;
							itemVisualizer.End = true;
							if (!itemVisualizer.OnlyTime)
							{
								itemVisualizer.Period[0] = false;
								itemVisualizer.Period[1] = false;
								itemVisualizer.Period[2] = false;
								itemVisualizer.Period[3] = GroupDay;
								itemVisualizer.Period[4] = GroupMonth;
								itemVisualizer.Period[5] = GroupQuarter;
								itemVisualizer.Period[6] = GroupYears;
								if (GroupStartDate != DateTime.MinValue)
								{
									itemVisualizer.Start = GroupStartDate;
								}
								if (GroupEndDate != DateTime.MinValue)
								{
									itemVisualizer.End = GroupEndDate;
								}
							}
							else
							{
								itemVisualizer.Period[0] = GroupSecond;
								itemVisualizer.Period[1] = GroupMinute;
								itemVisualizer.Period[2] = GroupHours;
								itemVisualizer.Period[3] = false;
								itemVisualizer.Period[4] = false;
								itemVisualizer.Period[5] = false;
								itemVisualizer.Period[6] = false;
								if (!string.IsNullOrEmpty(GroupStartTime))
								{
									itemVisualizer.Start = GroupStartTime;
								}
								if (!string.IsNullOrEmpty(GroupEndTime))
								{
									itemVisualizer.End = GroupEndTime;
								}
							}
							// The first cell of the field's data range is the target of the date
							// grouping.
							dynamic obj = GetPivotFields(column.Name).DataRange.Cells[1, 1];
							try
							{
								PivotTable.Update();
								obj.Group(itemVisualizer.Start, itemVisualizer.End, Periods: itemVisualizer.Period);
							}
							catch (System.Exception)
							{
								ViewsHelper.ShowMessage(MessagesRes.QuickVisualizer_SelectonCanNotGroup);
							}
						}
						else
						{
							// When no grouping is requested, any existing numeric or date grouping
							// is removed after turning manual update off and refreshing. Errors
							// are ignored.
							try
							{
								if (column.Type == DataType.Numeric)
								{
									Microsoft.Office.Interop.Excel.Range range2 = PivotTable.DataBodyRange.Cells[1, 1].Offset[0, -1];
									PivotTable.ManualUpdate = false;
									PivotTable.Update();
									range2.Ungroup();
								}
								else if (column.Type == DataType.DateTime)
								{
									PivotField pivotField3 = GetPivotFields(column.Name);
									Microsoft.Office.Interop.Excel.Range range3 = pivotField3.DataRange.Cells[1, 1];
									PivotTable.ManualUpdate = false;
									PivotTable.Update();
									range3.Ungroup();
								}
							}
							catch (System.Exception)
							{
							}
						}
						// The new settings are handed back to the column, whose Pfd the
						// field-change check compares against on the next call.
						column.Set(itemVisualizer);
						if (column.Type == DataType.Numeric || column.Type == DataType.DateTime)
						{
							// MissingItemsLimit none keeps items that are no longer in the source
							// out of the cache. Clearing filters and setting a manual sort let the
							// item changes below hold.
							PivotTable.PivotCache().MissingItemsLimit = XlPivotTableMissingItems.xlMissingItemsNone;
							PivotField pivotFields5 = GetPivotFields(column.Name);
							pivotFields5.ClearAllFilters();
							pivotFields5.AutoSort((int)Constants.xlManual, column.Name);
							PivotItems pivotItems2 = GetPivotFields(column.Name).PivotItems();
							int num4 = 1;
							// Items starting with '<' or '>' are the open-ended group bins. They
							// are renamed tmaList1, tmaList2, … to get unique names, then hidden.
							// A failure on one item is ignored, and the loop moves on.
							for (int k = 1; k <= pivotItems2.Count; k++)
							{
								PivotItem pivotItem2 = pivotItems2.Item(k);
								try
								{
									if (!string.IsNullOrEmpty(pivotItem2.Name))
									{
										if (pivotItem2.Name[0] == '<' || pivotItem2.Name[0] == '>')
										{
											pivotItem2.Name = string.Format("tmaList{0}", num4++);
											pivotItem2.Visible = false;
										}
									}
								}
								catch (System.Exception)
								{
								}
							}
						}
					}
					else if (YAxisName != null && !YAxisName.IsColumn)
					{
						// For a non-column Y-axis selection, only the data fields are reset.
						ResetFields(XlPivotFieldOrientation.xlDataField, "");
					}
				}
				// Runs after every branch except the early return, ending manual update and
				// marking the chart available.
				PivotTable.ManualUpdate = false;
				IsAviabable = true;
			}
		}
	}
}
