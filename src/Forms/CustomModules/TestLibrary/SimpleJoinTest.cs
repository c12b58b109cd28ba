/*
 * Joins two upstream inputs on up to three paired key columns and writes left-only, right-only and
 * matched rows as one result. OnInit binds the M-prefixed combos to the first and second input's
 * fields and routes every selection change to UpdateControls, which keeps key slots paired and
 * filled in order. PrepareRun builds the result in one of two ways. Without Excel processing it
 * hands the work to AnyValuesCM. Otherwise it groups row numbers by a key string per side and
 * writes the rows to a new worksheet. PrepareRun also sets CountResult and the isOverMaxRows flag,
 * which Run and UpdateAuditLog read afterwards. GetOutputColumns defines the merged output
 * columns: record-id columns first, then the left ones, then the right, with names made unique.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary{

	/// <summary>
	/// Settings form for a join of two upstream tables on up to three key columns. A run can
	/// include any mix of left-only, right-only and matched rows.
	/// </summary>
	public class SimpleJoinTest : TestForm 
	{
		/// <summary>
		/// Only the designer controls are built here; the combos get their item lists and handlers
		/// later, in OnInit.
		/// </summary>
		public SimpleJoinTest()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Backing field for M11ComboBox_T. In the M-prefixed names the first digit is the input:
		/// OnInit binds 1 to AnyFields and 2 to AnyFields2. The second digit is the key slot that
		/// UpdateControls pairs across the two sides.
		/// </summary>
		private OwnComboBox m11ComboBox;

		/// <summary>
		/// Nothing in this class assigns the M-prefixed combos except through these setters; OnInit
		/// and UpdateControls read them only through the getters.
		/// </summary>
		public OwnComboBox M11ComboBox_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m11ComboBox;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m11ComboBox = value;
			}
		}

		private OwnComboBox m12ComboBox;

		public OwnComboBox M12ComboBox_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m12ComboBox;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m12ComboBox = value;
			}
		}

		private OwnComboBox m13ComboBox;

		public OwnComboBox M13ComboBox_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m13ComboBox;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m13ComboBox = value;
			}
		}

		private OwnComboBox m21ComboBox;

		public OwnComboBox M21ComboBox_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m21ComboBox;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m21ComboBox = value;
			}
		}

		private OwnComboBox m22ComboBox;

		public OwnComboBox M22ComboBox_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m22ComboBox;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m22ComboBox = value;
			}
		}

		private OwnComboBox m23ComboBox;

		public OwnComboBox M23ComboBox_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m23ComboBox;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m23ComboBox = value;
			}
		}

		/// <summary>
		/// PivotRadioButton_T, NoneRadioButton_T and ReportRadioButton_T wrap their own fields,
		/// separate from the output radio buttons created in InitializeComponent. Of these, only
		/// ReportRadioButton_T is read in this class, by UpdateSegmentCountlyLog.
		/// </summary>
		private System.Windows.Forms.RadioButton pivotRadioButton;

		public System.Windows.Forms.RadioButton PivotRadioButton_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return pivotRadioButton;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				pivotRadioButton = value;
			}
		}

		private System.Windows.Forms.RadioButton noneRadioButton;

		public System.Windows.Forms.RadioButton NoneRadioButton_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return noneRadioButton;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				noneRadioButton = value;
			}
		}

		private System.Windows.Forms.RadioButton reportRadioButton;

		public System.Windows.Forms.RadioButton ReportRadioButton_T
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return reportRadioButton;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				reportRadioButton = value;
			}
		}

		private int outputRowCount;

		/// <summary>
		/// PrepareRun sets this when the computed row count reaches Utils.MaxRow. Run then returns
		/// at once, and UpdateAuditLog logs only the overflow message.
		/// </summary>
		private bool isOverMaxRows;

		/// <summary>
		/// Dispose releases this container when it is not null.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The leftMatch and rightMatch combos hold the key-column IDs that PrepareRun and
		/// UpdateAuditLog read through test.GetValue. Slot 1 on each side is created as
		/// SelectionRequiredSkipFirst; slots 2 and 3 are created as SelectionNotRequiredSkipFirst.
		/// </summary>
		private OwnComboBox leftMatch1ComboBox;
		private OwnPictureBox leftTablePictureBox;
		private OwnLabel outputSheetLabel;
		/// <summary>
		/// In the Excel path, the left, inner and right boxes select left-only, matched and
		/// right-only rows. Left and inner start checked and right starts unchecked, so a new form
		/// yields left-only plus matched rows.
		/// </summary>
		private OwnCheckBox leftJoinCheckBox;
		private OwnPictureBox joinPictureBox;
		private System.Windows.Forms.Panel outputPanel;
		/// <summary>
		/// The three output buttons share outputPanel. Table starts hidden and report starts
		/// checked. Run treats data as nothing left to do, and report as one extra report step
		/// before the table conversion.
		/// </summary>
		private OwnRadioButton tableOutputRadioButton;
		private OwnRadioButton dataOutputRadioButton;
		private OwnPictureBox outputPictureBox;
		private OwnRadioButton reportOutputRadioButton;
		private OwnComboBox leftMatch3ComboBox;
		private OwnComboBox leftMatch2ComboBox;
		private OwnComboBox rightMatch2ComboBox;
		private OwnComboBox rightMatch3ComboBox;
		private OwnComboBox rightMatch1ComboBox;
		private OwnPictureBox rightTablePictureBox;
		private OwnCheckBox innerJoinCheckBox;
		private OwnCheckBox rightJoinCheckBox;
		private OwnLabel leftTableLabel;
		private OwnLabel rightTableLabel;
		private OwnButton reportButton;
		private OwnPictureBox reportPictureBox;
		private OwnPictureBox leftMatch2PictureBox;
		private OwnPictureBox leftMatch3PictureBox;
		private OwnPictureBox rightMatch2PictureBox;
		private OwnPictureBox rightMatch3PictureBox;
		private OwnLabel matchColumn1Label;
		private OwnLabel joinTypeLabel;
		private OwnLabel matchColumn2Label;
		private OwnLabel matchColumn3Label;

		/// <summary>
		/// Writes the settings to the audit log in a fixed order: the left key names, the right key
		/// names, one line per checked join box, then the output type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UpdateAuditLog()
		{
			// Once the row limit has been exceeded, only the overflow message is logged and no key
			// or join settings are recorded.
			if (isOverMaxRows)
			{
				AuditLog(matchColumn1Label, string.Empty, MessagesRes.SimpleJoinTest_Over, DelimiterLogEnum.CR, "");
				return;
			}
			// Builds the key-column names in slot order, joined by the same separator. Empty slots
			// are skipped, so two keys give "A<sep>B" with no gap for slot 3.
			string text = string.Empty;
			// Each stored key ID is looked up in AnyFields for the left side and in AnyFields2 for
			// the right, and that field's display Name is logged.
			if (!string.IsNullOrEmpty(test.GetValue(leftMatch1ComboBox)))
			{
				text = AnyFields.FirstOrDefault((CustomColumn x) => x.ID == test.GetValue(leftMatch1ComboBox)).Name;
			}
			// If slot 1 is empty but slot 2 is set, text starts with the separator. An empty slot
			// 1 with slot 2 "B" logs "<sep>B".
			if (!string.IsNullOrEmpty(test.GetValue(leftMatch2ComboBox)))
			{
				text = text + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464) + AnyFields.FirstOrDefault((CustomColumn x) => x.ID == test.GetValue(leftMatch2ComboBox)).Name;
			}
			if (!string.IsNullOrEmpty(test.GetValue(leftMatch3ComboBox)))
			{
				text = text + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464) + AnyFields.FirstOrDefault((CustomColumn x) => x.ID == test.GetValue(leftMatch3ComboBox)).Name;
			}
			AuditLog(matchColumn1Label, string.Empty, string.Format(MessagesRes.SimpleJoinTest_LeftMatch, text), DelimiterLogEnum.CR, "");
			// Reset so that the right-hand names do not carry over the left-hand list.
			text = string.Empty;
			if (!string.IsNullOrEmpty(test.GetValue(rightMatch1ComboBox)))
			{
				text = AnyFields2.FirstOrDefault((CustomColumn x) => x.ID == test.GetValue(rightMatch1ComboBox)).Name;
			}
			if (!string.IsNullOrEmpty(test.GetValue(rightMatch2ComboBox)))
			{
				text = text + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464) + AnyFields2.FirstOrDefault((CustomColumn x) => x.ID == test.GetValue(rightMatch2ComboBox)).Name;
			}
			if (!string.IsNullOrEmpty(test.GetValue(rightMatch3ComboBox)))
			{
				text = text + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464) + AnyFields2.FirstOrDefault((CustomColumn x) => x.ID == test.GetValue(rightMatch3ComboBox)).Name;
			}
			AuditLog(matchColumn1Label, string.Empty, string.Format(MessagesRes.SimpleJoinTest_RightMatch, text), DelimiterLogEnum.CR, "");
			// Unchecked join boxes add nothing. Each checked one adds its own line: a fixed prefix
			// followed by the box text stored in test.
			if (GetBoolValueControl(leftJoinCheckBox))
			{
				AuditLog(leftJoinCheckBox, "", dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(24644) + test.GetText(leftJoinCheckBox, null), DelimiterLogEnum.CR, "");
			}
			if (GetBoolValueControl(innerJoinCheckBox))
			{
				AuditLog(innerJoinCheckBox, "", dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(24644) + test.GetText(innerJoinCheckBox, null), DelimiterLogEnum.CR, "");
			}
			if (GetBoolValueControl(rightJoinCheckBox))
			{
				AuditLog(rightJoinCheckBox, "", dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(24644) + test.GetText(rightJoinCheckBox, null), DelimiterLogEnum.CR, "");
			}
			// Exactly one output type is logged. The table button wins over report, and data is
			// the fallback when neither of the other two is checked.
			AuditLog(tableOutputRadioButton, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(tableOutputRadioButton) ? tableOutputRadioButton.Text : (GetBoolValueControl(reportOutputRadioButton) ? reportOutputRadioButton.Text : dataOutputRadioButton.Text), DelimiterLogEnum.CR, "");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool OnInit()
		{
			// Combos are rebound on every init so their lists follow the current upstream columns.
			// The M1x combos take the first input's fields and the M2x combos take the second
			// input's.
			BindCombobox(M11ComboBox_T, AnyFields, true);
			BindCombobox(M12ComboBox_T, AnyFields, true);
			BindCombobox(M13ComboBox_T, AnyFields, true);
			BindCombobox(M22ComboBox_T, AnyFields2, true);
			BindCombobox(M21ComboBox_T, AnyFields2, true);
			BindCombobox(M23ComboBox_T, AnyFields2, true);
			// Handlers are attached only on the first init. Attaching them again would fire
			// UpdateControls several times per selection change.
			if (!IsInit)
			{
				// All six combos share one handler, so any key change reruns the whole pairing and
				// enabling pass in UpdateControls.
				M11ComboBox_T.SelectedIndexChanged += M11ComboBoxTOnSelectedIndexChanged;
				M12ComboBox_T.SelectedIndexChanged += M11ComboBoxTOnSelectedIndexChanged;
				M13ComboBox_T.SelectedIndexChanged += M11ComboBoxTOnSelectedIndexChanged;
				M21ComboBox_T.SelectedIndexChanged += M11ComboBoxTOnSelectedIndexChanged;
				M22ComboBox_T.SelectedIndexChanged += M11ComboBoxTOnSelectedIndexChanged;
				M23ComboBox_T.SelectedIndexChanged += M11ComboBoxTOnSelectedIndexChanged;
			}
			return true;
		}

		/// <summary>
		/// Refreshes the pairing highlight and the enabled state, the same work a combo change
		/// triggers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UpdateForm()
		{
			UpdateControls();
		}

		/// <summary>
		/// Adds one analytics segment, chosen by whether ReportRadioButton_T is checked. The two
		/// strings come from the same lookups that supply the report and data radio button
		/// captions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UpdateSegmentCountlyLog()
		{
			EventLogHelper.AddCountlySegment1(ReportRadioButton_T.Checked ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2160) : dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2072));
		}

		/// <summary>
		/// Keeps each key slot paired across the two inputs. Index 0 is the leading "no selection"
		/// item, so "&gt; 0" means a column was chosen.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void UpdateControls()
		{
			// A slot is highlighted when one side has a column and the other side is still at
			// index 0. For example, M12 = 3 and M22 = 0 highlights M22.
			M22ComboBox_T.ValidationType = ((M12ComboBox_T.SelectedIndex > 0 && M22ComboBox_T.SelectedIndex == 0) ? OwnComboBoxValidationType.SelectionNotRequiredSkipFirstAndHighlightIfNotMatch : OwnComboBoxValidationType.SelectionNotRequiredSkipFirst);
			M12ComboBox_T.ValidationType = ((M22ComboBox_T.SelectedIndex > 0 && M12ComboBox_T.SelectedIndex == 0) ? OwnComboBoxValidationType.SelectionNotRequiredSkipFirstAndHighlightIfNotMatch : OwnComboBoxValidationType.SelectionNotRequiredSkipFirst);
			M23ComboBox_T.ValidationType = ((M13ComboBox_T.SelectedIndex > 0 && M23ComboBox_T.SelectedIndex == 0) ? OwnComboBoxValidationType.SelectionNotRequiredSkipFirstAndHighlightIfNotMatch : OwnComboBoxValidationType.SelectionNotRequiredSkipFirst);
			M13ComboBox_T.ValidationType = ((M23ComboBox_T.SelectedIndex > 0 && M13ComboBox_T.SelectedIndex == 0) ? OwnComboBoxValidationType.SelectionNotRequiredSkipFirstAndHighlightIfNotMatch : OwnComboBoxValidationType.SelectionNotRequiredSkipFirst);
			// Colors are refreshed only after all four validation types are set, so each combo's
			// color reflects its partner's current choice. Slot 1 combos keep their designer
			// validation type and are not recolored here.
			M22ComboBox_T.UpdateCustomBackColor();
			M12ComboBox_T.UpdateCustomBackColor();
			M23ComboBox_T.UpdateCustomBackColor();
			M13ComboBox_T.UpdateCustomBackColor();
			// Slot 2 opens only after slot 1 has a choice on either side. Slot 3 needs both slot 1
			// and slot 2, so keys fill in order.
			bool value = M11ComboBox_T.SelectedIndex > 0 || M21ComboBox_T.SelectedIndex > 0;
			bool value2 = M12ComboBox_T.SelectedIndex > 0 || M22ComboBox_T.SelectedIndex > 0;
			SetEnabled(M12ComboBox_T, value);
			SetEnabled(M22ComboBox_T, value);
			// With M11 at 2 and both slot-2 combos at 0, slot 2 is enabled and slot 3 stays
			// disabled. Choosing M22 = 1 then enables slot 3 on both sides.
			SetEnabled(M13ComboBox_T, value & value2);
			SetEnabled(M23ComboBox_T, value & value2);
		}

		/// <summary>
		/// Shared by all six M-prefixed combos. Sender and arguments are ignored because the update
		/// always checks every slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void M11ComboBoxTOnSelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		/// <summary>
		/// Computes the join result before Run. The non-Excel path delegates to AnyValuesCM; the
		/// Excel path hashes keys here and writes the rows to a new worksheet.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PrepareRun()
		{
			// Finds this test's node in the data diagram, then its parents, to locate the two
			// inputs.
			TestNodeViewModelBase node = module_.dataDiagram.GetNode(test);
			List<TestNodeViewModelBase> parents = module_.dataDiagram.GetParents(node.NodeID);
			// The first parent is the left input and the second is the right. At least two parents
			// are required, or the indexer throws.
			TestNodeViewModelBase leftParent = parents[0];
			TestNodeViewModelBase rightParent = parents[1];
			// Each parent is traced back to its source node, and that source's destination data is
			// the table read for that side.
			TestNodeViewModelBase leftSource = module_.dataDiagram.GetSourceNode(leftParent.NodeID);
			TestNodeViewModelBase rightSource = module_.dataDiagram.GetSourceNode(rightParent.NodeID);
			SourceSM leftData = module_.GetDestinationData(leftSource.Test);
			SourceSM rightData = module_.GetDestinationData(rightSource.Test);
			// The join flags and key IDs come from the stored settings through test.GetValue, not
			// from the M-prefixed combos.
			bool leftJoin = Utils.ToBoolean(test.GetValue(leftJoinCheckBox));
			bool rightJoin = Utils.ToBoolean(test.GetValue(rightJoinCheckBox));
			bool innerJoin = Utils.ToBoolean(test.GetValue(innerJoinCheckBox));
			string smatchCol11 = test.GetValue(leftMatch1ComboBox);
			string smatchCol12 = test.GetValue(leftMatch2ComboBox);
			string smatchCol13 = test.GetValue(leftMatch3ComboBox);
			string smatchCol22 = test.GetValue(rightMatch2ComboBox);
			string smatchCol23 = test.GetValue(rightMatch3ComboBox);
			string smatchCol21 = test.GetValue(rightMatch1ComboBox);
			// Each dictionary maps a key string to the row numbers holding that key. Only the
			// Excel path fills them.
			Dictionary<string, List<int>> leftKeys = new Dictionary<string, List<int>>();
			Dictionary<string, List<int>> rightKeys = new Dictionary<string, List<int>>();
			// Input columns 0 and 1 are the two sides. -1 gives the combined output list, whose
			// ParentID links each entry back to its source column.
			List<CustomColumn> activeOutputColumns = GetActiveOutputColumns(0, false, true);
			List<CustomColumn> activeOutputColumns2 = GetActiveOutputColumns(1, false, true);
			List<CustomColumn> activeOutputColumns3 = GetActiveOutputColumns(-1, true, false);
			// The first child node of the diagram supplies the workbook that receives the new
			// sheet in the Excel path.
			CustomTestItem outputTest = module_.dataDiagram.GetChilden(-1)[0].Test;
			if (!module_.processingMethodIsExcel)
			{
				// The result starts as a clone of the left data with its own table name.
				// RECORD_ID_NAME is cleared so the join can create the record id.
				SourceSM resultData = (SourceSM)leftData.Clone();
				resultData.TableName = test.GetTableName("");
				resultData.test = test;
				test.DestinationData = resultData;
				test.RECORD_ID_NAME = "";
				using (AnyValuesCM anyValuesCM = new AnyValuesCM(resultData, false, true, 0, true, false))
				{
					// Key columns are gathered per side in slot order, with empty slots skipped.
					// They come from the side's own input column list, not from the merged output
					// list.
					List<CustomColumn> leftMatchColumns = new List<CustomColumn>();
					List<CustomColumn> rightMatchColumns = new List<CustomColumn>();
					if (!string.IsNullOrEmpty(smatchCol11))
					{
						leftMatchColumns.Add(activeOutputColumns.FirstOrDefault((CustomColumn x) => x.ID == smatchCol11));
					}
					if (!string.IsNullOrEmpty(smatchCol12))
					{
						leftMatchColumns.Add(activeOutputColumns.FirstOrDefault((CustomColumn x) => x.ID == smatchCol12));
					}
					if (!string.IsNullOrEmpty(smatchCol13))
					{
						leftMatchColumns.Add(activeOutputColumns.FirstOrDefault((CustomColumn x) => x.ID == smatchCol13));
					}
					if (!string.IsNullOrEmpty(smatchCol21))
					{
						rightMatchColumns.Add(activeOutputColumns2.FirstOrDefault((CustomColumn x) => x.ID == smatchCol21));
					}
					if (!string.IsNullOrEmpty(smatchCol22))
					{
						rightMatchColumns.Add(activeOutputColumns2.FirstOrDefault((CustomColumn x) => x.ID == smatchCol22));
					}
					if (!string.IsNullOrEmpty(smatchCol23))
					{
						rightMatchColumns.Add(activeOutputColumns2.FirstOrDefault((CustomColumn x) => x.ID == smatchCol23));
					}
					// Input columns with no matching output entry are disabled, and then removed
					// below unless they are the record id. Matched ones take the output column
					// name as RangeName.
					foreach (CustomColumn item in activeOutputColumns)
					{
						CustomColumn customColumn = activeOutputColumns3.FirstOrDefault((CustomColumn x) => x.ParentID == item.ID);
						if (customColumn != null)
						{
							item.RangeName = customColumn.ColumnName;
						}
						else
						{
							item.IsEnabled = false;
						}
					}
					foreach (CustomColumn item2 in activeOutputColumns2)
					{
						CustomColumn customColumn2 = activeOutputColumns3.FirstOrDefault((CustomColumn x) => x.ParentID == item2.ID);
						if (customColumn2 != null)
						{
							item2.RangeName = customColumn2.ColumnName;
						}
						else
						{
							item2.IsEnabled = false;
						}
					}
					activeOutputColumns2.RemoveAll((CustomColumn x) => !x.IsEnabled && !x.IsRECORD_ID);
					activeOutputColumns.RemoveAll((CustomColumn x) => !x.IsEnabled && !x.IsRECORD_ID);
					// The result is initialised with the merged output columns before any join
					// step writes to resultData.
					anyValuesCM.Init(activeOutputColumns3, 0);
					// The join types here run in the order inner, left, right. The Excel path
					// below writes left, right, then matched.
					if (innerJoin)
					{
						anyValuesCM.InnerJoin(activeOutputColumns, activeOutputColumns2, leftMatchColumns, rightMatchColumns, leftData, rightData, resultData);
					}
					if (leftJoin)
					{
						anyValuesCM.LeftJoin(activeOutputColumns, activeOutputColumns2, leftMatchColumns, rightMatchColumns, leftData, rightData, resultData);
					}
					if (rightJoin)
					{
						anyValuesCM.RightJoin(activeOutputColumns, activeOutputColumns2, leftMatchColumns, rightMatchColumns, leftData, rightData, resultData);
					}
					// CountResult is read from resultData after every selected join step has run,
					// so it covers all three row groups together.
					CountResult = anyValuesCM.Count(resultData);
				}
				// For MSI, the method returns before CreateCredentials is called.
				if (BaseForm.model_.MSI)
				{
					return;
				}
				CreateCredentials();
				return;
			}
			// Excel path. A new worksheet is added to the first child's workbook and named after
			// this test's table, with progress_ passed to the naming call.
			Excel.Worksheet sheet = BookHelper.AddWorksheet(module_.GetDestinationData(outputTest).Workbook);
			BookHelper.SetSheetName(sheet, BaseForm.model_, test.GetTableName(""), progress_);
			SourceSM destinationData = module_.GetDestinationData(test);
			// This test's destination data is bound to the new sheet before headers are written,
			// so destinationData.Sheet below refers to it.
			destinationData.SetWorksheet(sheet);
			int startcolumn = 1;
			// The whole sheet gets one base number format first. The per-column formats set in the
			// loop then override it for date, time and short-text columns.
			sheet.get_Range(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18800), Type.Missing).NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18672);
			foreach (CustomColumn item5 in GetActiveOutputColumnsWithouRecordID(-1, true))
			{
				Excel.Worksheet destinationSheet = destinationData.Sheet;
				Excel.Range range = (Excel.Range)destinationSheet.Columns[startcolumn, Type.Missing];
				// The header goes into row 1, and startcolumn advances once per output column, so
				// column N holds the Nth non-record-id output column.
				WriteHeaderCell(sheet.Cells[1, startcolumn++], item5.ColumnName, "", true);
				if (item5.Type2 == DataTypeTest.Date)
				{
					range.NumberFormat = Utils.ShortDateFormat;
				}
				if (item5.Type2 == DataTypeTest.Time)
				{
					range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(19448);
				}
				if (item5.Type2 == DataTypeTest.SmallText)
				{
					range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18064);
				}
			}
			// The destination and source data of this test are both pointed at the same new sheet.
			test.DestinationData = destinationData;
			test.DestinationData.test = test;
			test.SourceData.SetWorksheet(sheet);
			using (AnyValuesCM leftValues = new AnyValuesCM(leftData, false, false, 0, false, false))
			using (AnyValuesCM rightValues = new AnyValuesCM(rightData, false, false, 0, false, false))
			{
				// ColumnIndex is resolved against each side's own data, so later reads use that
				// column's position in its source table.
				foreach (CustomColumn item in activeOutputColumns)
				{
					item.ColumnIndex = leftValues.GetIndexColumn(item);
				}
				foreach (CustomColumn item2 in activeOutputColumns2)
				{
					item2.ColumnIndex = rightValues.GetIndexColumn(item2);
				}
				// An empty key slot finds no field. Slots 2 and 3 are added to the key only when
				// their index is above 0.
				int leftIndex1 = leftValues.GetIndexColumn(AnyFields.FirstOrDefault((CustomColumn x) => x.ID == smatchCol11));
				int leftIndex2 = leftValues.GetIndexColumn(AnyFields.FirstOrDefault((CustomColumn x) => x.ID == smatchCol12));
				int leftIndex3 = leftValues.GetIndexColumn(AnyFields.FirstOrDefault((CustomColumn x) => x.ID == smatchCol13));
				int rightIndex1 = rightValues.GetIndexColumn(AnyFields2.FirstOrDefault((CustomColumn x) => x.ID == smatchCol21));
				int rightIndex2 = rightValues.GetIndexColumn(AnyFields2.FirstOrDefault((CustomColumn x) => x.ID == smatchCol22));
				int rightIndex3 = rightValues.GetIndexColumn(AnyFields2.FirstOrDefault((CustomColumn x) => x.ID == smatchCol23));
				// Source rows are one-based and read from 1 through Lenght inclusive. An empty
				// side adds no keys.
				for (int leftRow = 1; leftRow <= leftValues.Lenght; leftRow++)
				{
					// Cancel is checked once per row. Returning here leaves the new sheet with
					// headers only, skips the table conversion and leaves isOverMaxRows unchanged.
					if (Cancel(false, true))
					{
						return;
					}
					// Each part of the key is prefixed with the separator, and a null cell becomes
					// an empty part. For example, values 7 and "x" give "<sep>7<sep>x". Rows are
					// grouped by the key string.
					string leftKey = string.Concat(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25968), leftValues[leftRow, leftIndex1]?.ToString());
					if (leftIndex2 > 0)
					{
						leftKey = string.Concat(leftKey, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25968), leftValues[leftRow, leftIndex2]?.ToString());
					}
					if (leftIndex3 > 0)
					{
						leftKey = string.Concat(leftKey, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25968), leftValues[leftRow, leftIndex3]?.ToString());
					}
					// Several source rows can share one key. The list keeps every row number,
					// starting at 1, in reading order.
					string leftHash = leftKey;
					if (!leftKeys.ContainsKey(leftHash))
					{
						leftKeys.Add(leftHash, new List<int>());
					}
					leftKeys[leftHash].Add(leftRow);
				}
				for (int rightRow = 1; rightRow <= rightValues.Lenght; rightRow++)
				{
					if (Cancel(false, true))
					{
						return;
					}
					string rightKey = string.Concat(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25968), rightValues[rightRow, rightIndex1]?.ToString());
					if (rightIndex2 > 0)
					{
						rightKey = string.Concat(rightKey, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25968), rightValues[rightRow, rightIndex2]?.ToString());
					}
					if (rightIndex3 > 0)
					{
						rightKey = string.Concat(rightKey, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25968), rightValues[rightRow, rightIndex3]?.ToString());
					}
					string rightHash = rightKey;
					if (!rightKeys.ContainsKey(rightHash))
					{
						rightKeys.Add(rightHash, new List<int>());
					}
					rightKeys[rightHash].Add(rightRow);
				}
				// A left-outer join filtered to default pairs keeps only the right keys that have
				// no left partner. A default KeyValuePair has Key null.
				var rightOnly = rightJoin
					? from item2 in rightKeys
					  join item1 in leftKeys on item2.Key equals item1.Key into joined
					  from t2 in joined.DefaultIfEmpty()
					  where t2.Key == null
					  select new { x1 = t2, x2 = item2 }
					: null;
				// Mirror of rightOnly: left keys with no right partner, each paired with a default
				// right entry whose Key is null.
				var leftOnly = leftJoin
					? from item1 in leftKeys
					  join item2 in rightKeys on item1.Key equals item2.Key into joined
					  from t2 in joined.DefaultIfEmpty()
					  where t2.Key == null
					  select new { x1 = item1, x2 = t2 }
					: null;
				// Each key is stored once per dictionary, so this inner join yields one pair of
				// row lists per key shared by both sides.
				var matched = innerJoin
					? from item1 in leftKeys
					  join item2 in rightKeys on item1.Key equals item2.Key
					  select new { x1 = item1, x2 = item2 }
					: null;
				// The row count is computed before anything is written so the result buffer can be
				// sized up front. Matched rows count once per left row. For example, 3 left-only,
				// 2 right-only and 4 matched left rows give 9.
				int resultCount = (leftOnly != null) ? leftOnly.Select(x => x.x1).Sum((KeyValuePair<string, List<int>> x) => x.Value.Count) : 0;
				resultCount += (rightOnly != null) ? rightOnly.Select(x => x.x2).Sum((KeyValuePair<string, List<int>> x) => x.Value.Count) : 0;
				resultCount += (matched != null) ? matched.Select(x => x.x1).Sum((KeyValuePair<string, List<int>> x) => x.Value.Count) : 0;
				// Input columns with no entry in the merged output list are switched off here as
				// well. Only enabled columns are written below, which keeps cell positions in line
				// with the headers.
				foreach (CustomColumn item3 in activeOutputColumns)
				{
					if (activeOutputColumns3.FirstOrDefault((CustomColumn x) => x.ParentID == item3.ID) == null)
					{
						item3.IsEnabled = false;
					}
				}
				foreach (CustomColumn item4 in activeOutputColumns2)
				{
					if (activeOutputColumns3.FirstOrDefault((CustomColumn x) => x.ParentID == item4.ID) == null)
					{
						item4.IsEnabled = false;
					}
				}
				// At or above the sheet row limit, nothing is written. The run is flagged as over
				// the limit and the computed count is still reported.
				if (resultCount < Utils.MaxRow(null))
				{
					// The result buffer is sized to resultCount rows before any cell is written.
					using (AnyValuesCM result = new AnyValuesCM(destinationData, false, true, resultCount, true, false))
					{
						int resultRow = 1;
						int resultColumn = 1;
						// The enabled left list is taken once. It drives the left-only and matched
						// rows and sets where right-only rows begin.
						List<CustomColumn> enabledLeftColumns = activeOutputColumns.Where((CustomColumn x) => x.IsEnabled).ToList();
						if (leftOnly != null)
						{
							foreach (var pair in leftOnly)
							{
								foreach (int sourceRow in pair.x1.Value)
								{
									// Each left-only source row fills columns 1 through the
									// enabled-left count; the right-hand cells of that row stay
									// empty.
									resultColumn = 1;
									foreach (CustomColumn leftColumn in enabledLeftColumns)
									{
										result[resultRow, resultColumn++] = leftValues[sourceRow, leftColumn.ColumnIndex];
									}
									resultRow++;
								}
							}
						}
						// Right-only rows start after the enabled left columns, so their left-hand
						// cells stay empty. For example, with 4 left columns they start at column
						// 5.
						int rightStartColumn = enabledLeftColumns.Count + 1;
						if (rightOnly != null)
						{
							foreach (var pair in rightOnly)
							{
								foreach (int sourceRow in pair.x2.Value)
								{
									// Right-only rows are written after every left-only row, so
									// the result is grouped as left-only, right-only, then
									// matched.
									resultColumn = rightStartColumn;
									foreach (CustomColumn rightColumn in activeOutputColumns2.Where((CustomColumn x) => x.IsEnabled))
									{
										result[resultRow, resultColumn++] = rightValues[sourceRow, rightColumn.ColumnIndex];
									}
									resultRow++;
								}
							}
						}
						if (matched != null)
						{
							foreach (var pair in matched)
							{
								// Each left row with a matching key is written once, paired with
								// the first right row in that key's list.
								foreach (int sourceRow in pair.x1.Value)
								{
									resultColumn = 1;
									foreach (CustomColumn leftColumn in activeOutputColumns.Where((CustomColumn x) => x.IsEnabled))
									{
										result[resultRow, resultColumn++] = leftValues[sourceRow, leftColumn.ColumnIndex];
									}
									// A key's list is created only together with its first row, so
									// a matched key always has at least one right row to read.
									if (pair.x2.Value.Count > 0)
									{
										foreach (CustomColumn rightColumn in activeOutputColumns2.Where((CustomColumn x) => x.IsEnabled))
										{
											// Right cells continue from where the left cells
											// stopped. Left rows 2 and 5 and right rows 3 and 8
											// under one key give two result rows, both using right
											// row 3.
											result[resultRow, resultColumn++] = rightValues[pair.x2.Value[0], rightColumn.ColumnIndex];
										}
									}
									resultRow++;
								}
							}
						}
						// resultRow is one past the last written row, so subtracting one gives the
						// number of rows written.
						CountResult = resultRow - 1;
						result.SetSortColumm(1);
					}
				}
				else
				{
					isOverMaxRows = true;
					CountResult = resultCount;
				}
			}
			// On overflow the user is told, and no table is created from the partial sheet.
			if (isOverMaxRows)
			{
				ViewsHelper.ShowMessage(MessagesRes.SimpleJoinTest_Over1m);
				return;
			}
			ConvertToTable(destinationData.Sheet, true, false, true);
		}

		/// <summary>
		/// Returns a new ReportProperty with its defaults on each call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override ReportProperty GetDefaultReportProperty()
		{
			return new ReportProperty();
		}

		/// <summary>
		/// With a specific connector the base list is returned unchanged. With -1 the method builds
		/// the merged output: record-id columns first, then the left columns, then the right.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override List<CustomColumn> GetOutputColumns(int indexConnector = -1, bool isIncludeCalc = true, bool isIncoming = false)
		{
			if (indexConnector != -1)
			{
				return base.GetOutputColumns(indexConnector, isIncludeCalc, isIncoming);
			}
			// Both sides are read without calculated columns. The record-id columns from
			// GetCalculateColumns are inserted at the front only after left and right are
			// combined.
			List<CustomColumn> outputColumns = base.GetOutputColumns(0, false, false);
			List<CustomColumn> outputColumns2 = base.GetOutputColumns(1, false, false);
			// For outgoing columns, ParentID keeps the source ID and ID is rebuilt with
			// idxControl. This keeps left and right columns distinct even when their source IDs
			// are equal.
			if (!isIncoming)
			{
				foreach (CustomColumn item in outputColumns)
				{
					item.ParentID = item.ID;
					item.ID = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30864), test.idxControl, item.ID);
					// A record id inherited from an input is no longer treated as calculated in
					// this output.
					if (item.IsCalc && item.IsRECORD_ID)
					{
						item.IsCalc = false;
					}
				}
				foreach (CustomColumn item2 in outputColumns2)
				{
					item2.ParentID = item2.ID;
					item2.ID = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30868), test.idxControl, item2.ID);
					if (item2.IsCalc && item2.IsRECORD_ID)
					{
						item2.IsCalc = false;
					}
				}
			}
			// Appending after the ID rewrite keeps every left column ahead of every right column
			// in the merged list.
			outputColumns.AddRange(outputColumns2);
			outputColumns.InsertRange(0, GetCalculateColumns());
			// Walks backwards and suffixes a name that appears more than once with its current
			// count, looping until the name is unique. For example, two "Amount" columns make the
			// later one "Amount" plus the count 2. Outside design mode, a column name that is
			// already unique stops the check.
			for (int num = outputColumns.Count - 1; num >= 0; num--)
			{
				// name and colname are working copies. They are written back to the column once
				// the loop ends.
				CustomColumn column = outputColumns[num];
				string name = column.Name;
				string colname = column.ColumnName;
				while (true)
				{
					if (!string.IsNullOrEmpty(column.ColumnName))
					{
						int num2 = outputColumns.Count((CustomColumn x) => x.ColumnName == colname);
						if (num2 > 1)
						{
							colname = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2556), column.ColumnName, num2);
						}
						else if (!module_.IsDesignMode)
						{
							break;
						}
						// In design mode, a ColumnName that is already unique still reaches this
						// assignment unchanged, and the loop goes on to check Name.
						column.ColumnName = colname;
					}
					int num3 = outputColumns.Count((CustomColumn x) => x.Name == name);
					// A column carrying the record-id name anywhere but position 0 is always
					// renamed, so only the leading record id keeps that name.
					if (name.Equals(test.RECORD_ID_NAME) && num != 0)
					{
						name = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2556), column.Name, num3);
					}
					else
					{
						if (num3 <= 1)
						{
							// The loop ends when Name is unique and is not the record-id name away
							// from position 0. Outside design mode it also ends earlier, when a
							// non-empty ColumnName is unique, before Name is checked.
							break;
						}
						name = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2556), column.Name, num3);
						column.Name = name;
					}
				}
				column.Name = name;
				column.ColumnName = colname;
			}
			test.GetTableName("");
			foreach (CustomColumn item3 in outputColumns)
			{
				item3.test.GetTableName("");
				// Settings already saved for a column with the same ID are applied to the rebuilt
				// column.
				CustomColumn customValue = test.FieldItems2.FirstOrDefault((CustomColumn x) => x.ID == item3.ID);
				if (customValue != null)
				{
					item3.SetCustomValue(customValue);
				}
			}
			return outputColumns;
		}

		/// <summary>
		/// The only calculated columns this form adds are the record-id columns, which
		/// GetOutputColumns places at the start of the merged list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override List<CustomColumn> GetCalculateColumns()
		{
			return GetColumnRecordID();
		}

		/// <summary>
		/// Removes the intermediate worksheet when the result lives on a worksheet and is not kept
		/// as a table.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void FinishRun()
		{
			// Non-Excel destinations, and runs that keep the result as a table, leave the sheet in
			// place.
			if (module_.GetDestinationData(test).TypeSource != TypeSourceEnum.Excel || test.IsIncludeTable)
			{
				return;
			}
			SourceSM destinationData = module_.GetDestinationData(test);
			if (destinationData == null)
			{
				return;
			}
			// The sheet is found by name in the result workbook. If no sheet has that name, the
			// method ends without deleting anything.
			Excel.Worksheet worksheetByName = BookHelper.GetWorksheetByName(module_.ResultWorkbook, destinationData.SheetName);
			if (worksheetByName == null)
			{
				return;
			}
			worksheetByName.Delete();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Run()
		{
			// Over-limit runs and data-only output end here. Only table or report output converts
			// the sheet.
			if (isOverMaxRows)
			{
				return;
			}
			if (Utils.ToBoolean(test.GetValue(dataOutputRadioButton)))
			{
				return;
			}
			// The output sheet name is read from outputSheetLabel's stored text. The same name is
			// used for the report and for finding the sheet to convert.
			string text = test.GetText(outputSheetLabel, null);
			bool flag = Utils.ToBoolean(test.GetValue(reportOutputRadioButton));
			if (Cancel(false, true))
			{
				return;
			}
			// A report is created before the sheet is converted to a table and its first cell is
			// activated.
			if (flag)
			{
				ReportProperty defaultReportProperty = GetReportProperty(null);
				CreateReport(text, defaultReportProperty);
			}
			// The sheet is looked up by name again after the optional report step, and then its
			// first cell is activated.
			ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel, null)), false, false, true);
			SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel, null)));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls. Each key slot's combo, picture box and label share a Tag
		/// value, the join boxes share another, and the output buttons sit together inside
		/// outputPanel.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SimpleJoinTest));
			leftTablePictureBox = new OwnPictureBox();
			outputSheetLabel = new OwnLabel();
			leftMatch1ComboBox = new OwnComboBox();
			leftJoinCheckBox = new OwnCheckBox();
			joinPictureBox = new OwnPictureBox();
			outputPanel = new System.Windows.Forms.Panel();
			reportButton = new OwnButton();
			reportPictureBox = new OwnPictureBox();
			tableOutputRadioButton = new OwnRadioButton();
			dataOutputRadioButton = new OwnRadioButton();
			reportOutputRadioButton = new OwnRadioButton();
			outputPictureBox = new OwnPictureBox();
			leftMatch3ComboBox = new OwnComboBox();
			leftMatch2ComboBox = new OwnComboBox();
			rightMatch2ComboBox = new OwnComboBox();
			rightMatch3ComboBox = new OwnComboBox();
			rightMatch1ComboBox = new OwnComboBox();
			rightTablePictureBox = new OwnPictureBox();
			innerJoinCheckBox = new OwnCheckBox();
			rightJoinCheckBox = new OwnCheckBox();
			leftTableLabel = new OwnLabel();
			rightTableLabel = new OwnLabel();
			leftMatch2PictureBox = new OwnPictureBox();
			leftMatch3PictureBox = new OwnPictureBox();
			rightMatch2PictureBox = new OwnPictureBox();
			rightMatch3PictureBox = new OwnPictureBox();
			matchColumn1Label = new OwnLabel();
			joinTypeLabel = new OwnLabel();
			matchColumn2Label = new OwnLabel();
			matchColumn3Label = new OwnLabel();
			((ISupportInitialize)leftTablePictureBox).BeginInit();
			((ISupportInitialize)joinPictureBox).BeginInit();
			outputPanel.SuspendLayout();
			((ISupportInitialize)reportPictureBox).BeginInit();
			((ISupportInitialize)outputPictureBox).BeginInit();
			((ISupportInitialize)rightTablePictureBox).BeginInit();
			((ISupportInitialize)leftMatch2PictureBox).BeginInit();
			((ISupportInitialize)leftMatch3PictureBox).BeginInit();
			((ISupportInitialize)rightMatch2PictureBox).BeginInit();
			((ISupportInitialize)rightMatch3PictureBox).BeginInit();
			this.SuspendLayout();
			leftTablePictureBox.EnableOnForm = false;
			leftTablePictureBox.Location = new System.Drawing.Point(12, 38);
			leftTablePictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30288);
			leftTablePictureBox.Size = new System.Drawing.Size(16, 16);
			leftTablePictureBox.TabIndex = 8;
			leftTablePictureBox.TabStop = false;
			leftTablePictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028);
			leftTablePictureBox.VisibleOnForm = false;
			outputSheetLabel.AutoSize = true;
			outputSheetLabel.Enabled = false;
			outputSheetLabel.EnableOnForm = false;
			outputSheetLabel.Location = new System.Drawing.Point(429, 82);
			outputSheetLabel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30304);
			outputSheetLabel.Size = new System.Drawing.Size(101, 13);
			outputSheetLabel.TabIndex = 15;
			outputSheetLabel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30308);
			outputSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
			outputSheetLabel.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30312);
			outputSheetLabel.Visible = false;
			outputSheetLabel.VisibleOnForm = false;
			leftMatch1ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			leftMatch1ComboBox.CheckEnableStatus = true;
			leftMatch1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			leftMatch1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			leftMatch1ComboBox.EnableOnForm = true;
			leftMatch1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			leftMatch1ComboBox.FormattingEnabled = true;
			leftMatch1ComboBox.Location = new System.Drawing.Point(26, 33);
			leftMatch1ComboBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30872);
			leftMatch1ComboBox.NeedApplyFilter = false;
			leftMatch1ComboBox.Size = new System.Drawing.Size(121, 21);
			leftMatch1ComboBox.TabIndex = 1;
			leftMatch1ComboBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028);
			leftMatch1ComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			leftMatch1ComboBox.VisibleOnForm = true;
			leftJoinCheckBox.Checked = true;
			leftJoinCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			leftJoinCheckBox.EnableOnForm = false;
			leftJoinCheckBox.Location = new System.Drawing.Point(476, 34);
			leftJoinCheckBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30876);
			leftJoinCheckBox.Size = new System.Drawing.Size(157, 17);
			leftJoinCheckBox.TabIndex = 4;
			leftJoinCheckBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30880);
			leftJoinCheckBox.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30884);
			leftJoinCheckBox.UseVisualStyleBackColor = true;
			leftJoinCheckBox.VisibleOnForm = true;
			joinPictureBox.EnableOnForm = false;
			joinPictureBox.Location = new System.Drawing.Point(459, 38);
			joinPictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30660);
			joinPictureBox.Size = new System.Drawing.Size(16, 16);
			joinPictureBox.TabIndex = 67;
			joinPictureBox.TabStop = false;
			joinPictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30880);
			joinPictureBox.VisibleOnForm = false;
			outputPanel.Controls.Add(reportButton);
			outputPanel.Controls.Add(reportPictureBox);
			outputPanel.Controls.Add(tableOutputRadioButton);
			outputPanel.Controls.Add(dataOutputRadioButton);
			outputPanel.Controls.Add(reportOutputRadioButton);
			outputPanel.Controls.Add(outputPictureBox);
			outputPanel.Location = new System.Drawing.Point(692, 13);
			outputPanel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30464);
			outputPanel.Size = new System.Drawing.Size(145, 65);
			outputPanel.TabIndex = 5;
			outputPanel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1056);
			reportButton.AccessibleName = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30388);
			reportButton.BackColor = System.Drawing.SystemColors.Control;
			reportButton.CustomBackColor = System.Drawing.SystemColors.Control;
			reportButton.EnableOnForm = false;
			reportButton.Image = Resources.Report;
			reportButton.Location = new System.Drawing.Point(111, 15);
			reportButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(29660);
			reportButton.Size = new System.Drawing.Size(32, 32);
			reportButton.TabIndex = 128;
			reportButton.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30392);
			reportButton.UseVisualStyleBackColor = true;
			reportButton.VisibleOnForm = true;
			reportPictureBox.EnableOnForm = false;
			reportPictureBox.Location = new System.Drawing.Point(99, 25);
			reportPictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30888);
			reportPictureBox.Size = new System.Drawing.Size(16, 16);
			reportPictureBox.TabIndex = 127;
			reportPictureBox.TabStop = false;
			reportPictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30392);
			reportPictureBox.VisibleOnForm = false;
			tableOutputRadioButton.EnableOnForm = true;
			tableOutputRadioButton.Location = new System.Drawing.Point(58, 46);
			tableOutputRadioButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2580);
			tableOutputRadioButton.Size = new System.Drawing.Size(104, 17);
			tableOutputRadioButton.TabIndex = 0;
			tableOutputRadioButton.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30892);
			tableOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
			tableOutputRadioButton.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2116);
			tableOutputRadioButton.UseVisualStyleBackColor = true;
			tableOutputRadioButton.Visible = false;
			tableOutputRadioButton.VisibleOnForm = true;
			dataOutputRadioButton.EnableOnForm = true;
			dataOutputRadioButton.Location = new System.Drawing.Point(16, 32);
			dataOutputRadioButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2588);
			dataOutputRadioButton.Size = new System.Drawing.Size(83, 17);
			dataOutputRadioButton.TabIndex = 2;
			dataOutputRadioButton.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30892);
			dataOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
			dataOutputRadioButton.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2072);
			dataOutputRadioButton.UseVisualStyleBackColor = true;
			dataOutputRadioButton.VisibleOnForm = true;
			reportOutputRadioButton.Checked = true;
			reportOutputRadioButton.EnableOnForm = true;
			reportOutputRadioButton.Location = new System.Drawing.Point(16, 11);
			reportOutputRadioButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2584);
			reportOutputRadioButton.Size = new System.Drawing.Size(83, 17);
			reportOutputRadioButton.TabIndex = 1;
			reportOutputRadioButton.TabStop = true;
			reportOutputRadioButton.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30892);
			reportOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
			reportOutputRadioButton.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2160);
			reportOutputRadioButton.UseVisualStyleBackColor = true;
			reportOutputRadioButton.VisibleOnForm = true;
			outputPictureBox.EnableOnForm = false;
			outputPictureBox.Location = new System.Drawing.Point(2, 25);
			outputPictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30468);
			outputPictureBox.Size = new System.Drawing.Size(16, 16);
			outputPictureBox.TabIndex = 34;
			outputPictureBox.TabStop = false;
			outputPictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30892);
			outputPictureBox.VisibleOnForm = false;
			leftMatch3ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			leftMatch3ComboBox.CheckEnableStatus = true;
			leftMatch3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			leftMatch3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			leftMatch3ComboBox.EnableOnForm = true;
			leftMatch3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			leftMatch3ComboBox.FormattingEnabled = true;
			leftMatch3ComboBox.Location = new System.Drawing.Point(324, 33);
			leftMatch3ComboBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30896);
			leftMatch3ComboBox.NeedApplyFilter = false;
			leftMatch3ComboBox.Size = new System.Drawing.Size(121, 21);
			leftMatch3ComboBox.TabIndex = 68;
			leftMatch3ComboBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30900);
			leftMatch3ComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			leftMatch3ComboBox.VisibleOnForm = true;
			leftMatch2ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			leftMatch2ComboBox.CheckEnableStatus = true;
			leftMatch2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			leftMatch2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			leftMatch2ComboBox.EnableOnForm = true;
			leftMatch2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			leftMatch2ComboBox.FormattingEnabled = true;
			leftMatch2ComboBox.Location = new System.Drawing.Point(175, 33);
			leftMatch2ComboBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30904);
			leftMatch2ComboBox.NeedApplyFilter = false;
			leftMatch2ComboBox.Size = new System.Drawing.Size(121, 21);
			leftMatch2ComboBox.TabIndex = 69;
			leftMatch2ComboBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30908);
			leftMatch2ComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			leftMatch2ComboBox.VisibleOnForm = true;
			rightMatch2ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			rightMatch2ComboBox.CheckEnableStatus = true;
			rightMatch2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			rightMatch2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			rightMatch2ComboBox.EnableOnForm = true;
			rightMatch2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			rightMatch2ComboBox.FormattingEnabled = true;
			rightMatch2ComboBox.Location = new System.Drawing.Point(175, 60);
			rightMatch2ComboBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30912);
			rightMatch2ComboBox.NeedApplyFilter = false;
			rightMatch2ComboBox.Size = new System.Drawing.Size(121, 21);
			rightMatch2ComboBox.TabIndex = 75;
			rightMatch2ComboBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30916);
			rightMatch2ComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			rightMatch2ComboBox.VisibleOnForm = true;
			rightMatch3ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			rightMatch3ComboBox.CheckEnableStatus = true;
			rightMatch3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			rightMatch3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			rightMatch3ComboBox.EnableOnForm = true;
			rightMatch3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			rightMatch3ComboBox.FormattingEnabled = true;
			rightMatch3ComboBox.Location = new System.Drawing.Point(324, 60);
			rightMatch3ComboBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30920);
			rightMatch3ComboBox.NeedApplyFilter = false;
			rightMatch3ComboBox.Size = new System.Drawing.Size(121, 21);
			rightMatch3ComboBox.TabIndex = 74;
			rightMatch3ComboBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30740);
			rightMatch3ComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			rightMatch3ComboBox.VisibleOnForm = true;
			rightMatch1ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			rightMatch1ComboBox.CheckEnableStatus = true;
			rightMatch1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			rightMatch1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			rightMatch1ComboBox.EnableOnForm = true;
			rightMatch1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			rightMatch1ComboBox.FormattingEnabled = true;
			rightMatch1ComboBox.Location = new System.Drawing.Point(26, 60);
			rightMatch1ComboBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30924);
			rightMatch1ComboBox.NeedApplyFilter = false;
			rightMatch1ComboBox.Size = new System.Drawing.Size(121, 21);
			rightMatch1ComboBox.TabIndex = 72;
			rightMatch1ComboBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1056);
			rightMatch1ComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			rightMatch1ComboBox.VisibleOnForm = true;
			rightTablePictureBox.EnableOnForm = false;
			rightTablePictureBox.Location = new System.Drawing.Point(12, 65);
			rightTablePictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30332);
			rightTablePictureBox.Size = new System.Drawing.Size(16, 16);
			rightTablePictureBox.TabIndex = 73;
			rightTablePictureBox.TabStop = false;
			rightTablePictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1056);
			rightTablePictureBox.VisibleOnForm = false;
			innerJoinCheckBox.Checked = true;
			innerJoinCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			innerJoinCheckBox.EnableOnForm = false;
			innerJoinCheckBox.Location = new System.Drawing.Point(476, 53);
			innerJoinCheckBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30928);
			innerJoinCheckBox.Size = new System.Drawing.Size(157, 17);
			innerJoinCheckBox.TabIndex = 76;
			innerJoinCheckBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30880);
			innerJoinCheckBox.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30932);
			innerJoinCheckBox.UseVisualStyleBackColor = true;
			innerJoinCheckBox.VisibleOnForm = true;
			rightJoinCheckBox.EnableOnForm = false;
			rightJoinCheckBox.Location = new System.Drawing.Point(476, 72);
			rightJoinCheckBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30936);
			rightJoinCheckBox.Size = new System.Drawing.Size(127, 17);
			rightJoinCheckBox.TabIndex = 77;
			rightJoinCheckBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30880);
			rightJoinCheckBox.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30940);
			rightJoinCheckBox.UseVisualStyleBackColor = true;
			rightJoinCheckBox.VisibleOnForm = true;
			leftTableLabel.EnableOnForm = false;
			leftTableLabel.Font = new System.Drawing.Font(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(144), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			leftTableLabel.Location = new System.Drawing.Point(1, 39);
			leftTableLabel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30944);
			leftTableLabel.Size = new System.Drawing.Size(13, 13);
			leftTableLabel.TabIndex = 78;
			leftTableLabel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028);
			leftTableLabel.TestVisibleCaption = OwnControlTestVisible.False;
			leftTableLabel.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028);
			leftTableLabel.VisibleOnForm = false;
			rightTableLabel.EnableOnForm = false;
			rightTableLabel.Font = new System.Drawing.Font(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(144), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			rightTableLabel.Location = new System.Drawing.Point(1, 65);
			rightTableLabel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30948);
			rightTableLabel.Size = new System.Drawing.Size(19, 14);
			rightTableLabel.TabIndex = 79;
			rightTableLabel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1056);
			rightTableLabel.TestVisibleCaption = OwnControlTestVisible.False;
			rightTableLabel.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20528);
			rightTableLabel.VisibleOnForm = false;
			leftMatch2PictureBox.EnableOnForm = false;
			leftMatch2PictureBox.Location = new System.Drawing.Point(161, 38);
			leftMatch2PictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30952);
			leftMatch2PictureBox.Size = new System.Drawing.Size(16, 16);
			leftMatch2PictureBox.TabIndex = 80;
			leftMatch2PictureBox.TabStop = false;
			leftMatch2PictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30908);
			leftMatch2PictureBox.VisibleOnForm = false;
			leftMatch3PictureBox.EnableOnForm = false;
			leftMatch3PictureBox.Location = new System.Drawing.Point(310, 38);
			leftMatch3PictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30956);
			leftMatch3PictureBox.Size = new System.Drawing.Size(16, 16);
			leftMatch3PictureBox.TabIndex = 81;
			leftMatch3PictureBox.TabStop = false;
			leftMatch3PictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30900);
			leftMatch3PictureBox.VisibleOnForm = false;
			rightMatch2PictureBox.EnableOnForm = false;
			rightMatch2PictureBox.Location = new System.Drawing.Point(161, 65);
			rightMatch2PictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30960);
			rightMatch2PictureBox.Size = new System.Drawing.Size(16, 16);
			rightMatch2PictureBox.TabIndex = 82;
			rightMatch2PictureBox.TabStop = false;
			rightMatch2PictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30916);
			rightMatch2PictureBox.VisibleOnForm = false;
			rightMatch3PictureBox.EnableOnForm = false;
			rightMatch3PictureBox.Location = new System.Drawing.Point(310, 65);
			rightMatch3PictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30964);
			rightMatch3PictureBox.Size = new System.Drawing.Size(16, 16);
			rightMatch3PictureBox.TabIndex = 83;
			rightMatch3PictureBox.TabStop = false;
			rightMatch3PictureBox.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30740);
			rightMatch3PictureBox.VisibleOnForm = false;
			matchColumn1Label.EnableOnForm = false;
			matchColumn1Label.Location = new System.Drawing.Point(23, 16);
			matchColumn1Label.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30968);
			matchColumn1Label.Size = new System.Drawing.Size(129, 14);
			matchColumn1Label.TabIndex = 85;
			matchColumn1Label.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028);
			matchColumn1Label.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30972);
			matchColumn1Label.VisibleOnForm = false;
			joinTypeLabel.EnableOnForm = false;
			joinTypeLabel.Location = new System.Drawing.Point(470, 16);
			joinTypeLabel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30976);
			joinTypeLabel.Size = new System.Drawing.Size(160, 16);
			joinTypeLabel.TabIndex = 86;
			joinTypeLabel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30880);
			joinTypeLabel.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30980);
			joinTypeLabel.VisibleOnForm = false;
			matchColumn2Label.EnableOnForm = false;
			matchColumn2Label.Location = new System.Drawing.Point(175, 16);
			matchColumn2Label.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30984);
			matchColumn2Label.Size = new System.Drawing.Size(146, 14);
			matchColumn2Label.TabIndex = 87;
			matchColumn2Label.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30908);
			matchColumn2Label.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30988);
			matchColumn2Label.VisibleOnForm = false;
			matchColumn3Label.EnableOnForm = false;
			matchColumn3Label.Location = new System.Drawing.Point(321, 16);
			matchColumn3Label.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30992);
			matchColumn3Label.Size = new System.Drawing.Size(127, 14);
			matchColumn3Label.TabIndex = 88;
			matchColumn3Label.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30900);
			matchColumn3Label.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(30996);
			matchColumn3Label.VisibleOnForm = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(886, 96);
			this.Controls.Add(rightMatch1ComboBox);
			this.Controls.Add(leftMatch1ComboBox);
			this.Controls.Add(rightMatch3ComboBox);
			this.Controls.Add(leftMatch3ComboBox);
			this.Controls.Add(leftTablePictureBox);
			this.Controls.Add(rightTablePictureBox);
			this.Controls.Add(rightMatch2ComboBox);
			this.Controls.Add(leftMatch2ComboBox);
			this.Controls.Add(matchColumn3Label);
			this.Controls.Add(matchColumn2Label);
			this.Controls.Add(joinTypeLabel);
			this.Controls.Add(matchColumn1Label);
			this.Controls.Add(rightMatch3PictureBox);
			this.Controls.Add(rightMatch2PictureBox);
			this.Controls.Add(leftMatch3PictureBox);
			this.Controls.Add(leftMatch2PictureBox);
			this.Controls.Add(rightTableLabel);
			this.Controls.Add(leftTableLabel);
			this.Controls.Add(rightJoinCheckBox);
			this.Controls.Add(innerJoinCheckBox);
			this.Controls.Add(outputPanel);
			this.Controls.Add(leftJoinCheckBox);
			this.Controls.Add(joinPictureBox);
			this.Controls.Add(outputSheetLabel);
			this.HeightTest = 115;
			this.Icon = (System.Drawing.Icon)resources.GetObject(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2544));
			this.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(31000);
			this.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2296);
			this.Text = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(31004);
			((ISupportInitialize)leftTablePictureBox).EndInit();
			((ISupportInitialize)joinPictureBox).EndInit();
			outputPanel.ResumeLayout(false);
			((ISupportInitialize)reportPictureBox).EndInit();
			((ISupportInitialize)outputPictureBox).EndInit();
			((ISupportInitialize)rightTablePictureBox).EndInit();
			((ISupportInitialize)leftMatch2PictureBox).EndInit();
			((ISupportInitialize)leftMatch3PictureBox).EndInit();
			((ISupportInitialize)rightMatch2PictureBox).EndInit();
			((ISupportInitialize)rightMatch3PictureBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Writes a column header: its text, a comment when one is given, in bold when asked.
		/// </summary>
		private void WriteHeaderCell(Excel.Range cell, string text, string comment, bool bold)
		{
			// Value2 sets the cell's raw value to the header text.
			cell.Value2 = text;
			if (!string.IsNullOrEmpty(comment))
			{
				cell.AddComment(comment);
			}
			// Bold is set on every call, so passing false clears bold rather than leaving the
			// cell's current font as it is.
			cell.Font.Bold = bold;
		}
	}
}
