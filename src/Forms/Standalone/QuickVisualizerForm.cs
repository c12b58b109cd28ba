/*
 * Builds a quick chart view of the active worksheet's columns inside an Excel add-in form. OnInit
 * records the active sheet as the source and resets shared state, then calls UpdateColumn, which
 * makes or reuses a pivot table over the sheet's used range, adds a column chart shape once, and
 * fills the combo boxes with one typed item per column, holding its minimum and maximum. Selecting
 * a column and then clicking the advanced button calls UpdateWindow, which shows the option panel
 * for that column's type and fills in default steps, bounds or date granularity. The arrow buttons
 * move the column selection within the limits that UpdateWindow sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class QuickVisualizerForm : BaseForm
    {
		#region Methods

		//-----------------------------------------------------------------------
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool OnInit()
        {
            // The refresh button icon depends only on the Excel version check; both branches set
            // the same control.
            if (BaseForm.model_.IsHigherExcel2013)
				refreshChartButton.Image = Resources.RefreshChart_2013_32;
			else
				refreshChartButton.Image = Resources.RefreshChart_2010_32;
			
			// The source sheet is captured before anything else, because UpdateColumn reads its
			// size, builds the pivot range from it and reactivates it at the end.
			sourceSheet_ = this.ActiveSheet;
			chartChanged_ = false;
			TeamMateVSTO.Model.BookHelper.CheckSheetNames(BaseForm.model_.ExcelApplication.ActiveWorkbook, sheetNames_, new List<string>());
			updating_ = false;
			// Clearing the shared chart shape makes UpdateColumn add a new chart for this form
			// instead of reusing one left by an earlier run.
			AddInModel.temporyShape = null;
			UpdateColumn();
			advancedPanel.Init();
			
			// A true result from Cancel makes initialisation report failure, even though the
			// columns have already been loaded.
			if (this.Cancel(true, true))
                return false;
            else
            {
                return true;
            }
        }

		//-----------------------------------------------------------------------
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void advancedButton_Click(object sender, EventArgs e)
		{
			UpdateWindow();
		}

		//-----------------------------------------------------------------------
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateColumn()
		{
			// The progress object is stored in progress_ as well as disposed at the end of the
			// block, so the step message below goes through it.
			using (ProgressFactory progress = progress_ = new ProgressFactory(BaseForm.model_, false, true))
			{
				using (TeamMateVSTO.Model.ExcelChanges excelChanges = new TeamMateVSTO.Model.ExcelChanges(this.excelApplication_))
				{
					this.SetStep(MessagesRes.QuickVisualizerForm_Step_GettingColumnTypes, true);
					this.lastRow_ = TeamMateVSTO.Model.SheetHelper.GetLastRowIndex(this.sourceSheet_);
					this.lastColumn_ = TeamMateVSTO.Model.SheetHelper.GetLastColumnIndex(this.sourceSheet_);
                    // The pivot source is an R1C1 reference from the header row's first cell.
                    // Example: Sheet1 with last row 500 and last column 6 gives
                    // "Sheet1!R1C1:R500C6".
                    string sourceBooks = sourceSheet_.Name + "!R1C1:R" + lastRow_.ToString() + "C" + lastColumn_.ToString();
                    
                    // The pivot table is created only on the first call and reused afterwards;
                    // later calls only refresh its cache.
                    if (this.pivotTable_ == null)
						this.pivotTable_ = this.CreatePivotTable(sourceBooks, this.sheetNames_[0]);
					// Each Cancel check returns early; the using blocks still dispose the progress
					// and Excel change scopes.
					if (this.Cancel(false, true))
						return;
					this.pivotTable_.PivotCache().Refresh();
					if (this.Cancel(false, true))
						return;

					// The pivot sheet is looked up by the first name in sheetNames_, the same name
					// that was passed to CreatePivotTable.
					this.pivotSheet_ = TeamMateVSTO.Model.BookHelper.GetWorksheetByName(BaseForm.model_, this.sheetNames_[0]);
					if (AddInModel.temporyShape == null)
					{
						AddInModel.temporyShape = pivotSheet_.Shapes.AddChart(Microsoft.Office.Interop.Excel.XlChartType.xlColumnClustered, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
						// The new chart shape takes its size from the picture box, so a rendered
						// chart matches the preview area.
						AddInModel.temporyShape.Height = chartPictureBox.Height;
						AddInModel.temporyShape.Width = chartPictureBox.Width;
					}

			
					DeterminingTypeColumns(sourceSheet_);
					// index is the 1-based sheet column paired with each name in turn. The range
					// runs from row 2 to lastRow_, so the header row is skipped.
					int index = 1;
					foreach (var columnName in AnyColumnsDic[sourceSheet_])
					{	
                        var itemVisual = new ColumnsItemVisualizer() { Name = columnName };
						Microsoft.Office.Interop.Excel.Range range = sourceSheet_.Range[sourceSheet_.Cells[2, index], sourceSheet_.Cells[lastRow_, index]];
                        // The checks run in this order: date, then time, then numeric, then text.
                        // A name found in more than one set takes the first match.
                        if (DateColumnsDic[sourceSheet_].Contains(columnName))
                        {
                            itemVisual.Type = TeamMateVSTO.Model.DataType.DateTime;
                            // Min and max come back as OLE Automation date numbers and are
                            // converted to DateTime, so the date panel gets real date bounds.
                            var min = this.function_.Min(range);
                            var max = this.function_.Max(range);
                            itemVisual.MaxDate = DateTime.FromOADate(max);
                            itemVisual.MinDate = DateTime.FromOADate(min);
                        }
						else if (TimeColumnsDic[sourceSheet_].Contains(columnName))
						{
							itemVisual.OnlyTime = true;
							itemVisual.Type = TeamMateVSTO.Model.DataType.DateTime;
							var min = this.function_.Min(range);
							var max = this.function_.Max(range);
							itemVisual.MaxDate = DateTime.FromOADate(max);
							itemVisual.MinDate = DateTime.FromOADate(min);
						}
						else if (NumericColumnsDic[sourceSheet_].Contains(columnName))
						{
							itemVisual.Type = TeamMateVSTO.Model.DataType.Numeric;
							var min = this.function_.Min(range);
							var max = this.function_.Max(range);
							itemVisual.MaxNumber = max;
							itemVisual.MinNumber = min;
							// Only numeric columns are also offered as values; every column,
							// whatever its type, goes into columnsComboBox.
							this.valuesComboBox.Items.Add(itemVisual);
						}
                        else
						{
							itemVisual.Type = TeamMateVSTO.Model.DataType.Text;
						}
						++index;
						this.columnsComboBox.Items.Add(itemVisual);
					}
					// The source sheet is made active again after the pivot and chart work on the
					// other sheet.
					sourceSheet_.Activate();
				}
			}
		}

		//-----------------------------------------------------------------------
		
		#region Advanced Window

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateWindow()
		{
			try
			{
				// updating_ stays true for the whole rebuild and is cleared in finally on every
				// exit path, including the early returns and a caught exception.
				updating_ = true;
				using (ExcelChanges excelChanges = new ExcelChanges(this.excelApplication_))
				{
				using (DrawingChanges drawingChanges = new DrawingChanges((BaseForm)this))
				{
					// The panel and both arrows are enabled only while a column is selected. The
					// next branch narrows the arrows so SelectedIndex can't leave the list.
					advancedPanel.Enabled = rightColumnButton.Enabled = leftColumnsButton.Enabled = (this.columnsComboBox.SelectedItem != null);
					if (this.columnsComboBox.Items.Count > 1)
					{
						leftColumnsButton.Enabled = columnsComboBox.SelectedIndex > 0;
						rightColumnButton.Enabled = columnsComboBox.SelectedIndex < columnsComboBox.Items.Count - 1;
					}
					else
					{
						leftColumnsButton.Enabled = rightColumnButton.Enabled = false;
					}
					// Every panel in hiddenList_ is hidden first, so only the panel chosen below
					// is shown.
					foreach (var item in hiddenList_)
						item.Visible = false;
					
					if (this.columnsComboBox.SelectedItem == null) return;
					Control panel = null;
					var item2 = (ColumnsItemVisualizer)this.columnsComboBox.SelectedItem;
					if (item2.Type == TeamMateVSTO.Model.DataType.Numeric)
					{
						panel = numericGroupBox;
						// The step is a power of ten picked from the column's range. Example: min
						// 3 and max 47 give a range of 44, which is at most 200, so the step is
						// 10.
						double value = (double)(item2.MaxNumber - item2.MinNumber);
						if (value <= 0.2)
							stepTextBox.SetValue(Utils.ToString(0.01));
						else if (value <= 2.0)
							stepTextBox.SetValue(Utils.ToString(0.1));
						else if (value <= 20.0)
							stepTextBox.SetValue(Utils.ToString(1));
						else if (value <= 200.0)
							stepTextBox.SetValue(Utils.ToString(10));
						else if (value <= 2000.0)
							stepTextBox.SetValue(Utils.ToString(100));
						else if (value <= 20000.0)
							stepTextBox.SetValue(Utils.ToString(1000));
						else if (value <= 200000.0)
							stepTextBox.SetValue(Utils.ToString(10000));
						else if (value <= 2000000.0)
							stepTextBox.SetValue(Utils.ToString(100000));
						else if (value <= 20000000.0)
							stepTextBox.SetValue(Utils.ToString(1000000));
						else if (value <= 200000000.0)
							stepTextBox.SetValue(Utils.ToString(10000000));
						else if (value > 200000000.0)
							stepTextBox.SetValue(Utils.ToString(100000000));
						// The step is read back from the text box, then the bounds are snapped
						// outward to multiples of it. With step 10, min 3 gives 0 and max 47 gives
						// 50.
						double num1 = Utils.ToDouble((object)this.stepTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, (CultureInfo)null);
						minBound_ = Math.Floor(item2.MinNumber / num1) * num1;
						maxBound_ = Math.Ceiling(item2.MaxNumber / num1) * num1;
						// A column with one value would give equal bounds; for example, min and
						// max of 0 give 0 and 0, and the upper bound becomes 1.
						if (minBound_ == maxBound_)
							maxBound_ = minBound_ + 1.0;
						minTextBox.SetValue(Utils.ToString(minBound_));
						maxTextBox.SetValue(Utils.ToString(maxBound_));
					}
					if (item2.Type == TeamMateVSTO.Model.DataType.DateTime)
					{
						if (item2.OnlyTime)
						{
							panel = timeGroupBox;
							secondsCheckBox.Checked = false;
							minutesCheckBox.Checked = false;
							hoursCheckBox.Checked = true;
						}
						else
						{
							panel = dateGroupBox;
							// Equal dates are widened by one day. The change is stored on the
							// combo item itself, so it stays for later selections of that column.
							if (item2.MinDate == item2.MaxDate)
								item2.MaxDate = item2.MaxDate.AddDays(1.0);
							TimeSpan timeSpan = item2.MaxDate - item2.MinDate;
							startDatePicker.Value = item2.MinDate;
							endDatePicker.Value = item2.MaxDate;
							// Granularity follows the span: up to 31 days uses days, up to 730
							// uses years and months, up to 1460 uses years and quarters, and
							// anything longer uses years only.
							if (timeSpan.TotalDays <= 31)
							{
								yearsCheckBox.Checked = false;
								quartersCheckBox.Checked = false;
								monthsCheckBox.Checked = false;
								daysCheckBox.Checked = true;
							}
							else
							{
								if (timeSpan.TotalDays <= 730)
								{
									yearsCheckBox.Checked = true;
									quartersCheckBox.Checked = false;
									monthsCheckBox.Checked = true;
									daysCheckBox.Checked = false;
								}
								else
								{
									if (timeSpan.TotalDays <= 1460)
									{
										yearsCheckBox.Checked = true;
										quartersCheckBox.Checked = true;
										monthsCheckBox.Checked = false;
										daysCheckBox.Checked = false;
									}
									else
									{
										if (timeSpan.TotalDays > 1460)
										{
											yearsCheckBox.Checked = true;
											quartersCheckBox.Checked = false;
											monthsCheckBox.Checked = false;
											daysCheckBox.Checked = false;
										}
									}
								}
							}
						}
					}
					if (item2.Type == TeamMateVSTO.Model.DataType.Text)
						panel = textGroupBox;
					// Panels are placed and shown only while the advanced panel isn't collapsed;
					// UpdatePanel still runs in either state.
					if (!advancedPanel.CollapseState)
					{
						if (panel == null)
						{
							return;
						}
						valuesGroupBox.Visible = true;
						refreshChartButton.Visible = true;
						// The type panel goes five DPI-scaled pixels below the values group box,
						// whatever its designer position.
						panel.Location = new Point(panel.Location.X, valuesGroupBox.Top + valuesGroupBox.Height + DPIScaling(5));

						panel.Visible = true;
						// The count caption is built by formatting the selected combo item into
						// the localized template.
						this.countRadioButton.Text = string.Format(MessagesRes.QuickVisualizer_CountOf, (object)this.columnsComboBox.SelectedItem);
					}
					advancedPanel.UpdatePanel();
				}
				this.Invalidate();
				}
				return;
			}
			catch (Exception)
			{
				return;
			}
			finally
			{
				updating_ = false;
			}
		}

		//-----------------------------------------------------------------------
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetControls(int offset)
		{
		}

		#endregion

		//-----------------------------------------------------------------------
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rightColumnButton_Click(object sender, EventArgs e)
		{
			// The arrow buttons change only SelectedIndex; UpdateWindow disables each one at the
			// matching end of the list.
			this.columnsComboBox.SelectedIndex++;
		}

		//-----------------------------------------------------------------------
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void leftColumnsButton__Click(object sender, EventArgs e)
		{
			this.columnsComboBox.SelectedIndex--;
		}

		//-----------------------------------------------------------------------

		#endregion
		#region Fields

		public List<System.Windows.Forms.Control> hiddenList_;
        /// <summary>
        /// pivotSheet_ holds the sheet named sheetNames_[0], which is where the chart shape is
        /// added.
        /// </summary>
        private Microsoft.Office.Interop.Excel._Worksheet pivotSheet_;
        /// <summary>
        /// chartChanged_ is reset to false on each OnInit.
        /// </summary>
        private bool chartChanged_;
        private Image chartImage_;
        private int offset_;
        /// <summary>
        /// The last row and column of the source sheet set the pivot range and the row span read
        /// for each column.
        /// </summary>
        private int lastColumn_;
        private int lastRow_;
        /// <summary>
        /// These bounds are multiples of the current step and always differ by at least 1.
        /// </summary>
        private double minBound_;
        private double maxBound_;
        /// <summary>
        /// updating_ is true only while UpdateWindow is rebuilding the panels.
        /// </summary>
        private bool updating_;
        /// <summary>
        /// pivotTable_ is created once, then reused and refreshed.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotTable pivotTable_;
        private Microsoft.Office.Interop.Excel.Worksheet sourceSheet_;

		#endregion

		//-----------------------------------------------------------------------

		#region Controls
		private TeamMateVSTO.Controls.OwnComboBox columnsComboBox => columnComboBox;
		/// <summary>
		/// These properties return other designer controls, so reading one works on the control it
		/// points to.
		/// </summary>
		private System.Windows.Forms.GroupBox valuesGroupBox => valueGroupBox;
		private TeamMateVSTO.Controls.OwnComboBox valuesComboBox => filterValuesComboBox;
		private System.Windows.Forms.GroupBox dateGroupBox => filterPanel;
		private System.Windows.Forms.CheckBox daysCheckBox => filterValuesContainingCheckBox;
		private System.Windows.Forms.CheckBox monthsCheckBox => includeBlankCheckBox;
		private System.Windows.Forms.CheckBox quartersCheckBox => filterShowDateCheckBox;
		private System.Windows.Forms.CheckBox yearsCheckBox => filterNotBeforeCheckBox;
		private TeamMateVSTO.Controls.OwnDatePicker endDatePicker => notBeforeCheckDate;
		private System.Windows.Forms.Label endDateLabel;
		private TeamMateVSTO.Controls.OwnDatePicker startDatePicker => filterDatePicker;
		private System.Windows.Forms.Label startDateLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.Button advancedButton;
		private System.Windows.Forms.GroupBox numericGroupBox => visualOptionsGroupBox;
		private TeamMateVSTO.Controls.OwnTextBox stepTextBox => row3GapText;
		private System.Windows.Forms.Label stepLabel;
		private TeamMateVSTO.Controls.OwnTextBox maxTextBox => row2GapText;
		private System.Windows.Forms.Label maxLabel;
		private TeamMateVSTO.Controls.OwnTextBox minTextBox => row2Width;
		private System.Windows.Forms.Label minLabel;
		private System.Windows.Forms.GroupBox textGroupBox => chartStyleGroupBox;
		private System.Windows.Forms.RadioButton textRadioButton1 => thirdStyleRadioButton;
		private System.Windows.Forms.RadioButton textRadioButton2 => secondStyleRadioButton;
		private System.Windows.Forms.RadioButton textRadioButton3 => firstStyleRadioButton;
		private System.Windows.Forms.PictureBox chartPictureBox => pictureBox1;
		private System.Windows.Forms.Button chartButton;
		private System.Windows.Forms.GroupBox timeGroupBox => optionsGroupBox;
		private System.Windows.Forms.CheckBox minutesCheckBox => vraiMaxCheckBox;
		private System.Windows.Forms.CheckBox secondsCheckBox => tooltipCheckBox;
		private System.Windows.Forms.CheckBox hoursCheckBox => withBordersCheckBox;
		private TeamMateVSTO.Controls.OwnTextBox endTimeTextBox => filterValuesContainingTextBox;
		private System.Windows.Forms.Label endTimeLabel;
		private TeamMateVSTO.Controls.OwnTextBox startTimeTextBox => valueFilterTextBox;
		private System.Windows.Forms.Label startTimeLabel;
		private System.Windows.Forms.Button refreshChartButton => updateChart2Button;
		private TeamMateVSTO.Controls.OwnHidePanel advancedPanel => hidePanel;
		private TeamMateVSTO.Controls.OwnTooltipLabel tooltipLabel;
		private System.ComponentModel.IContainer components;
		#endregion
	}
}
