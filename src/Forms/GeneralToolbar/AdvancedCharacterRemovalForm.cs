/*
 * A dialog for choosing which of the character codes 0–255 to strip from the cells of the current
 * selection. OnInit fills a table with one checkbox per code and records each in
 * _charactersGroupCheckBoxMap. The quick-selection buttons walk that map and flip or set whole
 * groups of checkboxes. Run copies the checked states into a code-to-bool map and removes the
 * matching characters through ManipulateTextHelper.ForEachCell. When UseAddinUndo is set, the edit
 * runs inside one compound undo step, and the change is then written to the change log.
 * EntityToUnicode, which rewrites named HTML entities as numeric references, stands apart from
 * that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
	public partial class AdvancedCharacterRemovalForm : BaseForm
	{
		/// <summary>
		/// Builds the character grid after the base setup and returns false if anything throws, so
		/// the caller can tell that setup failed.
		/// </summary>
		protected override bool OnInit()
		{
			try
			{
				base.OnInit();

				helpTopic_ = ToolbarsRes.ManipulateText_Help;

				for (int i = 0; i < tlpMain.RowCount; i++)
				{
					for (int j = 0; j < tlpMain.ColumnCount; j++)
					{
						// Codes run down each column before moving right. For example, with 32
						// rows the cell at row 3, column 2 gets code 2 * 32 + 3 = 67.
						int charId = j * tlpMain.RowCount + i;
						// Cells past code 255 get an empty label, so the table stays filled but
						// offers no checkbox there.
						if (charId > 255)
						{
							tlpMain.Controls.Add(new Label(), j, i);
							continue;
						}

						// The shown glyph is the code mapped through _htmlEntities when it has an
						// entry, otherwise the code itself. A mapped value of 0 is shown as the
						// character '0'.
						var text = String.Format("{0} ", (char)(_htmlEntities.ContainsKey(charId) ? (_htmlEntities[charId] == 0 ? "0"[0] : _htmlEntities[charId]) : charId));

						// _entityDescription is read by code, so it needs an entry for every code
						// up to the highest one placed in the grid.
						var tooltipString = String.Format("{0} {1} {2}", _entityDescription[charId], charId, MessagesRes.AdvancedCharacterRemovalForm_tooltipPrefix_character);

						var checkbox = new CheckBox
						{
							Text = text,
							UseMnemonic = false,
							AccessibleName = tooltipString
						};
						// The checkbox text is the glyph to display, and it is drawn in the
						// checkbox's own font family. The tooltip and accessible name carry the readable
						// description.
						checkbox.Font = new System.Drawing.Font(checkbox.Font.FontFamily, checkbox.Font.Size);

						// This map is the only link between a code and its checkbox, and Run and
						// the selection helpers read it.
						_charactersGroupCheckBoxMap[charId] = checkbox;
						ttMain.SetToolTip(checkbox, tooltipString);

						tlpMain.Controls.Add(checkbox, j, i) ;
					}
				}

				tlpMain.ResumeLayout();

				return true;
			}
			catch (Exception exc)
			{
				// The failure is logged with the active workbook's title, so a workbook must be
				// open when this runs.
				EventLogHelper.LogException(exc, model_.ExcelApplication.ActiveWorkbook.Title, null);
				return false;
			}
		}

		/// <summary>
		/// Finds named entities such as "&amp;amp;", decodes each one, and swaps it for a decimal
		/// reference: "&amp;amp;" decodes to "&amp;", code 38, giving "&amp;#38;". Numeric
		/// references are not matched, because \w does not match '#'.
		/// </summary>
		public string EntityToUnicode(string html)
		{
			var unicodeEntity = new Dictionary<string, string>();

			foreach (Match match in Regex.Matches(html, "&\\w+;")) //<-- use Regex class to find all matches of "&nbsp;"
			{
				string value = HttpUtility.HtmlDecode(match.Value); //<-- decode "HTML entity" value
				// A named entity that decodes to a single char is rewritten as the decimal code
				// of that char. Unknown names, which decode to themselves, are left as they are.
				if (value.Length == 1) //<-- here's the trick, if decoded value has only 1 symbol (char) then it's performed "NCR entity" and we can perform it further better. Feel free to add additional checks there are needed.
				{
					// Repeated entities are recorded once. The single Replace below then rewrites
					// every occurrence.
					if (!unicodeEntity.ContainsKey(match.Value))
					{
						unicodeEntity.Add(match.Value, "&#" + System.Convert.ToInt32(value[0]) + ";");
					}
				}
			}

			foreach (var item in unicodeEntity)
			{
				// replace "HTML entity" with "NCR (Numeric Character Reference)"
				html = html.Replace(item.Key, item.Value);
			}

			return html;
		}

		public override void Run()
		{
			EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.Another, true);

			var args = new {
				isRemoveCharDict = new Dictionary<int, bool>()
			};

			foreach (var charIndex in _charactersGroupCheckBoxMap)
			{
				// The checked states are copied before any cell is changed, so the removal works
				// from one fixed set.
				args.isRemoveCharDict[charIndex.Key] = charIndex.Value.Checked;
			}

			if (model_.UseAddinUndo)
			{
				model_.BeginCompoundDo(ToolbarsRes.AdvancedCharacterRemoval_Text);
			}
			try
			{
				// The c <= 255 test runs first, so characters above 255 are always kept and are
				// never looked up in the map.
				model_.ManipulateTextHelper.ForEachCell(s => ManipulateTextHelper.RemoveCharacters(s, c => c <= 255 && args.isRemoveCharDict[c]), model_.UseAddinUndo);
			}
			catch
			{
				// A failed write ends the compound undo step before the error goes on.
				if (model_.UseAddinUndo)
				{
					model_.EndCompoundDo();
				}
				throw;
			}

			// The OK button has no DialogResult of its own. The dialog result is set here, only
			// after the cells were changed without an exception.
			DialogResult = DialogResult.OK;

			string removedCharacters = "";
			foreach (var charIndex in args.isRemoveCharDict)
			{
				if (charIndex.Value)
				{
					// Each removed character is listed with the same glyph its checkbox shows,
					// followed by a space. For example, checking codes 65 and 66 gives "A B ".
					removedCharacters += String.Format("{0} ", (char)(_htmlEntities.ContainsKey(charIndex.Key) ? (_htmlEntities[charIndex.Key] == 0 ? "0"[0] : _htmlEntities[charIndex.Key]) : charIndex.Key));
				}
			}

			// The log entry holds the selection's local address together with the list of removed
			// glyphs.
			ChangeLogHelper.LogChange(model_.ExcelApplication.ActiveSheet, ToolbarsRes.AdvancedCharacterRemoval_Text, String.Format(MessagesRes.ManipulateTextHelper_Range_AdvancedRemove, ((Range)model_.ExcelApplication.Selection).get_AddressLocal(), removedCharacters));
			if (model_.UseAddinUndo)
			{
				model_.EndCompoundDo();
			}
		}

		private void OnNumericSelectionButtonClick(Object sender, EventArgs e)
		{
			// Within codes 0–255, Char.IsDigit matches only '0' through '9'.
			InverseSelection(c => Char.IsDigit(c));
		}

		private void OnAlphaSelectionButtonClick(Object sender, EventArgs e)
		{
			InverseSelection(IsLetter);
		}

		private static bool IsLetter(Char c)
		{
			// Only ASCII letters match, so accented letters are left to the other groups.
			return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
		}

		private void OnHieroglyphSelectionButtonClick(Object sender, EventArgs e)
		{
			InverseSelection(IsHieroglyph);
		}

		private static bool IsHieroglyph(Char c)
		{
			// Codes 215 and 247 are left out here because the symbols group claims them instead.
			return (c >= 192 && c != 215 && c != 247) || c == 131 || c == 138 || c == 140 || c == 142 || c == 154 || c == 156 || c == 158 || c == 159;
		}

		private void OnSpacesSelectionButtonClick(Object sender, EventArgs e)
		{
			// Covers the ordinary space and 0xA0. The symbols range starts at 0xA1 so that the two
			// groups do not overlap.
			InverseSelection(c => (c == ' ') || (c == (char)0xA0));
		}

		private void OnSymbolsSelectionButtonClick(Object sender, EventArgs e)
		{
			InverseSelection(
				c =>
					(c >= 0x21 && c <= 0x2F)
					|| (c >= 0x3A && c <= 0x40)
					|| (c >= 0x5B && c <= 0x60)
					|| (c >= 0x7B && c <= 0x7F)
					|| (c >= 0xA1 && c <= 0xBF)
					|| (c >= 0x84 && c <= 0x89)
					|| (c >= 0x91 && c <= 0x99)
					|| (c == 0x80)
					|| (c == 0x82)
					|| (c == 0x8B)
					|| (c == 0x9B)
					|| (c == 0xD7)
					|| (c == 0xF7)
				);
		}

		private void OnInvisibleSelectionButtonClick(Object sender, EventArgs e)
		{
			// Control codes up to 0x1F, except '\n' and '\r', which belong to the line-breaks
			// group.
			InverseSelection(
				c =>
					(c <= 0x1F && c != '\n' && c != '\r')
					|| c == 0x81
					|| c == 0x8D
					|| c == 0x8F
					|| c == 0x90
					|| c == 0x9D
				);
		}

		private void OnLineBreaksSelectionButtonClick(Object sender, EventArgs e)
		{
			InverseSelection(
				c => c == '\n' || c == '\r'
			);
		}

		private void OnAllSelectionButtonClick(Object sender, EventArgs e)
		{
			SetSelection(true);
		}

		private void OnNoneSelectionButtonClick(Object sender, EventArgs e)
		{
			SetSelection(false);
		}

		private void OnInverseSelectionButtonClick(Object sender, EventArgs e)
		{
			// Flips every checkbox, turning checked into unchecked and back.
			InverseSelection(_ => true);
		}

		/// <summary>
		/// Flips, rather than sets, each checkbox whose code matches the predicate. Pressing a
		/// group button twice therefore restores the earlier state.
		/// </summary>
		private void InverseSelection(Func<Char, Boolean> isInverse)
		{
			foreach (KeyValuePair<int, CheckBox> charIndex in _charactersGroupCheckBoxMap)
			{
				if(isInverse((Char)charIndex.Key))
				{
					charIndex.Value.Checked = !charIndex.Value.Checked;
				}
			}
		}

		/// <summary>
		/// Sets every checkbox to the same state, no matter what it was before.
		/// </summary>
		private void SetSelection(bool isSelect)
		{
			foreach (KeyValuePair<int, CheckBox> charIndex in _charactersGroupCheckBoxMap)
			{
				charIndex.Value.Checked = isSelect;
			}
		}

		private void OnOkButtonClick(Object sender, EventArgs e)
		{
			TryRun(null, true);
		}

		protected override void Dispose(Boolean disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and applies their localized resources. It wires each
		/// quick-selection button to its handler and makes OK and Cancel the accept and cancel
		/// buttons. Only btnCancel closes the dialog by itself, through DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedCharacterRemovalForm));
			btnCancel = new Button();
			btnOK = new Button();
			gbCharacters = new GroupBox();
			tlpMain = new TableLayoutPanel();
			gbQuickSelection = new GroupBox();
			btnInverseSelection = new Button();
			btnNoneSelection = new Button();
			btnAllSelection = new Button();
			btnHieroglyphSelection = new Button();
			btnAlphaSelection = new Button();
			btnLineBreaksSelection = new Button();
			btnInvisibleSelection = new Button();
			btnSymbolsSelection = new Button();
			btnSpacesSelection = new Button();
			btnNumericSelection = new Button();
			ttMain = new ToolTip(components);
			gbCharacters.SuspendLayout();
			gbQuickSelection.SuspendLayout();
			SuspendLayout();
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			resources.ApplyResources(btnOK, "btnOK");
			btnOK.Name = "btnOK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new EventHandler(OnOkButtonClick);
			resources.ApplyResources(gbCharacters, "gbCharacters");
			gbCharacters.Controls.Add(tlpMain);
			gbCharacters.Name = "gbCharacters";
			gbCharacters.TabStop = false;
			resources.ApplyResources(tlpMain, "tlpMain");
			tlpMain.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
			tlpMain.Name = "tlpMain";
			resources.ApplyResources(gbQuickSelection, "gbQuickSelection");
			gbQuickSelection.Controls.Add(btnInverseSelection);
			gbQuickSelection.Controls.Add(btnNoneSelection);
			gbQuickSelection.Controls.Add(btnAllSelection);
			gbQuickSelection.Controls.Add(btnHieroglyphSelection);
			gbQuickSelection.Controls.Add(btnAlphaSelection);
			gbQuickSelection.Controls.Add(btnLineBreaksSelection);
			gbQuickSelection.Controls.Add(btnInvisibleSelection);
			gbQuickSelection.Controls.Add(btnSymbolsSelection);
			gbQuickSelection.Controls.Add(btnSpacesSelection);
			gbQuickSelection.Controls.Add(btnNumericSelection);
			gbQuickSelection.Name = "gbQuickSelection";
			gbQuickSelection.TabStop = false;
			resources.ApplyResources(btnInverseSelection, "btnInverseSelection");
			btnInverseSelection.Name = "btnInverseSelection";
			btnInverseSelection.UseVisualStyleBackColor = true;
			btnInverseSelection.Click += new EventHandler(OnInverseSelectionButtonClick);
			resources.ApplyResources(btnNoneSelection, "btnNoneSelection");
			btnNoneSelection.Name = "btnNoneSelection";
			btnNoneSelection.UseVisualStyleBackColor = true;
			btnNoneSelection.Click += new EventHandler(OnNoneSelectionButtonClick);
			resources.ApplyResources(btnAllSelection, "btnAllSelection");
			btnAllSelection.Name = "btnAllSelection";
			btnAllSelection.UseVisualStyleBackColor = true;
			btnAllSelection.Click += new EventHandler(OnAllSelectionButtonClick);
			resources.ApplyResources(btnHieroglyphSelection, "btnHieroglyphSelection");
			btnHieroglyphSelection.Name = "btnHieroglyphSelection";
			ttMain.SetToolTip(btnHieroglyphSelection,
				resources.GetString("btnHieroglyphSelection.ToolTip"));
			btnHieroglyphSelection.UseVisualStyleBackColor = true;
			btnHieroglyphSelection.Click += new EventHandler(OnHieroglyphSelectionButtonClick);
			resources.ApplyResources(btnAlphaSelection, "btnAlphaSelection");
			btnAlphaSelection.Name = "btnAlphaSelection";
			ttMain.SetToolTip(btnAlphaSelection,
				resources.GetString("btnAlphaSelection.ToolTip"));
			btnAlphaSelection.UseVisualStyleBackColor = true;
			btnAlphaSelection.Click += new EventHandler(OnAlphaSelectionButtonClick);
			resources.ApplyResources(btnLineBreaksSelection, "btnLineBreaksSelection");
			btnLineBreaksSelection.Name = "btnLineBreaksSelection";
			ttMain.SetToolTip(btnLineBreaksSelection,
				resources.GetString("btnLineBreaksSelection.ToolTip"));
			btnLineBreaksSelection.UseVisualStyleBackColor = true;
			btnLineBreaksSelection.Click += new EventHandler(OnLineBreaksSelectionButtonClick);
			resources.ApplyResources(btnInvisibleSelection, "btnInvisibleSelection");
			btnInvisibleSelection.Name = "btnInvisibleSelection";
			ttMain.SetToolTip(btnInvisibleSelection,
				resources.GetString("btnInvisibleSelection.ToolTip"));
			btnInvisibleSelection.UseVisualStyleBackColor = true;
			btnInvisibleSelection.Click += new EventHandler(OnInvisibleSelectionButtonClick);
			resources.ApplyResources(btnSymbolsSelection, "btnSymbolsSelection");
			btnSymbolsSelection.Name = "btnSymbolsSelection";
			ttMain.SetToolTip(btnSymbolsSelection,
				resources.GetString("btnSymbolsSelection.ToolTip"));
			btnSymbolsSelection.UseVisualStyleBackColor = true;
			btnSymbolsSelection.Click += new EventHandler(OnSymbolsSelectionButtonClick);
			resources.ApplyResources(btnSpacesSelection, "btnSpacesSelection");
			btnSpacesSelection.Name = "btnSpacesSelection";
			ttMain.SetToolTip(btnSpacesSelection,
				resources.GetString("btnSpacesSelection.ToolTip"));
			btnSpacesSelection.UseVisualStyleBackColor = true;
			btnSpacesSelection.Click += new EventHandler(OnSpacesSelectionButtonClick);
			resources.ApplyResources(btnNumericSelection, "btnNumericSelection");
			btnNumericSelection.Name = "btnNumericSelection";
			ttMain.SetToolTip(btnNumericSelection,
				resources.GetString("btnNumericSelection.ToolTip"));
			btnNumericSelection.UseVisualStyleBackColor = true;
			btnNumericSelection.Click += new EventHandler(OnNumericSelectionButtonClick);
			AcceptButton = btnOK;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			Controls.Add(gbQuickSelection);
			Controls.Add(gbCharacters);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Name = "AdvancedCharacterRemovalForm";
			gbCharacters.ResumeLayout(false);
			gbQuickSelection.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Maps each grid code (0–255) to its checkbox. It is filled in OnInit and read by Run and
		/// the selection helpers.
		/// </summary>
		private readonly Dictionary<Int32, CheckBox> _charactersGroupCheckBoxMap;

		/// <summary>
		/// Maps a code to the code point displayed in its place. A value of 0 is shown as '0'.
		/// </summary>
		private readonly Dictionary<Int32, Int32> _htmlEntities;

		/// <summary>
		/// Holds the tooltip and accessible-name description for each code, indexed by that code.
		/// </summary>
		private readonly List<String> _entityDescription;

		private IContainer components;

		private Button btnCancel;

		private Button btnOK;

		private GroupBox gbCharacters;

		private TableLayoutPanel tlpMain;

		private GroupBox gbQuickSelection;

		private Button btnNumericSelection;

		private Button btnAlphaSelection;

		private Button btnHieroglyphSelection;

		private Button btnAllSelection;

		private Button btnNoneSelection;

		private Button btnInverseSelection;

		private ToolTip ttMain;

		private Button btnSpacesSelection;

		private Button btnSymbolsSelection;

		private Button btnInvisibleSelection;

		private Button btnLineBreaksSelection;
	}
}
