using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;

using TeamMateExcelInterop = Microsoft.Office.Interop.Excel;
namespace TeamMateVSTO.Forms.Standalone
{
	public partial class Join2SheetsForm : BaseForm
	{
		#region Initialization

		#endregion

		#region Event Handlers

		// copy all for 1
		void OnImportAllColumns1ButtonClick(object sender, EventArgs e)
		{
			SetAll(G0rf6iUHP3, true);
		}

		// copy none for 1
		void OnImportNoneColumns1ButtonClick(object sender, EventArgs e)
		{
			SetAll(G0rf6iUHP3, false);
		}

		// copy all for 2
		void OnImportAllColumns2ButtonClick(object sender, EventArgs e)
		{
			SetAll(eCmfvJth2G, true);
		}

		// copy none for 2
		void OnImportNoneColumns2ButtonClick(object sender, EventArgs e)
		{
			SetAll(eCmfvJth2G, false);
		}

		private static void SetAll(CheckedListBox checkedListBox, bool check)
		{
			for (int i = 0; i < checkedListBox.Items.Count; ++i)
			{
				checkedListBox.SetItemChecked(i, check);
			}
		}

		void matchedRowsSheet2CheckBox__CheckedChanged(object sender, EventArgs e)
		{
			// With fuzzy matching on, both matched-rows checkboxes are kept equal.
			if (bgPflYyyBN.Checked)
				WslfcEfBNr.Checked = FChfqfYga7.Checked;
		}

		void matchedRowsSheet1CheckBox__CheckedChanged(object sender, EventArgs e)
		{
			if (bgPflYyyBN.Checked)
				FChfqfYga7.Checked = WslfcEfBNr.Checked;
		}

		void useFuzzycheckBox_CheckedChanged(object sender, EventArgs e)
		{
			bool c;
			// Turning fuzzy on or off checks both matched-rows boxes if either was checked, then
			// enables the fuzzy settings only while fuzzy is checked.
			if (FChfqfYga7.Checked)
				c = true;
			else
				c = WslfcEfBNr.Checked;
			FChfqfYga7.Checked = WslfcEfBNr.Checked = c;

			E4cfmD5nIe.Enabled = yC3fCelIxK.Enabled = GByfPVPbDx.Enabled = ErlfO66Sv2.Enabled =
				BtvffK5KLU.Enabled = IP4fM6ZTiE.Enabled = bgPflYyyBN.Checked;
		}

		void minDistComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The min index must not exceed the max index. Only the box that was just changed is
			// marked invalid.
			if (yC3fCelIxK.SelectedIndex > GByfPVPbDx.SelectedIndex)
			{
				yC3fCelIxK.BackColor = OwnColors.InvalidValue;
				GByfPVPbDx.BackColor = OwnColors.ValidValue;
			}
			else
			{
				yC3fCelIxK.BackColor = OwnColors.ValidValue;
				GByfPVPbDx.BackColor = OwnColors.ValidValue;
			}
		}

