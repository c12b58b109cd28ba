/*
 * Marks transactions that share a date, merchant and purchaser as potential splits by writing a
 * verdict into a calculated column. It then presents that column as a report or as a pivot table.
 * OnInit fills the five field pickers. PrepareRun has to come before Run: it writes the verdict
 * column into the destination data and accumulates CountResult, and Run searches that column and
 * reads CountResult. The verdict strings, scores, default report and pivot filter all come from
 * the same hidden labels, so they stay in step with one another.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using System.Linq;
using System.Linq.Expressions;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

#endregion

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public partial class SplitTransactionsTest : TestForm
	{
		/// <summary>
		/// Logs each chosen field under its label. For the output type it logs the caption of the
		/// checked radio button, testing pivot first, then report, and otherwise falling back to
		/// the expectations caption.
		/// </summary>
		public override void UpdateAuditLog()
		{
			AuditLog(transactionDateLabel, Utils.ToString(GetTextValueControl(transactionDateComboBox)));
			AuditLog(purchaserLabel, Utils.ToString(GetTextValueControl(purchaserComboBox)));
			AuditLog(transactionLimitLabel, GetTextValueControl(transactionLimitComboBox));
			AuditLog(merchantLabel, GetTextValueControl(merchantComboBox));
			AuditLog(amountLabel, GetTextValueControl(amountComboBox));

			AuditLog(pivotRadioButton, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(pivotRadioButton) ? pivotRadioButton.Text : GetBoolValueControl(reportRadioButton) ? reportRadioButton.Text : noneRadioButton.Text);
		}

		/// <summary>
		/// Potential splits and invalid rows score 10 and non-splits score 0, each tied to the
		/// verdict column named by resultColumnLabel.
		/// </summary>
		public override List<TransactionScoreItem> GetTransactionScore()
		{
			return new List<TransactionScoreItem>
			{
				new TransactionScoreItem{Name = test.GetText(potentialSplitLabel), Score = 10, CalculateColumn = test.GetText(resultColumnLabel), Test = this},
				new TransactionScoreItem{Name = test.GetText(invalidLabel), Score = 10, CalculateColumn = test.GetText(resultColumnLabel), Test = this},
				new TransactionScoreItem{Name = test.GetText(notPotentialSplitLabel), Score = 0, CalculateColumn = test.GetText(resultColumnLabel), Test = this}
			};
		}

		/// <summary>
		/// The limit and amount pickers list numeric fields, the date picker lists date fields, and
		/// the merchant and purchaser pickers list all fields.
		/// </summary>
		protected override bool OnInit()
		{
			BindCombobox(TransactionLimitComboBox_T, NumberFields, true);
			BindCombobox(MerchantFieldComboBox_T, AllFields, true);
			BindCombobox(AmountFieldComboBox_T, NumberFields, true);
			BindCombobox(PurchaserFieldComboBox_T, AllFields, true);
			BindCombobox(TransactionDateFieldComboBox_T, DateFields, true);

			return true;
		}

		#region OnRun

		/// <summary>
		/// Looks up, among AnyFields, the field whose ID is stored in the control, and returns that
		/// field's column position in values.
		/// </summary>
		public int GetColumnIndex(AnyValuesCM values, Control ctrl)
		{
			string id = test.GetValue(ctrl);

			return values.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == id));
		}

		public override void PrepareRun()
		{
			string MR_Exp_Potential_Split = test.GetText(potentialSplitLabel);
			string MR_Exp_NotPotential_Split = test.GetText(notPotentialSplitLabel);
			string MR_Exp_Invalid = test.GetText(invalidLabel);

			bool isDetails = Utils.ToBoolean(test.GetValue(reportRadioButton));
			Utils.ToBoolean(test.GetValue(pivotRadioButton));
			Utils.ToBoolean(test.GetValue(noneRadioButton));

			string currentColumnTitle = test.GetText(resultColumnLabel);

			// Each flag records whether the user's report property lists that verdict; only listed
			// verdicts add to CountResult below.
			bool isMasterReportSummaryContainsPotentialSplit = GetReportProperty().OutputNames.Count(x => x == MR_Exp_Potential_Split) > 0;
			bool isMasterReportSummaryContainsNotPotentialSplit = GetReportProperty().OutputNames.Count(x => x == MR_Exp_NotPotential_Split) > 0;
			bool isMasterReportSummaryContainsInvalid = GetReportProperty().OutputNames.Count(x => x == MR_Exp_Invalid) > 0;

			// For pivot or expectations output, only potential splits are counted, whatever the
			// report property holds.
			if (!isDetails)
			{
				isMasterReportSummaryContainsPotentialSplit = true;
				isMasterReportSummaryContainsNotPotentialSplit = isMasterReportSummaryContainsInvalid = false;
			}

			if (Cancel(false, true))
				return;

			AnyValuesCM values = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false);

			try
			{
				// Appends the text column that the second pass fills with one verdict per row.
				int resultIndex = values.AddColumn(currentColumnTitle, DataTypeTest.Text);

				int transactionDateIndex = GetColumnIndex(values, transactionDateComboBox);
				int purchaserIndex = GetColumnIndex(values, purchaserComboBox);
				int transactionLimitIndex = GetColumnIndex(values, transactionLimitComboBox);
				int merchantIndex = GetColumnIndex(values, merchantComboBox);
				int amountIndex = GetColumnIndex(values, amountComboBox);

				Dictionary<string, SplitCount> dict = new Dictionary<string, SplitCount>();

				// The first pass groups rows by date, merchant and purchaser, keeping a row count
				// and an amount total for each group. For example, two rows on the same day, at
				// the same merchant, by the same purchaser, for 500 and 400 give Count 2 and Sum
				// 900. Rows run from 1 to Lenght inclusive.
				for (var i = 1; i <= values.Lenght; i++)
				{
					if (i % 1000 == 0 && Cancel(false, true))
						return;

					if (Cancel(false, true))
						return;

					string key = String.Format("{0}_{1}_{2}", values[i, transactionDateIndex], values[i, merchantIndex], values[i, purchaserIndex]);

					if (!dict.ContainsKey(key))
						dict.Add(key, new SplitCount
						{
							Count = 1,
							Sum = Utils.ToDouble(values[i, amountIndex])
						});
					else
					{
						dict[key].Count++;
						dict[key].Sum += Utils.ToDouble(values[i, amountIndex]);
					}
				}

				// The second pass needs every group's final totals, so it cannot be merged into
				// the first pass.
				for (var i = 1; i <= values.Lenght; i++)
				{
					if (Cancel(false, true))
						return;

					string key = String.Format("{0}_{1}_{2}", values[i, transactionDateIndex], values[i, merchantIndex], values[i, purchaserIndex]);

					// With no limit column (index not above zero), any group of two or more rows
					// is a potential split. A limit that does not parse to a number makes the row
					// Invalid. Otherwise the group must also exceed this row's own limit: Sum 900
					// against limit 850 is a potential split, and against 1000 it is not. Because
					// the limit is read per row, rows in one group can get different verdicts.
					if (transactionLimitIndex <= 0)
						values[i, resultIndex] = dict[key].Count > 1 ? MR_Exp_Potential_Split : MR_Exp_NotPotential_Split;
					else if (double.IsNaN(Utils.ToDouble2(values[i, transactionLimitIndex])))
						values[i, resultIndex] = MR_Exp_Invalid;
					else
						values[i, resultIndex] = dict[key].Count > 1 && dict[key].Sum > Utils.ToDouble(values[i, transactionLimitIndex]) ? MR_Exp_Potential_Split : MR_Exp_NotPotential_Split;

					// CountResult gathers rows whose verdict passed the flags above; Run reads it
					// when deciding whether to keep the pivot's output sheet.
					if (isMasterReportSummaryContainsPotentialSplit && values[i, resultIndex] == (object)MR_Exp_Potential_Split)
						CountResult++;

					if (isMasterReportSummaryContainsNotPotentialSplit && values[i, resultIndex] == (object)MR_Exp_NotPotential_Split)
						CountResult++;

					if (isMasterReportSummaryContainsInvalid && values[i, resultIndex] == (object)MR_Exp_Invalid)
						CountResult++;
				}

				dict.Clear();
				Utils.Release(ref dict);
			}
			finally
			{
				// The finally block also runs when a cancel returns from inside the try, so values
				// is disposed on that path too.
				if (values != null)
					values.Dispose();
			}

			Cancel(false, true);
		}

		/// <summary>
		/// Returns the 1-based row of the first non-null cell in the named custom column whose text
		/// equals findObj, or 0 if no cell matches. It loads and disposes its own copy of the
		/// destination data.
		/// </summary>
		int FindFirst(string name, object findObj)
		{
			using (AnyValuesCM values = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
			{
				int column = values.GetIndexColumn(GetCustomColumnByName(name, true));

				for (int row = 1; row <= values.Lenght; row++)
				{
					if (Utils.ToString(values[row, column]).Equals(findObj.ToString()))
					{
						if (values[row, column] != null)
							return row;
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// By default the report lists only the potential split verdict.
		/// </summary>
		public override ReportProperty GetDefaultReportProperty()
		{
			ReportProperty result = new ReportProperty();

			string outputType = test.GetText(potentialSplitLabel);
			
			result.OutputNames.Add(outputType);

			return result;
		}

		/// <summary>
		/// Builds the default pivot. The limit is added as a minimum only when a limit field is
		/// chosen, the amount is summed, and the verdict column is counted. Rows are grouped by
		/// date, merchant and purchaser, and the verdict becomes a page field filtered to potential
		/// splits.
		/// </summary>
		public override PivotTableProperty GetDefaultPivotTableValue()
		{
			string outputType = test.GetText(potentialSplitLabel);
			PivotTableProperty pt = new PivotTableProperty();
			string dataCountFieldName;

			if (!string.IsNullOrEmpty(GetTextValueControl(transactionLimitComboBox, null, true)))
			{
				pt.Fields.Add(new PivotDataFieldDescr(test.GetValue(transactionLimitComboBox), test.GetText(transactionLimitLabel), Excel.XlConsolidationFunction.xlMin));
			}

			pt.Fields.Add(new PivotDataFieldDescr(test.GetValue(amountComboBox), test.GetText(amountLabel), Excel.XlConsolidationFunction.xlSum));

			dataCountFieldName = String.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(resultColumnLabel));

			pt.Fields.Add(new PivotDataFieldDescr(GetCustomColumnByName(test.GetText(resultColumnLabel), true).ID, dataCountFieldName, Excel.XlConsolidationFunction.xlCount));
			pt.Fields.Add(new PivotFieldDescr(test.GetValue(transactionDateComboBox), Excel.XlPivotFieldOrientation.xlRowField));
			pt.Fields.Add(new PivotFieldDescr(test.GetValue(merchantComboBox), Excel.XlPivotFieldOrientation.xlRowField));
			pt.Fields.Add(new PivotFieldDescr(test.GetValue(purchaserComboBox), Excel.XlPivotFieldOrientation.xlRowField));
			pt.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(resultColumnLabel), true).ID, Excel.XlPivotFieldOrientation.xlPageField, ""){filter_ = outputType});

			return pt;
		}

		/// <summary>
		/// Expectations output builds nothing here.
		/// </summary>
		public override void Run()
		{
			if (Utils.ToBoolean(test.GetValue(noneRadioButton)))
				return;
			
			string currentColumnTitle = test.GetText(resultColumnLabel);

			bool isReportEnabled = Utils.ToBoolean(test.GetValue(reportRadioButton));
			Utils.ToBoolean(test.GetValue(pivotRadioButton));
			string purchasersSheetName = test.GetText(outputSheetLabel);
			
			string outputType = test.GetText(potentialSplitLabel);

			if (isReportEnabled)
			{
				ReportProperty property = GetReportProperty();

				CreateReport(purchasersSheetName, GetCustomColumnByName(currentColumnTitle, true), property);
			}
			else if ((FindFirst(test.GetText(resultColumnLabel), test.GetText(potentialSplitLabel))) > 0)
			{
				// The pivot branch is reached only when at least one row carries the potential
				// split verdict.
				PivotTableProperty ptProperty = GetPivotTableProperty(false);

				Excel.PivotTable pt = CreatePivotTable("Split Transactions",
					ptProperty, "", null);

				if (pt == null)
					return;

				// When the verdict is a page filter and PrepareRun counted no rows, the output
				// sheet is deleted from model_.
				if (GetPivotField(pt, test.GetText(resultColumnLabel)).Orientation == Excel.XlPivotFieldOrientation.xlPageField
						&& CountResult == 0)
					BookHelper.GetWorksheetByName(model_, test.GetText(outputSheetLabel)).Delete();
			}

			// Runs after the report and after the pivot, and also when no pivot was built because
			// no row was a potential split. The purchasers sheet of the destination workbook is
			// then converted to a table.
			SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel)), true);

			ConvertToTable(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook,
				purchasersSheetName), false, false, true);
		}

		#endregion
	}
}
