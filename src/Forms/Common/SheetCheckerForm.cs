/*
 * Runs a fixed list of worksheet checks over the used range of one sheet and sorts each failing
 * check into a checkbox list of fixable errors or a read-only list of warnings. ValidateSheet is
 * the entry point: it builds the form, runs Init, and shows the dialog only when that pass finds
 * issues. The fix buttons collect indices into errorListBox, and FixIssues stores them in
 * fixIndices before calling TryRun. Run then applies those fixes and writes a tool comment. OnInit
 * is called again to rebuild both lists, and the dialog closes with OK once nothing is left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
namespace TeamMateVSTO.Forms.Common
{
	public class SheetCheckerForm : BaseForm
	{
		/// <summary>
		/// Records whether formulaLabel is currently visible, so the form height grows or shrinks
		/// only when that visibility actually changes.
		/// </summary>
		private bool formulaShown;
		private int lastRowIndex;
		private int lastColumnIndex;
		private SheetCheckerData sheetCheckerData;
		/// <summary>
		/// These are positions in errorListBox.Items, sorted ascending by FixIssues. Run reads
		/// them, so they must be set before TryRun.
		/// </summary>
		private List<int> fixIndices;
		private readonly List<SheetCheckBase> sheetChecks;
		/// <summary>
		/// When true, checks turned off in DisabledSheetCheckerTests still run, and the
		/// DisableSheetChecker setting is ignored.
		/// </summary>
		private bool checkAll;
		private Worksheet sheet;
		private bool showInitMsg;
		public bool hideStep;
		private System.ComponentModel.IContainer components;
		private Button OKButton;
		private Button fixButton;
		private Button cancelButton;
		private Label label1;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private ListBox warningListBox;
		private Label formulaLabel;
		private CheckedListBox errorListBox;
		private Button fixAllButton;

		public SheetCheckerForm()
		{
			InitializeComponent();
			sheetChecks = GetSheetChecks();
		}

		/// <summary>
		/// The order matters: PivotTableSheetCheck is first, so if it fails, every later failing
		/// check is placed under warnings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<SheetCheckBase> GetSheetChecks()
		{
			return new List<SheetCheckBase> {
				new PivotTableSheetCheck(),
				new EmptySheetCheck(),
				new ProtectedBookCheck(),
				new ProtectedSheetCheck(),
				new MergedCellsSheetCheck(),
				new BlankRowsSheetCheck(),
				new BlankColumnsSheetCheck(),
				new TotalRowsSheetCheck(),
				new NoOrMultiColumnHeadersSheetCheck(),
				new MissingHeadersSheetCheck(),
				new LineBreakHeadersSheetCheck(),
				new DuplicateHeadersSheetCheck(),
				new LongHeadersSheetCheck(),
				new SharedSheetCheck(),
				new Rows1MSheetCheck(),
				new Rows65336SheetCheck(),
				new ApostropheSheetCheck(),
				new ExclamationSheetCheck(),
				new OutlineSheetCheck()
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool OnInit()
		{
			if (sheet == null)
			{
				sheet = ActiveSheet;
			}
			Worksheet activeWorksheet = sheet;
			lastRowIndex = SheetHelper.GetLastRowIndex(activeWorksheet);
			lastColumnIndex = SheetHelper.GetLastColumnIndex(activeWorksheet);
			// An empty used range returns false with both lists cleared. ValidateSheet then sees
			// no errors and returns false without showing the dialog.
			if (lastRowIndex <= 0 || lastColumnIndex <= 0)
			{
				return false;
			}
			sheetCheckerData = new SheetCheckerData(activeWorksheet, lastRowIndex, lastColumnIndex, function_, model_);
			errorListBox.Items.Clear();
			warningListBox.Items.Clear();
			bool canAutoFix = true;
			ProgressFactory progressFactory;
			progress_ = progressFactory = new ProgressFactory(model_, hideStep, true);
			using (progressFactory)
			{
				SetStep(MessagesRes.SheetCheckerForm_Checking, true);
				foreach (SheetCheckBase sheetCheck in sheetChecks)
				{
					// The setting holds check names as produced by ToString, the same text Run
					// records for fixed checks.
					if (!checkAll && model_.Settings.DisabledSheetCheckerTests.Contains(sheetCheck.ToString()))
					{
						continue;
					}
					if (Cancel(false, true))
					{
						return false;
					}
					if (sheetCheck.IsValid(sheetCheckerData))
					{
						continue;
					}
					if (Cancel(false, true))
					{
						return false;
					}
					if (sheetCheck is PivotTableSheetCheck)
					{
						canAutoFix = false;
					}
					// For example, if the pivot check fails, a failing MergedCellsSheetCheck
					// becomes a warning even when it can auto-fix, but ProtectedBookCheck still
					// goes into the fixable list.
					if (sheetCheck.CanAutoFix && (canAutoFix || sheetCheck is ProtectedBookCheck))
					{
						errorListBox.Items.Add(sheetCheck);
					}
					else
					{
						warningListBox.Items.Add(sheetCheck);
					}
				}
			}
			if (Cancel(false, true))
			{
				return false;
			}
			// Scans the whole block from A1 to the last used cell for formulas, which decides
			// whether the formula notice is shown.
			bool formulaExist = new CellFormulaByRow(activeWorksheet.Range[activeWorksheet.Cells[1, 1], activeWorksheet.Cells[lastRowIndex, lastColumnIndex]]).FormulaExist();
			if (Cancel(false, true))
			{
				return false;
			}
			if (formulaShown != formulaExist)
			{
				if (formulaExist)
				{
					Height += formulaLabel.Height;
				}
				else
				{
					Height -= formulaLabel.Height;
				}
				formulaLabel.Visible = formulaShown = formulaExist;
			}
			if (Cancel(false, true))
			{
				return false;
			}
			bool hasError = HasError();
			// The "no errors" message appears only for an explicit full check that asked for it.
			// FixIssues clears showInitMsg so a re-check does not repeat it.
			if (!hasError && checkAll && showInitMsg)
			{
				ViewsHelper.ShowMessage(MessagesRes.SheetCheckerForm_There_are_no_any_worksheet_errors_found);
			}
			// True means the sheet passed; any error or warning makes this false.
			return !hasError;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasError()
		{
			return errorListBox.Items.Count > 0 || warningListBox.Items.Count > 0;
		}

		/// <summary>
		/// The tools work on worksheets: a chart sheet is refused; no sheet at all (forms that need no workbook) is allowed.
		/// </summary>
		public static bool IsSheetAllowed(dynamic sheet)
		{
			// A dynamic type test, so a chart sheet or any other non-Worksheet object fails.
			return sheet == null || sheet is Worksheet;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ValidateSheet(AddInModel model, bool checkAll, dynamic sheet = null, bool IsCheckEmpty = true, bool showInitMsg = false)
		{
			try
			{
				// A normal check can be switched off entirely in settings and then always passes.
				if (!checkAll && model.Settings.DisableSheetChecker)
				{
					return true;
				}
				SheetCheckerForm sheetCheckerForm = new SheetCheckerForm
				{
					checkAll = checkAll,
					sheet = sheet,
					showInitMsg = showInitMsg
				};
				using (SheetCheckerForm sheetCheckerForm2 = sheetCheckerForm)
				{
					if (checkAll)
					{
						sheetCheckerForm2.OKButton.Visible = false;
						sheetCheckerForm2.cancelButton.Text = MessagesRes.Buttons_Close;
					}
					// When IsCheckEmpty is false, an empty sheet is reported here and rejected
					// before any checks run.
					if (!IsCheckEmpty)
					{
						if (sheetCheckerForm2.isEmptySheet(sheet))
						{
							ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_is_empty);
							return false;
						}
					}
					if (sheetCheckerForm2.Init(model, true, true, sheet))
					{
						return true;
					}
					// Init failed without listing any issue, for example on cancel or an empty
					// range, so there is nothing to show.
					if (!sheetCheckerForm2.HasError())
					{
						return false;
					}
					// Proceeding needs OK, either from the Continue button or from FixIssues once
					// every issue is resolved.
					return sheetCheckerForm2.ShowDialog() == DialogResult.OK;
				}
			}
			catch (Exception exception)
			{
				// Logging reads the workbook title through the static model, not the model passed
				// in.
				EventLogHelper.LogException(exception, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnContinueButtonClick(object sender, EventArgs e)
		{
			// The button still closes with OK; this only warns that issues remain.
			if (errorListBox.Items.Count > 0 || warningListBox.Items.Count > 0)
			{
				ViewsHelper.ShowMessage(MessagesRes.SheetCheckerForm_Continue_working_without_fixing_all_errors);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFixButtonClick(object sender, EventArgs e)
		{
			List<int> checkedIndices = new List<int>();
			foreach (int checkedIndex in errorListBox.CheckedIndices)
			{
				checkedIndices.Add(checkedIndex);
			}
			if (checkedIndices.Count > 0)
			{
				FixIssues(checkedIndices);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFixAllButtonClick(object sender, EventArgs e)
		{
			List<int> allIndices = new List<int>();
			for (int index = 0; index < errorListBox.Items.Count; index++)
			{
				allIndices.Add(index);
			}
			if (allIndices.Count > 0)
			{
				FixIssues(allIndices);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FixIssues(List<int> checkedIndices)
		{
			showInitMsg = false;
			// Sorting keeps fixes in list order, so Run applies them from top to bottom.
			checkedIndices.Sort();
			fixIndices = checkedIndices;
			TryRun(null, false);
			// Hides the progress step for the re-check that follows.
			hideStep = true;
			// OnInit clears and refills both lists, so the old indices are no longer valid after
			// this call.
			if (OnInit())
			{
				ViewsHelper.ShowMessage(MessagesRes.SheetCheckerForm_No_further_errors_identidied);
				DialogResult = DialogResult.OK;
				TMIntegrationHelper.SetIsTmAnalysis(model_.ExcelApplication.ActiveWorkbook);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Run()
		{
			List<string> fixedChecks = new List<string>();
			foreach (int index in fixIndices)
			{
				// Each index is valid only because Run finishes before OnInit rebuilds
				// errorListBox.
				SheetCheckBase sheetCheck = (SheetCheckBase)errorListBox.Items[index];
				sheetCheck.Fix(sheetCheckerData);
				fixedChecks.Add(sheetCheck.ToString());
			}
			// Adds a comment to the sheet that names every check fixed in this run.
			BaseForm.AddToolComment(sheet, ToolbarsRes.SheetChecker_Text, string.Format(MessagesRes.ManipulateTextHelper_SheetChecker, Utils.ListToString<string>(fixedChecks, false, "", "", "")), null);
		}

		/// <summary>
		/// Gives descending order: Comparison(1, 3) is positive, so 3 sorts before 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Comparison(int x, int y)
		{
			return y.CompareTo(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void formulaLabel__Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Frees designer components only on an explicit dispose, not on finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SheetCheckerForm));
			OKButton = new Button();
			cancelButton = new Button();
			groupBox1 = new GroupBox();
			warningListBox = new ListBox();
			groupBox2 = new GroupBox();
			errorListBox = new CheckedListBox();
			fixAllButton = new Button();
			fixButton = new Button();
			formulaLabel = new Label();
			label1 = new Label();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			resources.ApplyResources(OKButton, "OKButton");
			OKButton.DialogResult = DialogResult.OK;
			OKButton.Name = "OKButton";
			OKButton.UseVisualStyleBackColor = true;
			OKButton.Click += new EventHandler(OnContinueButtonClick);
			resources.ApplyResources(cancelButton, "cancelButton");
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Name = "cancelButton";
			cancelButton.UseVisualStyleBackColor = true;
			groupBox1.Controls.Add(warningListBox);
			resources.ApplyResources(groupBox1, "groupBox1");
			groupBox1.Name = "groupBox1";
			groupBox1.TabStop = false;
			resources.ApplyResources(warningListBox, "warningListBox");
			warningListBox.FormattingEnabled = true;
			warningListBox.Name = "warningListBox";
			warningListBox.SelectionMode = SelectionMode.None;
			groupBox2.Controls.Add(errorListBox);
			groupBox2.Controls.Add(fixAllButton);
			groupBox2.Controls.Add(fixButton);
			resources.ApplyResources(groupBox2, "groupBox2");
			groupBox2.Name = "groupBox2";
			groupBox2.TabStop = false;
			resources.ApplyResources(errorListBox, "errorListBox");
			errorListBox.CheckOnClick = true;
			errorListBox.FormattingEnabled = true;
			errorListBox.Name = "errorListBox";
			resources.ApplyResources(fixAllButton, "fixAllButton");
			fixAllButton.Name = "fixAllButton";
			fixAllButton.UseVisualStyleBackColor = true;
			fixAllButton.Click += new EventHandler(OnFixAllButtonClick);
			resources.ApplyResources(fixButton, "fixButton");
			fixButton.Name = "fixButton";
			fixButton.UseVisualStyleBackColor = true;
			fixButton.Click += new EventHandler(OnFixButtonClick);
			resources.ApplyResources(formulaLabel, "formulaLabel");
			formulaLabel.Name = "formulaLabel";
			formulaLabel.Click += new EventHandler(formulaLabel__Click);
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			AcceptButton = OKButton;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			Controls.Add(groupBox1);
			Controls.Add(groupBox2);
			Controls.Add(formulaLabel);
			Controls.Add(label1);
			Controls.Add(cancelButton);
			Controls.Add(OKButton);
			Name = "SheetCheckerForm";
			groupBox1.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