		void maxDistComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (yC3fCelIxK.SelectedIndex > GByfPVPbDx.SelectedIndex)
			{
				GByfPVPbDx.BackColor = OwnColors.InvalidValue;
				yC3fCelIxK.BackColor = OwnColors.ValidValue;
			}
			else
			{
				GByfPVPbDx.BackColor = OwnColors.ValidValue;
				yC3fCelIxK.BackColor = OwnColors.ValidValue;
			}
		}

		void maxMatchesTextBox_TextChanged(object sender, EventArgs e)
		{
			int matches;
			// Accepts 1 to 999999. Any other value, including empty or non-numeric text, is marked
			// invalid.
			if (int.TryParse(E4cfmD5nIe.Text, out matches) &&
				matches > 0 && matches < 1000000)
			{
				E4cfmD5nIe.BackColor = OwnColors.ValidValue;
			}
			else
			{
				E4cfmD5nIe.BackColor = OwnColors.InvalidValue;
			}
		}

		void column2ComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{
			int rows = 0;
			// A second key pair is offered only once the first pair has a selection beyond index
			// 0, and a third only once the second does. Hiding a row resets it, so no stale
			// selection from a hidden row can feed the join.
			if (m1wfG6aVma.SelectedIndex > 0 || j2pfwKtjNa.SelectedIndex > 0)
			{
				Ag1fjjavXJ.Show();
				qgUfeTjtBy.Show();
				rows = 1;

				if (Ag1fjjavXJ.SelectedIndex > 0 || qgUfeTjtBy.SelectedIndex > 0)
				{
					bfMfDMFAyj.Show();
					bnef5C35W4.Show();
					Ag1fjjavXJ.ValidationType = qgUfeTjtBy.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkip;
					rows = 2;

					if (bfMfDMFAyj.SelectedIndex > 0 || bnef5C35W4.SelectedIndex > 0)
					{
						bfMfDMFAyj.ValidationType = bnef5C35W4.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkip;
					}
					else
					{
						bfMfDMFAyj.ValidationType = bnef5C35W4.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
					}
				}
				else
				{
					Ag1fjjavXJ.ValidationType = qgUfeTjtBy.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
					bfMfDMFAyj.Hide();
					bnef5C35W4.Hide();

					Reset(bfMfDMFAyj);
					Reset(bnef5C35W4);
				}
			}
			else
			{
				Ag1fjjavXJ.Hide();
				qgUfeTjtBy.Hide();
				bfMfDMFAyj.Hide();
				bnef5C35W4.Hide();

				Reset(Ag1fjjavXJ);
				Reset(qgUfeTjtBy);
				Reset(bfMfDMFAyj);
				Reset(bnef5C35W4);
			}

			// Each visible extra key row adds 20 pixels. The lower panel and the form grow or
			// shrink by the same amount, so the layout follows the number of key rows (0, 1 or 2).
			var p = sgXfIZ8Idl + 20 * rows;
			idWfdi0Osk.Top = OLrfH9lnc4 + 20 * rows;
			var diff = p - aDhfUymaEe.Top;
			aDhfUymaEe.Top = p;
			Height += diff;

			wKIfQRSLYo.Visible = Ag1fjjavXJ.Visible;
			ia1fgj1nrK.Visible = bfMfDMFAyj.Visible;
		}

		private void Reset(TeamMateVSTO.Controls.OwnComboBox cb)
		{
			// Events are suppressed so that setting the index back to 0 does not re-enter the
			// layout handler while it is running.
			using (new TeamMateVSTO.Model.EventSuppressor(cb))
			{
				if (cb.Items.Count > 0)
				{
					cb.SelectedIndex = 0;
				}
				cb.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			}
		}
		#endregion Event Handlers
		#region Accessing

		/// <summary>
		/// Writes the header row: all sheet-1 column names, then sheet-2 names, renamed with a
		/// counter while they clash with a name already added, so no header is repeated. For
		/// example, if both sheets have "Id", sheet 2's becomes the rename pattern with 1. The
		/// counter is shared across all columns, so a later clash starts from the last number used.
		/// </summary>
		private void UpdateDupColumnHeaders(_Worksheet joinsheet)
		{
			List<string> names = new List<string>();
			int col = 1;
			for (int i = 0; i < G0rf6iUHP3.Items.Count; ++i)
			{
				names.Add(G0rf6iUHP3.Items[i].ToString());
			}

			int step = 1;
			for (int i = 0; i < eCmfvJth2G.Items.Count; ++i)
			{
				String oldName = eCmfvJth2G.Items[i].ToString();
				String newName = oldName;
				// The check includes earlier renamed sheet-2 names too, so a generated name that
				// collides again keeps advancing the counter.
				while (names.Contains(newName))
				{
					newName = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheets_Rename, oldName, step++);
				}
				names.Add(newName);
			}

			foreach (String name in names)
			{
				joinsheet.Cells[1, col++] = name;
			}
		}

		void AddSummary(bool match2nd, bool match3rd, _Worksheet joinedSheet, Workbook book1)
		{
			SetStep(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Step_Add_Summary, true);
			// create summary cell with comment (formulas/date...)
			List<string> lst = new List<string>();
			System.Windows.Forms.CheckBox[] chs = new System.Windows.Forms.CheckBox[]
			{
					WslfcEfBNr, SXofsZAsF0, FChfqfYga7, CAHfR0XG1y
			};
			for (int i = 0; i < chs.Length; ++i)
			{
				System.Windows.Forms.CheckBox ch = chs[i];
				if (ch.Checked)
				{
					// This Replace leaves the text unchanged.
					lst.Add("[X] " + ch.Text.Replace("\"", "\""));
				}
			}

			string strCommentMatches1 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_ColComment, mfTfAhpnCq.SelectedItem, m1wfG6aVma.SelectedItem);
			string strCommentMatches2 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_ColComment, N49fWg69Yg.SelectedItem, j2pfwKtjNa.SelectedItem);
			// The three-key wording takes precedence over the two-key wording. Without either
			// flag, the single-pair text built above is kept.
			if (match3rd)
			{
				strCommentMatches1 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col3ndComment,
					mfTfAhpnCq.SelectedItem, m1wfG6aVma.SelectedItem, Ag1fjjavXJ.SelectedItem, bfMfDMFAyj.SelectedItem);
				strCommentMatches2 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col3ndComment,
					N49fWg69Yg.SelectedItem, j2pfwKtjNa.SelectedItem, qgUfeTjtBy.SelectedItem, bnef5C35W4.SelectedItem);
			}
			else if (match2nd)
			{
				strCommentMatches1 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col2ndComment,
					mfTfAhpnCq.SelectedItem, m1wfG6aVma.SelectedItem, Ag1fjjavXJ.SelectedItem);
				strCommentMatches2 = string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Col2ndComment,
					N49fWg69Yg.SelectedItem, j2pfwKtjNa.SelectedItem, qgUfeTjtBy.SelectedItem);
			}

			// Stops here if the user cancelled, before the sheet is named, moved or made into a
			// table.
			if (Cancel(false, true))
			{
				return;
			}

			string df = Model.Utils.GetCurrentDate();
			string comment =
				string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_Comment,
							  df, mfTfAhpnCq.SelectedItem, Ijaf7tVDDX.SelectedItem, N49fWg69Yg.SelectedItem, DynfFTd946.SelectedItem,
							  strCommentMatches1, strCommentMatches2,
							(lst.Count > 0 ? string.Join(", ", lst.ToArray()) : TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_None));
			// add fuzzy info
			if (bgPflYyyBN.Checked)
			{
				comment += ", " + string.Format(TeamMateVSTO.Localization.MessagesRes.JoinSheetsForm_CommentFuzzy, yC3fCelIxK.Text, GByfPVPbDx.Text, E4cfmD5nIe.Text);
			}
			// The record count is the last used row minus the header row.
			comment += string.Format("; {0}: {1}", TeamMateVSTO.Localization.MessagesRes.BaseForm_Records, TeamMateVSTO.Model.SheetHelper.GetLastRowIndex(joinedSheet) - 1);
			BaseForm.SetToolComment(joinedSheet, comment, 0, true);
			sheetNames_.Add(TeamMateVSTO.Localization.MessagesRes.FuzzyForm_Sheet);

			// Makes the queued sheet names unique in the target book. The first name is then
			// applied to the joined sheet.
			TeamMateVSTO.Model.BookHelper.CheckSheetNames(book1, sheetNames_, new List<String>());
			joinedSheet.Name = sheetNames_[0];
			// Moves the joined sheet after the current last sheet of the book.
			joinedSheet.Move(Type.Missing, book1.Sheets[book1.Sheets.Count]);
			TeamMateVSTO.Model.SheetHelper.ActivateFirstCellAndFillTab(joinedSheet, false);
			ConvertToTable((Worksheet)joinedSheet, false, false, true);
		}

		#endregion Accessing

		#region Destructors and Cleanup

		protected override void Dispose(bool disposing)
		{
			if (disposing && (XmlfEX3jWm != null))
			{
				XmlfEX3jWm.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Destructors and Cleanup
	}
}
