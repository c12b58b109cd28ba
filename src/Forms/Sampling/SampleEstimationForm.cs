/*
 * Computes an attribute-sampling sample size from an acceptable risk, a tolerable deviation rate
 * and an expected deviation rate, then either writes that size into a cell the user picks or
 * extracts that many rows from the active sheet. Edits to the rate boxes call UpdateForm, which
 * recalculates through BinomSample, or through BinomSamplePopSize when the population checkbox is
 * on. The OK button checks the size against the sheet's rows and then calls TryRun. Run calls
 * RunSimple or RunSystemate, and each sets the shared ws and source fields. When source is set,
 * Run adds a comment to that sheet, can add a pass/fail column, and converts it to a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Sampling
{
	public partial class SampleEstimationForm: BaseForm
	{
		#region Fields 
		/// <summary>
		/// Set to the active sheet by RunSimple and RunSystemate, and passed to the tool-comment
		/// helpers as the sheet the sample came from.
		/// </summary>
		private Excel.Worksheet ws = null;
		/// <summary>
		/// Sheet that holds the extracted sample; Run clears it first and skips all finishing steps
		/// if neither extraction method set it, which covers cancelled or empty runs.
		/// </summary>
		private Excel.Worksheet source = null;
		#endregion Fields

		#region Init form
		/// <summary>
		/// Returns true when setup succeeds; any exception is logged with the workbook title and
		/// false is returned.
		/// </summary>
		protected override bool OnInit()
		{
			try
			{
				EventLogHelper.CountlyActvity("Monetary Unit Sampling (MUS)");
				int lastRowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);
				// Row 1 is the header, so the population is the last row index minus one; for
				// example, a last row of 501 gives 500.
				TotalPopulationTextBox.Text = Utils.DoubleToString( lastRowIndex - 1 );
				// For sheets of up to 2000 rows a message is shown and the population option is
				// switched on, so UpdateForm uses the finite-population calculation.
				if ( lastRowIndex <= 2000 )
				{
					ViewsHelper.ShowMessage(MessagesRes.SampleEstimationForm_more5000rows, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					populationCheckBox.Checked = true;
				}
				// The default seed for RunSimple is a random whole number from 0 to 1,000,000.
				startSeedTextBox.Text = Convert.ToInt32( new Random().NextDouble() * 1000000).ToString();
				return true;
			}
			catch ( Exception ex )
				{EventLogHelper.LogException( ex , model_.ExcelApplication.ActiveWorkbook.Title );}
			return false;
		}
		#endregion Init form

		#region Form Events
		private void OnOkButtonClick(object sender, EventArgs e)
		{
			List<Control> incorrectControls = null;
			// Compares the last row index, header included, with the computed size; if the size is
			// equal or larger, DialogResult is reset to None so the dialog stays open.
			if ( SheetHelper.GetLastRowIndex(ActiveSheet) <= Utils.ToDouble(sampleTextBox.Text) )
			{
				ViewsHelper.ShowMessage(MessagesRes.SampleEstimationForm_Your_data_file_is_smaller, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);	
				DialogResult = DialogResult.None;
				return;
			}
			else
			{
				incorrectControls = new List<Control>();
			}
			TryRun(incorrectControls, true);
		}
		/// <summary>
		/// Refreshes the insert button first, then recalculates only if no invalid-colored control
		/// has a nonzero Tag; the three rate input boxes carry Tag "1", so one bad input stops the
		/// recalculation.
		/// </summary>
		public void UpdateForm()
		{
			UpdateInsertButton();
			foreach ( Control control in _GroupBox.Controls )
			{
				if ( control.BackColor == OwnColors.InvalidValue && Utils.ToDouble(control.Tag) != 0 )
					return;
			}
			UpdateFormAttributesSampling();
		}
		public void UpdateInsertButton()
		{
			// Any invalid-colored control in the group box, input or output, disables insertion.
			if ( _GroupBox.Controls.Cast<Control>().Any(control => control.BackColor == OwnColors.InvalidValue))
			{ // Control's values are invalid
				insertButton.Enabled = false;
				return;
			}
			insertButton.Enabled = true;
		}
		private void UpdateFormAttributesSampling() // Panel fill Textbox
		{
			double pE, pT;
			double n;      // sample size
			bool correctP;      // n correct 
			double equalTo;   // expected number of deviations
			// Percent inputs become fractions; for example, 5 and 2 become 0.05 and 0.02.
			pE = Utils.ToDouble(expectedDeviationTextBox.Text)/100;
			pT = Utils.ToDouble(tolerableRateTextBox.Text)/100;
			if ( pE == pT ) 
			{ // pE==pT ==> risk beta -> infinite, infinite doesn't exist. If don´t exist, do not show it
				ViewsHelper.ShowMessage(MessagesRes.SampleEstimationForm_Tolerable_deviation_equal_expected_population_deviation_rate);
				numberErrorsTextBox.Text = String.Empty;
				sampleTextBox.Text = String.Empty;
				return;
			}
			// A tolerable rate below the expected rate also has no valid sample size, so both
			// outputs are cleared.
			if( pT < pE ) 
			{
				ViewsHelper.ShowMessage(MessagesRes.SampleEstimationForm_The_expected_population);
				numberErrorsTextBox.Text = String.Empty;
				sampleTextBox.Text = String.Empty;
				return;
			}
			if ( populationCheckBox.Checked )
				correctP = BinomSamplePopSize( Utils.ToDouble(R_acceptableTextBox.Text)/100 , pE , pT , Utils.ToDouble(TotalPopulationTextBox.Text) , out n );
			else
				correctP = BinomSample( Utils.ToDouble(R_acceptableTextBox.Text)/100 , pE , pT , out n );
			// Both sampling methods return false for out-of-range inputs or when they hit their
			// size limits, and the outputs are then cleared.
			if ( !correctP )
			{
				numberErrorsTextBox.Text = String.Empty;
				sampleTextBox.Text = String.Empty;
				return;
			}
			// Expected deviations are rounded up; for example, n = 181 and pE = 0.01 give 1.81,
			// which is shown as 2.
			equalTo = Math.Ceiling( (n * pE) );
			sampleTextBox.Text = n.ToString( "0", Utils.CultureInfo);
			numberErrorsTextBox.Text = equalTo.ToString("0", Utils.CultureInfo);
		} // UpdateFormAttributesSampling

		private void OnSampleTextBoxTextChanged(object sender, EventArgs e)
		{
			int value;
			// Valid only for a positive whole number; this color is what UpdateInsertButton reads.
			sampleTextBox.BackColor = TryParseInt(sampleTextBox.Text, out value) && value > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
			UpdateInsertButton();
		}

		private void OnStartSeedTextBoxTextChanged(object sender, EventArgs e)
		{
			int value;
			R_acceptableTextBox.BackColor = TryParseInt(R_acceptableTextBox.Text, out value) && value > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
		}

		/// <summary>
		/// Writes the computed sample size into a cell the user picks and attaches a comment with
		/// the inputs, the results, the population and the method used.
		/// </summary>
		private void insertButton_Click(object sender, EventArgs e)
		{
			string comment;
			string population;
			string sample;
			string name;
			string toolComment;
			Excel.Range cell = ShowInputBox(MessagesRes.SampleEstimationForm_Please_select_the_cell, false, false, null);
			// A cancelled cell pick keeps the dialog open instead of closing with OK.
			if ( cell == null )
			{
				DialogResult = DialogResult.None;
				return;
			}
			// The population text defaults to a resource string and is replaced by the population
			// count when the finite-population option is on.
			population = MessagesRes.ExceptionTest_Only1RadioButton__Text;
			if ( populationCheckBox.Checked )
				population = Utils.ToString(TotalPopulationTextBox.Text);
			comment = String.Format(MessagesRes.SampleEstimationForm_AttributesCommentTool,
				R_acceptableTextBox.Text,
				tolerableRateTextBox.Text,
				expectedDeviationTextBox.Text,
				sampleTextBox.Text,
				numberErrorsTextBox.Text,
				population);
			comment += populationCheckBox.Checked ? "\n" + MessagesRes.SampleEstimationForm_SizeHypergeometric_ : "\n" + MessagesRes.SampleEstimationForm_SizeBinomial;
			sample = sampleTextBox.Text;
			name = MessagesRes.SampleEstimationForm_SampleEstimation;
			toolComment = GetToolComment(ws, name, comment);
			AddComment(cell, toolComment, 0);
			cell.Value2 = Utils.ToDouble(sample);
		}

		private void riskBetaTextBox__TextChanged(object sender, EventArgs e)
		{
			UpdateForm();
		}

		private void amountComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateForm();
		}

		private void riskAcceptTextBox__TextChanged(object sender, EventArgs e)
		{
			UpdateForm();
		}

		/// <summary>
		/// Marks a rate outside the range 0 to just under 100 as invalid, then re-checks the
		/// deviation count box, whose allowed range depends on the expected rate.
		/// </summary>
		private void riskAcceptTextBox__CustomValidation(object sender, EventArgs e)
		{
			OwnTextBox textBox = (OwnTextBox)sender;
			if ( Utils.ToDouble(textBox.Text) >= 100 || Utils.ToDouble(textBox.Text) < 0 )
				textBox.BackColor = OwnColors.InvalidValue;
			numberErrorsTextBox__CustomValidation(null, null);
		}

		private void riskBetaTextBox__CustomValidation(object sender, EventArgs e)
		{
			riskAcceptTextBox__CustomValidation(sender, e);
		}

		private void confidenceTextBox__CustomValidation(object sender, EventArgs e)
		{
			riskAcceptTextBox__CustomValidation(sender, e);
		}

		private void cancelButton__Click(object sender, EventArgs e)
		{
			Close();
		}

		private void numberErrorsTextBox__TextChanged(object sender, EventArgs e)
		{
			UpdateInsertButton();
		}

		private void sampleSizeVariablesTextBox__TextChanged(object sender, EventArgs e)
		{
			UpdateInsertButton();
		}

		/// <summary>
		/// Reads the field rather than sender because it is also called with null arguments. With a
		/// nonzero expected rate the count must be above 0 and below 100. With a zero rate a count
		/// of 0 is allowed, because the ceiling of n times 0 is 0.
		/// </summary>
		private void numberErrorsTextBox__CustomValidation(object sender, EventArgs e)
		{
			OwnTextBox textBox = numberErrorsTextBox;
			if ( Utils.ToDouble(expectedDeviationTextBox.Text) != 0 )
			{
				if ( Utils.ToDouble(textBox.Text) >= 100 || Utils.ToDouble(textBox.Text) <= 0 )
					textBox.BackColor = OwnColors.InvalidValue;
			}
			else
			{
				if ( Utils.ToDouble(textBox.Text) >= 100 || Utils.ToDouble(textBox.Text) < 0 )
					textBox.BackColor = OwnColors.InvalidValue;
			}
		}

		/// <summary>
		/// The population box is enabled only with the option on, and the size is recalculated with
		/// the method that now applies.
		/// </summary>
		private void PopCheckBox__CheckedChanged(object sender, EventArgs e)
		{
			TotalPopulationTextBox.Enabled = populationCheckBox.Checked;
			UpdateForm();
		}
		#endregion Form Events

		#region Sampling Methods

		/// <summary>
		/// Finds the smallest n for which function_.BinomDist(F, n, pT, true) is at most risk,
		/// where F is pE times n rounded up. The search starts at ln(risk)/ln(1-pT) rounded up; for
		/// example, risk 0.05 and pT 0.05 give about 58.4, so n starts at 59. It then grows n by
		/// one.
		/// </summary>
		private bool BinomSample( double risk, double pE, double pT, out double n ) 
		{
			double F;
			n = 0;
			if ( risk <= 0 || risk >= 1 )
				return false;
			if ( pE < 0)
				return false;
			if ( pE >= 1 )
				return false;
			if ( pT <= 0 || pT >= 1 )
				return false;
			n = function_.RoundUp(Math.Log(risk) / Math.Log(1 - pT), 0);
			F = function_.RoundUp(pE * n, 0);
			while ( function_.BinomDist(F, n, pT, true) > risk )
			{
				// Above 20000 the search gives up, and false makes the caller clear the outputs.
				if ( n > 20000 )
					return false;
				n = n + 1;
				F = function_.RoundUp(pE * n, 0);
			}
			return true; // OK
		}
		
		/// <summary>
		/// Finite-population version: for each n from 0 it adds function_.Hypgeomdist terms for i
		/// from 0 up to pE times n rounded up, and stops at the first n whose sum is at most risk.
		/// </summary>
		private bool BinomSamplePopSize( double risk, double pE, double pT, double popsize, out double n) 
		{
			double pseudoF, R, i;
			n = 0;
			if ( risk <= 0 || risk >= 1 )
				return false;
			if ( pE < 0)
				return false;
			if ( pE >= 1 )
				return false;
			if ( pT <= 0 || pT >= 1 )
				return false;
			// Deviations the population may hold at the tolerable rate, rounded down; for example,
			// 1000 × 0.05 gives 50.
			R = function_.RoundDown(popsize * pT, 0);
			n = 0;
			do
			{
				i = 0;
				double pSum = 0.0;
				do
				{
					pseudoF = function_.Hypgeomdist(i, n, R, popsize);
					pSum += pseudoF;
					// The term for the current i is added before this test, so the sum includes
					// the upper bound; at n = 0 it holds only i = 0.
					if ( i >= function_.RoundUp(pE * n, 0) )
					{ // Test OK
						break;
					}
					i += 1;
				}
				while ( true );
				if ( pSum <= risk )        
				{ // p is OK
					break;
				}
				// n may not exceed the population size or reach 10000; in either case a message is
				// shown and false is returned.
				if ( n > popsize )
				{
					ViewsHelper.ShowMessage( MessagesRes.SampleEstimationForm_MorePopSize );
					return false;
				}
				if ( n >= 10000 )
				{
					ViewsHelper.ShowMessage( MessagesRes.SampleEstimationForm_More10000 );
					return false;
				}
				n = n + 1;
			} while ( true );
			return true;     
		}

		#endregion Sampling Methods

		#region Task in the thread
		public override void Run()
		{
			int lastRowIndex;
			int colLast = 0; 
			string _name;
			string _comment;
			Excel.Range rg, rgS;
			source = null;
			if ( simpleRadioButton.Checked )
				RunSimple();
			else
				RunSystemate();
			if ( source == null )
				return;
			// Measured on the result sheet, so the pass/fail range covers only the sampled rows.
			lastRowIndex = SheetHelper.GetLastRowIndex(source);
			colLast = SheetHelper.GetLastColumnIndex(source);
			_name = MessagesRes.SampleEstimationForm_SampleEstimationExctraction;
			_comment = String.Format(MessagesRes.SampleEstimationForm_AttributesComment,
				R_acceptableTextBox.Text,
				tolerableRateTextBox.Text,
				expectedDeviationTextBox.Text,
				sampleTextBox.Text,
				numberErrorsTextBox.Text,
				(systemateRadioButton.Checked ? systemateRadioButton.Text : simpleRadioButton.Text),
				startSeedTextBox.Text,
				(passFailCheckBox.Checked ? MessagesRes.SystematicSampleForm_Cell_YES : MessagesRes.SystematicSampleForm_Cell_NO),
				(populationCheckBox.Checked ? String.Format(MessagesRes.SampleEstimationForm_Population, TotalPopulationTextBox.Text) : String.Empty));
			_comment += populationCheckBox.Checked ? "\n" + MessagesRes.SampleEstimationForm_SizeHypergeometric_ : "\n" + MessagesRes.SampleEstimationForm_SizeBinomial;
			// The record count leaves out the header row.
			_comment += String.Format("\n{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex( source ) - 1);
			BaseForm.SetToolComment( source , ws , _name, _comment, true, null );
			// Adds a header in the first free column, plus rules on its data rows: one resource
			// value in green, another in red, and a blue rule for non-blank cells.
			if ( passFailCheckBox.Checked )
			{
				source.Cells[1, colLast + 1] = MessagesRes.SampleEstimationForm_TC_PASS_FAIL;
				rg = source.Range[source.Cells[2, colLast + 1], source.Cells[lastRowIndex, colLast + 1]];
				rg.FormatConditions.Add(Excel.XlFormatConditionType.xlCellValue, Excel.XlFormatConditionOperator.xlEqual, MessagesRes.SampleEstimationForm_equalPASS);
				((Excel.FormatCondition)rg.FormatConditions[rg.FormatConditions.Count]).Font.ColorIndex = ColorIndex.Green;
				rg.FormatConditions.Add(Excel.XlFormatConditionType.xlCellValue, Excel.XlFormatConditionOperator.xlEqual, MessagesRes.SampleEstimationForm_Run_equalFAIL);
				((Excel.FormatCondition)rg.FormatConditions[rg.FormatConditions.Count]).Font.ColorIndex = ColorIndex.Red;
				rg.FormatConditions.Add(Excel.XlFormatConditionType.xlNoBlanksCondition);
				((Excel.FormatCondition)rg.FormatConditions[rg.FormatConditions.Count]).Font.ColorIndex = ColorIndex.Blue;
			}
			SheetHelper.ActivateFirstCellAndFillTab(source, false);	
			ConvertToTable(source, false, false, true);
			// After the table is built, the pass/fail data range is added as an allowed edit range
			// before the sheet is protected, so that column stays editable.
			if ( passFailCheckBox.Checked )
			{
				rgS = source.Range[source.Cells[2, colLast + 1], source.Cells[lastRowIndex, colLast + 1]];
				source.Protection.AllowEditRanges.Add(MessagesRes.SampleEstimationForm_TC_PASS_FAIL, rgS, Type.Missing);
				SheetHelper.Protect(source, false);
			}
		} // Run

		/// <summary>
		/// Systematic selection: marks rows at a fixed interval from a random start on a copy of
		/// the sheet, extracts the marked rows through pivot_.Make, restores row order and removes
		/// the helper columns.
		/// </summary>
		protected void RunSystemate()
		{
			Excel.Worksheet sampleSheet;
			int lastRowIndex, lastColumnIndex, sampleSize, interval, start, count;
			double rndValue;
			Excel.Range rg;
			SetStep(MessagesRes.ProgressForm_Copying_Source, true);
			ws = ActiveSheet;
			sampleSheet = BookHelper.CopySheet(ws, Utils.GetRndName());
			lastRowIndex = SheetHelper.GetLastRowIndex(sampleSheet);
			lastColumnIndex = SheetHelper.GetLastColumnIndex(sampleSheet);
			TryParseInt(sampleTextBox.Text, out sampleSize);
			// The interval is the row count minus two, divided by the size and rounded up; for
			// example, last row 1001 and size 100 give 999/100 = 9.99, so 10.
			interval = (int)function_.RoundUp((double)(lastRowIndex - 2) / sampleSize, 0);
			rndValue = new Random().NextDouble();
			// The start is a random point within the first interval; for example, 10 × 0.37 = 3.7
			// gives 4.
			start = (int)function_.RoundUp(interval * rndValue, 0);
			// Integer division; with last row 1001, start 4 and interval 10 this gives 1 + 996/10
			// = 100 marks.
			count = 1 + (lastRowIndex - 1 - start) / interval;
			if ( Cancel(false,true)) return;
			// When the start lies beyond the last data row there is nothing to pick, so the copy
			// is deleted and the dialog closes with OK.
			if ( lastRowIndex - 1 < start )
			{
				sampleSheet.Delete();
				ViewsHelper.ShowMessage(MessagesRes.SystematicSampleForm_No_records_to_extract);
				DialogResult = DialogResult.OK;
				return;
			}
			SetStep(MessagesRes.ProgressForm_Sorting, true);
			SetColumnHeader(sampleSheet.Cells[1, lastColumnIndex + 1], MessagesRes.SystematicSampleForm_Column_TC_RECORD_NO);
			rg = sampleSheet.Range[sampleSheet.Cells[2, lastColumnIndex + 1], sampleSheet.Cells[lastRowIndex, lastColumnIndex + 1]];
			// Record numbers are written as formulas and then frozen to values, so the later sort
			// cannot renumber them.
			rg.FormulaR1C1 = "=ROW()-1";
			SheetHelper.ReplaceFormulaByValues(rg);
			if ( Cancel(false,true)) return;
			SetColumnHeader(sampleSheet.Cells[1, lastColumnIndex + 2], MessagesRes.SystematicSampleForm_Column_TC_SAMPLE_INCLUDE);
			// The include column is the next column to the right, over the same rows.
			rg = rg.Offset[0, 1];
			using ( CellValues cellValue = new CellValues(rg, false) )
			{
				for ( int i = 0 ; i < count ; i++ )
				{
					if ( Cancel(false,true)) return;
					cellValue[i * interval + start, 1] = MessagesRes.SystematicSampleForm_Cell_YES;
				}
			}
			// Builds the sample sheet from rows whose include column holds the YES value; null is
			// treated as no records.
			sampleSheet = pivot_.Make(sheetNames_[1], lastRowIndex, lastColumnIndex + 2, MessagesRes.SystematicSampleForm_Column_TC_SAMPLE_INCLUDE, MessagesRes.SystematicSampleForm_Cell_YES, true);
			if ( Cancel(false,true)) return;
			if ( sampleSheet == null )
			{
				ViewsHelper.ShowMessage(MessagesRes.SystematicSampleForm_No_records_to_extract);
				DialogResult = DialogResult.OK;
				return;
			}
			// Sorting on the record number column puts the extracted rows back in source order.
			sampleSheet.Range[sampleSheet.Cells[1, 1], sampleSheet.Cells[lastRowIndex, SheetHelper.GetLastColumnIndex(sampleSheet)]].Sort(sampleSheet.Cells[1, lastColumnIndex + 1], Excel.XlSortOrder.xlAscending, Type.Missing, Type.Missing, Excel.XlSortOrder.xlAscending, Type.Missing, Excel.XlSortOrder.xlAscending, Excel.XlYesNoGuess.xlYes, 1, false, Excel.XlSortOrientation.xlSortColumns);
			if ( Cancel(false,true)) return;
			SetStep(MessagesRes.ProgressForm_Finalising, true);
			// Both helper columns are removed before the sheet becomes source.
			sampleSheet.Range[sampleSheet.Cells[1, lastColumnIndex + 1], sampleSheet.Cells[1, lastColumnIndex + 2]].EntireColumn.Delete(Excel.XlDeleteShiftDirection.xlShiftToLeft);
			if ( Cancel(false,true)) return;
			source = sampleSheet;
			DialogResult = DialogResult.OK;
		} // RunSystemate

		/// <summary>
		/// Seeded random selection: copies the sheet and freezes its values, numbers the rows,
		/// gives each row a random key, sorts by the key, marks the first sampleSize rows, then
		/// filters and pastes them as values onto a new sheet.
		/// </summary>
		protected void RunSimple()
		{
			int sampleSize, seed, lastRowIndex, lastColumnIndex;
			Excel.Worksheet copySheet, resultSheet;
			Excel.Range lastCell, rg;
			SetStep(MessagesRes.ProgressForm_Copying_Source, true);
			TryParseInt(sampleTextBox.Text, out sampleSize);
			TryParseInt(startSeedTextBox.Text, out seed);
			ws = ActiveSheet;
			copySheet = BookHelper.CopySheet(ws, Utils.GetRndName());
			temporySheet = copySheet;
			lastRowIndex = SheetHelper.GetLastRowIndex(copySheet);
			lastCell = copySheet.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell);
			// Formulas become values so that inserting column A and sorting cannot shift
			// references and change the data.
			SheetHelper.ReplaceFormulaByValuesSimple(copySheet.Range["A1", lastCell]);
			resultSheet = BookHelper.AddWorksheet(model_.ExcelApplication);
			BookHelper.SetSheetName(resultSheet, model_, sheetNames_[0], progress_);
			if ( Cancel(false,true)) return;
			copySheet.Range["A:A", Type.Missing].EntireColumn.Insert();
			SetColumnHeader(copySheet.Cells[1, 1], MessagesRes.RandomSampleForm_Column_TC_RECORD_NO);
			rg = copySheet.Range[copySheet.Cells[2, 1], copySheet.Cells[lastRowIndex, 1]];
			rg.FormulaR1C1 = "=ROW()-1";
			SheetHelper.ReplaceFormulaByValues(rg);
			lastColumnIndex = SheetHelper.GetLastColumnIndex(copySheet);
			if ( Cancel(false,true)) return;
			// A fixed seed gives the same key sequence, so the same seed and the same data give
			// the same sample.
			Random rnd = new Random( seed );
			// The key column sits two columns past the data, leaving the column between them for
			// the X marks.
			rg = copySheet.Range[copySheet.Cells[1, lastColumnIndex + 2], copySheet.Cells[lastRowIndex, lastColumnIndex + 2]];
			using ( CellValues cellValue = new CellValues(rg, false) )
			{
				// Starts at 2 so the header row gets no key.
				for ( int row = 2 ; row <= cellValue.Length ; row++ )
				{
					if ( Cancel(false,true)) return;
					cellValue[row,1] = rnd.NextDouble();
				}
			}
			if ( Cancel(false,true)) return;
			SetStep(MessagesRes.ProgressForm_Sorting, true);
			// Sorts the data rows by key, treating row 1 as a header.
			copySheet.Range[copySheet.Cells[1, 1], copySheet.Cells[lastRowIndex, SheetHelper.GetLastColumnIndex(copySheet)]].Sort(copySheet.Cells[1, lastColumnIndex + 2], Excel.XlSortOrder.xlAscending, Type.Missing, Type.Missing, Excel.XlSortOrder.xlAscending, Type.Missing, Excel.XlSortOrder.xlAscending, Excel.XlYesNoGuess.xlYes, 1, false, Excel.XlSortOrientation.xlSortColumns);
			if ( Cancel(false,true)) return;
			// After the sort, rows 2 to sampleSize+1 are the sample; for example, a size of 50
			// marks rows 2 to 51.
			copySheet.Range[copySheet.Cells[2, lastColumnIndex + 1], copySheet.Cells[sampleSize + 1, lastColumnIndex + 1]].Value2 = "X";
			if ( Cancel(false,true)) return;
			SetStep(MessagesRes.ProgressForm_Finalising, true);
			if ( Cancel(false,true)) return;
			((Excel.Range)copySheet.Cells[1, lastColumnIndex + 1]).AutoFilter(lastColumnIndex + 1, String.Format("={0}", "X"), Excel.XlAutoFilterOperator.xlAnd);
			// The copy stops at lastColumnIndex, which leaves out the mark and key columns; with
			// the filter on, only the header and the marked rows reach the result sheet.
			copySheet.Range[copySheet.Cells[1, 1], copySheet.Cells[lastRowIndex, lastColumnIndex]].Rows.Copy(Type.Missing);
			resultSheet.Range["A1", Type.Missing].PasteSpecial(Excel.XlPasteType.xlPasteValuesAndNumberFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone);
			if ( Cancel(false,true)) return;
			source = resultSheet;
		} // RunSimple
		#endregion Task in the spawn thread

		#region Designer
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label2;
		private TeamMateVSTO.Controls.OwnTextBox sampleTextBox;
		private TeamMateVSTO.Controls.OwnTextBox R_acceptableTextBox;
		private System.Windows.Forms.Label label3;
		private TeamMateVSTO.Controls.OwnGroupBox sampleGroupBox;
		private TeamMateVSTO.Controls.OwnGroupBox _GroupBox;
		private TeamMateVSTO.Controls.OwnTextBox startSeedTextBox;
		private TeamMateVSTO.Controls.OwnLabel ownLabel1;
		private TeamMateVSTO.Controls.OwnLabel ownLabel2;
		private TeamMateVSTO.Controls.OwnLabel ownLabel3;
		private TeamMateVSTO.Controls.OwnLabel ownLabel4;
		private TeamMateVSTO.Controls.OwnTextBox expectedDeviationTextBox;
		private TeamMateVSTO.Controls.OwnLabel ownLabel5;
		private TeamMateVSTO.Controls.OwnTextBox tolerableRateTextBox;
		private TeamMateVSTO.Controls.OwnLabel ownLabel6;
		private TeamMateVSTO.Controls.OwnRadioButton systemateRadioButton;
		private TeamMateVSTO.Controls.OwnRadioButton simpleRadioButton;
		private System.Windows.Forms.Label label4;
		private TeamMateVSTO.Controls.OwnTextBox numberErrorsTextBox;
		private TeamMateVSTO.Controls.OwnCheckBox passFailCheckBox;
		private System.Windows.Forms.Button insertButton;
		private TeamMateVSTO.Controls.OwnTooltipLabel tooltipLabel;
		private System.Windows.Forms.Panel panel1;
		private TeamMateVSTO.Controls.OwnTextBox TotalPopulationTextBox;
		private TeamMateVSTO.Controls.OwnCheckBox populationCheckBox;

		protected override void Dispose(bool disposing)
		{
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the controls; the three rate inputs share the riskBetaTextBox__ handlers, so any
		/// edit to them recalculates through UpdateForm, while the sample, count and population
		/// boxes are read-only outputs.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleEstimationForm));
			this.label1 = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.sampleTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.R_acceptableTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.sampleGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.simpleRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
			this.systemateRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
			this.passFailCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
			this.startSeedTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this._GroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.populationCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
			this.TotalPopulationTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tolerableRateTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.numberErrorsTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.ownLabel5 = new TeamMateVSTO.Controls.OwnLabel();
			this.ownLabel6 = new TeamMateVSTO.Controls.OwnLabel();
			this.ownLabel1 = new TeamMateVSTO.Controls.OwnLabel();
			this.expectedDeviationTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			this.ownLabel4 = new TeamMateVSTO.Controls.OwnLabel();
			this.ownLabel2 = new TeamMateVSTO.Controls.OwnLabel();
			this.ownLabel3 = new TeamMateVSTO.Controls.OwnLabel();
			this.insertButton = new System.Windows.Forms.Button();
			this.tooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.sampleGroupBox.SuspendLayout();
			this.panel1.SuspendLayout();
			this._GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// cancelButton
			// 
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
			// 
			// okButton
			// 
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// sampleTextBox
			// 
			resources.ApplyResources(this.sampleTextBox, "sampleTextBox");
			this.sampleTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.sampleTextBox.EnableOnForm = true;
			this.sampleTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sampleTextBox.Name = "sampleTextBox";
			this.sampleTextBox.ReadOnly = true;
			this.sampleTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.sampleTextBox.UseErrorProvider = true;
			this.sampleTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
			this.sampleTextBox.VisibleOnForm = true;
			this.sampleTextBox.TextChanged += new System.EventHandler(this.OnSampleTextBoxTextChanged);
			// 
			// R_acceptableTextBox
			// 
			resources.ApplyResources(this.R_acceptableTextBox, "R_acceptableTextBox");
			this.R_acceptableTextBox.BackColor = System.Drawing.Color.FromArgb(150, 255, 150);
			this.R_acceptableTextBox.EnableOnForm = true;
			this.R_acceptableTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.R_acceptableTextBox.Name = "R_acceptableTextBox";
			this.R_acceptableTextBox.Tag = "1";
			this.R_acceptableTextBox.Type = TeamMateVSTO.Model.DataType.Numeric;
			this.R_acceptableTextBox.UseErrorProvider = true;
			this.R_acceptableTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
			this.R_acceptableTextBox.VisibleOnForm = true;
			this.R_acceptableTextBox.CustomValidation += new System.EventHandler(this.riskBetaTextBox__CustomValidation);
			this.R_acceptableTextBox.TextChanged += new System.EventHandler(this.riskBetaTextBox__TextChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// sampleGroupBox
			// 
			this.sampleGroupBox.Controls.Add(this.panel1);
			this.sampleGroupBox.Controls.Add(this.passFailCheckBox);
			this.sampleGroupBox.Controls.Add(this.startSeedTextBox);
			this.sampleGroupBox.Controls.Add(this.label2);
			this.sampleGroupBox.Controls.Add(this.label3);
			this.sampleGroupBox.EnableOnForm = false;
			resources.ApplyResources(this.sampleGroupBox, "sampleGroupBox");
			this.sampleGroupBox.Name = "sampleGroupBox";
			this.sampleGroupBox.TabStop = false;
			this.sampleGroupBox.VisibleOnForm = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.simpleRadioButton);
			this.panel1.Controls.Add(this.systemateRadioButton);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// simpleRadioButton
			// 
			this.simpleRadioButton.Checked = true;
			this.simpleRadioButton.EnableOnForm = true;
			resources.ApplyResources(this.simpleRadioButton, "simpleRadioButton");
			this.simpleRadioButton.Name = "simpleRadioButton";
			this.simpleRadioButton.TabStop = true;
			this.simpleRadioButton.UseVisualStyleBackColor = true;
			this.simpleRadioButton.VisibleOnForm = true;
			// 
			// systemateRadioButton
			// 
			this.systemateRadioButton.EnableOnForm = true;
			resources.ApplyResources(this.systemateRadioButton, "systemateRadioButton");
			this.systemateRadioButton.Name = "systemateRadioButton";
			this.systemateRadioButton.UseVisualStyleBackColor = true;
			this.systemateRadioButton.VisibleOnForm = true;
			// 
			// passFailCheckBox
			// 
			this.passFailCheckBox.EnableOnForm = false;
			resources.ApplyResources(this.passFailCheckBox, "passFailCheckBox");
			this.passFailCheckBox.Name = "passFailCheckBox";
			this.passFailCheckBox.UseVisualStyleBackColor = true;
			this.passFailCheckBox.VisibleOnForm = false;
			// 
			// startSeedTextBox
			// 
			resources.ApplyResources(this.startSeedTextBox, "startSeedTextBox");
			this.startSeedTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.startSeedTextBox.EnableOnForm = true;
			this.startSeedTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.startSeedTextBox.Name = "startSeedTextBox";
			this.startSeedTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.startSeedTextBox.UseErrorProvider = true;
			this.startSeedTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
			this.startSeedTextBox.VisibleOnForm = true;
			// 
			// _GroupBox
			// 
			this._GroupBox.Controls.Add(this.populationCheckBox);
			this._GroupBox.Controls.Add(this.TotalPopulationTextBox);
			this._GroupBox.Controls.Add(this.label4);
			this._GroupBox.Controls.Add(this.tolerableRateTextBox);
			this._GroupBox.Controls.Add(this.numberErrorsTextBox);
			this._GroupBox.Controls.Add(this.ownLabel5);
			this._GroupBox.Controls.Add(this.ownLabel6);
			this._GroupBox.Controls.Add(this.ownLabel1);
			this._GroupBox.Controls.Add(this.expectedDeviationTextBox);
			this._GroupBox.Controls.Add(this.R_acceptableTextBox);
			this._GroupBox.Controls.Add(this.label1);
			this._GroupBox.Controls.Add(this.sampleTextBox);
			this._GroupBox.Controls.Add(this.ownLabel4);
			this._GroupBox.Controls.Add(this.ownLabel2);
			this._GroupBox.Controls.Add(this.ownLabel3);
			this._GroupBox.EnableOnForm = false;
			resources.ApplyResources(this._GroupBox, "_GroupBox");
			this._GroupBox.Name = "_GroupBox";
			this._GroupBox.TabStop = false;
			this._GroupBox.VisibleOnForm = false;
			// 
			// populationCheckBox
			// 
			this.populationCheckBox.EnableOnForm = false;
			resources.ApplyResources(this.populationCheckBox, "populationCheckBox");
			this.populationCheckBox.Name = "populationCheckBox";
			this.populationCheckBox.UseVisualStyleBackColor = true;
			this.populationCheckBox.VisibleOnForm = false;
			this.populationCheckBox.CheckedChanged += new System.EventHandler(this.PopCheckBox__CheckedChanged);
			// 
			// TotalPopulationTextBox
			// 
			resources.ApplyResources(this.TotalPopulationTextBox, "TotalPopulationTextBox");
			this.TotalPopulationTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.TotalPopulationTextBox.EnableOnForm = true;
			this.TotalPopulationTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TotalPopulationTextBox.Name = "TotalPopulationTextBox";
			this.TotalPopulationTextBox.ReadOnly = true;
			this.TotalPopulationTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.TotalPopulationTextBox.UseErrorProvider = true;
			this.TotalPopulationTextBox.VisibleOnForm = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// tolerableRateTextBox
			// 
			resources.ApplyResources(this.tolerableRateTextBox, "tolerableRateTextBox");
			this.tolerableRateTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.tolerableRateTextBox.EnableOnForm = true;
			this.tolerableRateTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tolerableRateTextBox.Name = "tolerableRateTextBox";
			this.tolerableRateTextBox.Tag = "1";
			this.tolerableRateTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.tolerableRateTextBox.UseErrorProvider = true;
			this.tolerableRateTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
			this.tolerableRateTextBox.VisibleOnForm = true;
			this.tolerableRateTextBox.CustomValidation += new System.EventHandler(this.riskBetaTextBox__CustomValidation);
			this.tolerableRateTextBox.TextChanged += new System.EventHandler(this.riskBetaTextBox__TextChanged);
			// 
			// numberErrorsTextBox
			// 
			resources.ApplyResources(this.numberErrorsTextBox, "numberErrorsTextBox");
			this.numberErrorsTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.numberErrorsTextBox.EnableOnForm = true;
			this.numberErrorsTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.numberErrorsTextBox.Name = "numberErrorsTextBox";
			this.numberErrorsTextBox.ReadOnly = true;
			this.numberErrorsTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.numberErrorsTextBox.UseErrorProvider = true;
			this.numberErrorsTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequiredAndZero;
			this.numberErrorsTextBox.VisibleOnForm = true;
			this.numberErrorsTextBox.CustomValidation += new System.EventHandler(this.numberErrorsTextBox__CustomValidation);
			this.numberErrorsTextBox.TextChanged += new System.EventHandler(this.numberErrorsTextBox__TextChanged);
			// 
			// ownLabel5
			// 
			this.ownLabel5.EnableOnForm = false;
			resources.ApplyResources(this.ownLabel5, "ownLabel5");
			this.ownLabel5.Name = "ownLabel5";
			this.ownLabel5.VisibleOnForm = false;
			// 
			// ownLabel6
			// 
			this.ownLabel6.EnableOnForm = false;
			resources.ApplyResources(this.ownLabel6, "ownLabel6");
			this.ownLabel6.Name = "ownLabel6";
			this.ownLabel6.VisibleOnForm = false;
			// 
			// ownLabel1
			// 
			resources.ApplyResources(this.ownLabel1, "ownLabel1");
			this.ownLabel1.EnableOnForm = false;
			this.ownLabel1.Name = "ownLabel1";
			this.ownLabel1.VisibleOnForm = false;
			// 
			// expectedDeviationTextBox
			// 
			resources.ApplyResources(this.expectedDeviationTextBox, "expectedDeviationTextBox");
			this.expectedDeviationTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.expectedDeviationTextBox.EnableOnForm = true;
			this.expectedDeviationTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.expectedDeviationTextBox.Name = "expectedDeviationTextBox";
			this.expectedDeviationTextBox.Tag = "1";
			this.expectedDeviationTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			this.expectedDeviationTextBox.UseErrorProvider = true;
			this.expectedDeviationTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequiredAndZero;
			this.expectedDeviationTextBox.VisibleOnForm = true;
			this.expectedDeviationTextBox.CustomValidation += new System.EventHandler(this.riskBetaTextBox__CustomValidation);
			this.expectedDeviationTextBox.TextChanged += new System.EventHandler(this.riskBetaTextBox__TextChanged);
			// 
			// ownLabel4
			// 
			this.ownLabel4.EnableOnForm = false;
			resources.ApplyResources(this.ownLabel4, "ownLabel4");
			this.ownLabel4.Name = "ownLabel4";
			this.ownLabel4.VisibleOnForm = false;
			// 
			// ownLabel2
			// 
			resources.ApplyResources(this.ownLabel2, "ownLabel2");
			this.ownLabel2.EnableOnForm = false;
			this.ownLabel2.Name = "ownLabel2";
			this.ownLabel2.VisibleOnForm = false;
			// 
			// ownLabel3
			// 
			resources.ApplyResources(this.ownLabel3, "ownLabel3");
			this.ownLabel3.EnableOnForm = false;
			this.ownLabel3.Name = "ownLabel3";
			this.ownLabel3.VisibleOnForm = false;
			// 
			// insertButton
			// 
			resources.ApplyResources(this.insertButton, "insertButton");
			this.insertButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.insertButton.Name = "insertButton";
			this.insertButton.UseVisualStyleBackColor = true;
			this.insertButton.Click += new System.EventHandler(this.insertButton_Click);
			// 
			// tooltipLabel
			// 
			this.tooltipLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			resources.ApplyResources(this.tooltipLabel, "tooltipLabel");
			this.tooltipLabel.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.tooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.tooltipLabel.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.tooltipLabel.Name = "tooltipLabel";
			this.tooltipLabel.TabStop = true;
			// 
			// SampleEstimationForm
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.tooltipLabel);
			this.Controls.Add(this.insertButton);
			this.Controls.Add(this._GroupBox);
			this.Controls.Add(this.sampleGroupBox);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Name = "SampleEstimationForm";
			this.sampleGroupBox.ResumeLayout(false);
			this.sampleGroupBox.PerformLayout();
			this.panel1.ResumeLayout(false);
			this._GroupBox.ResumeLayout(false);
			this._GroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion Designer

	}
}
