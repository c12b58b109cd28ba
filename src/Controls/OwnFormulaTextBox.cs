/*
 * A formula text box that suggests custom column names as the user types. After each key,
 * AutoCompleteTextBox takes the fragment between the caret and the nearest delimiter in
 * _randomSymbols, matches it by case-insensitive prefix against CustomColumnList, and lists the
 * matches in a list box on a borderless popup form placed at the caret. Picking a name by click,
 * Enter or Tab replaces the fragment with the name plus "]". Init must run before any key
 * handling, because it creates the popup and wires every handler. GetCustomColumn is raised before
 * each lookup so a subscriber can refresh CustomColumnList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
	[ComVisible(false)]
	public class OwnFormulaTextBox : OwnTextBox, IOwnControlTest
	{
		/// <summary>
		/// Raised with null event args at the start of every AutoCompleteTextBox call, before
		/// CustomColumnList is read.
		/// </summary>
		public event EventHandler GetCustomColumn;
		/// <summary>
		/// Must be non-null whenever autocomplete runs, because its Count is read without a check.
		/// </summary>
		public List<CustomColumn> CustomColumnList { get; set; }
		private Form _ownForm;
		private ListBoxCustomFormula _listBoxForSearchCustomFormula;
		private IContainer components;

		[DllImport("user32.dll")]
		private static extern int MapVirtualKey(uint uCode, uint uMapType);
		/// <summary>
		/// Maps a virtual key to a character with MapVirtualKey map type 2, returning 0 for
		/// anything unprintable so callers can skip it.
		/// </summary>
		public static char ToChar(Keys key)
		{
			char code = Convert.ToChar(MapVirtualKey((uint)key, 2));

			if (char.IsLetterOrDigit(code) || char.IsSeparator(code) || char.IsWhiteSpace(code) || char.IsPunctuation(code) || char.IsSymbol(code))
				return code;

			return (char)0;
		}
		#region Process key
		/// <summary>
		/// Delimiters that end a column-name fragment. A delimiter just before the caret also lets
		/// the popup open while the fragment is still empty.
		/// </summary>
		readonly string[] _randomSymbols = { "&", "(", "!", ",", ".", ">", "<", "\"", "'#", "ﬂ", "‡" };
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Tab commits the selected suggestion while the popup is open and otherwise moves
			// focus on. Returning true keeps the tab out of the text.
			if (keyData == Keys.Tab)
			{
				if (_ownForm.Visible)
				{
					InsertWord(_listBoxForSearchCustomFormula);
					Focus();
					return true;
				}

				Parent.SelectNextControl(this, true, true, true, true);
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		public void Init()
		{
			_ownForm = new Form
			{
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				AutoScaleMode = AutoScaleMode.Font,
				FormBorderStyle = FormBorderStyle.None,
				Location = new Point(0, 0),
				ShowInTaskbar = false,
				ShowIcon = false,
			};
			_ownForm.ControlBox = false;

			_listBoxForSearchCustomFormula = new ListBoxCustomFormula();
			_listBoxForSearchCustomFormula.BorderStyle = BorderStyle.FixedSingle;
			_ownForm.Controls.Add(_listBoxForSearchCustomFormula);

			// Shared flag, set by ProcessCmd on Enter, Tab or Escape and cleared by KeyUp or
			// AutoCompleteTextBox, so the key that committed or closed a suggestion does not
			// reopen it.
			bool proccesCmd = false;
			_ownForm.Hide();

			KeyUp += (sender, args) =>
			{
				if (proccesCmd && (args.KeyCode == Keys.Enter || args.KeyCode == Keys.Tab))
				{
					proccesCmd = false;
					args.SuppressKeyPress = true;
				}
				AutoCompleteTextBox(this, args, ref proccesCmd);
			};

			KeyDown += (sender, args) =>
			{
				// While the popup is open, these keys are swallowed on KeyDown so the caret stays
				// put and no newline is typed; KeyUp handles them instead.
				if ((args.KeyCode == Keys.Up || args.KeyCode == Keys.Down || args.KeyCode == Keys.Enter) && _ownForm.Visible)
				{
					args.SuppressKeyPress = true;
					args.Handled = true;
				}
			};

			// The popup hides only when focus leaves both the text box and the list, so focus can
			// move between the two.
			LostFocus += (sender, args) =>
			{
				if (!_listBoxForSearchCustomFormula.Focused)
					_ownForm.Hide();
			};

			_listBoxForSearchCustomFormula.LostFocus += (sender, args) =>
			{
				if (!Focused)
					_ownForm.Hide();
			};

			ProcessCmd += (sender, args) =>
			{
				if (args.KeyCode == Keys.Enter || args.KeyCode == Keys.Tab)
				{
					proccesCmd = true;
					args.Handled = true;
					return;
				}

				if (args.KeyCode == Keys.Escape)
				{
					_ownForm.Visible = false;
					args.Handled = true;
					proccesCmd = true;
				}
			};

			_listBoxForSearchCustomFormula.Click += (sender, args) =>
			{
				// Example: with Text "(Pri" and the caret at 4, the fragment is "Pri" and it
				// starts at 1, leaving "("; inserting "Price]" gives "(Price]" with the caret at
				// 7.
				string lastStr = GetLastString(this);
				int posStartStr = SelectionStart - lastStr.Count();
				string tempStr = Text.Remove(posStartStr, lastStr.Count());
				string newStr = ((ListBox)sender).SelectedItem.ToString() + "]";
				Text = tempStr.Insert(posStartStr, newStr);
				SelectionStart = posStartStr + newStr.Length;
				Focus();
				_ownForm.Hide();
			};

			// Keys pressed in the list are first run through the text box's ProcessCmd handlers
			// and then applied to the text, so the user can keep typing while the list has focus.
			_listBoxForSearchCustomFormula.ProcessCmd += (sender, args) =>
			{
				ProcessCmd.Invoke(sender, args);

				if (args.KeyCode == Keys.Enter || args.KeyCode == Keys.Tab)
				{
					if (_ownForm.Visible)
						InsertWord((ListBox)sender);
					return;
				}

				if (args.KeyCode == Keys.Escape)
				{
					_ownForm.Hide();
					Focus();
					return;
				}

				if (args.KeyCode == Keys.Back)
				{
					int pos = SelectionStart;
					if (pos > 0)
					{
						Text = Text.Remove(pos - 1, 1);
						SelectionStart = pos - 1;
						AutoCompleteTextBox(this, null, ref proccesCmd);
					}
				}

				char ch = ToChar(args.KeyCode);
				if (ch != 0)
					InsertWord(ch.ToString());
			};
		}

		#region Insert

		/// <summary>
		/// Insert Word inside of textBoxCustomFormula
		/// </summary>
		public void InsertWord(string s)
		{
			// Callers pass a single character, so the caret moves on by one. The local flag is
			// false, so the lookup always runs.
			int pos = SelectionStart;
			string text = Text;
			bool isActivateAutocomplete = false;
			Text = text.Insert(pos, s);
			SelectionStart = pos + 1;
			AutoCompleteTextBox(this, null, ref isActivateAutocomplete);
		}

		/// <summary>
		/// Insert Word from ListBox
		/// </summary>
		public void InsertWord(ListBox s)
		{
			// A hidden list has nothing to commit, so only the popup is closed.
			if (s.Visible == false)
			{
				_ownForm.Hide();
				return;
			}
			Focus();
			string lastStr = GetLastString(this);
			int posStartStr = SelectionStart - lastStr.Count();
			string tempStr = Text.Remove(posStartStr, lastStr.Count());

			string newStr = s.SelectedItem.ToString() + "]";
			Text = tempStr.Insert(posStartStr, newStr);
			Select(posStartStr + newStr.Count(), 0);
			_ownForm.Hide();
		}

		#endregion

		/// <summary>
		/// Auto Complete Process
		/// </summary>
		public void AutoCompleteTextBox(TextBox txtControl, KeyEventArgs txtControlKEA, ref bool proccesCmd)
		{
			var listBox = _listBoxForSearchCustomFormula;
			GetCustomColumn?.Invoke(this, null);
			var customColumnList = CustomColumnList;

			// Left and Right move the caret away from the fragment, so the popup closes.
			if (txtControlKEA != null && (txtControlKEA.KeyCode == Keys.Left || txtControlKEA.KeyCode == Keys.Right))
			{
				_ownForm.Hide();
				return;
			}

			if (proccesCmd)
			{
				proccesCmd = false;
				return;
			}

			List<string> columnListTemp = new List<string>();
			// An empty fragment matches every name, so the list then shows all columns.
			for (int i = 0; i < customColumnList.Count; i++)
			{
				if (customColumnList[i].Name.ToUpper().StartsWith(GetLastString(txtControl).ToUpper()))
				{
					columnListTemp.Add(customColumnList[i].Name);
				}
			}

			bool checkSpecificWords = false;
			if (txtControl.SelectionStart > 0)
			{
				checkSpecificWords = _randomSymbols.Contains(txtControl.Text.Substring(txtControl.SelectionStart - 1, 1));
			}

			// Committing clears the matches, so the branch below hides the popup instead of
			// refilling it.
			if (txtControlKEA != null && (txtControlKEA.KeyCode == Keys.Enter || txtControlKEA.KeyCode == Keys.Tab) && _listBoxForSearchCustomFormula.SelectedIndex >= 0)
			{
				listBox.Focus();
				InsertWord(_listBoxForSearchCustomFormula);
				columnListTemp.Clear();
				txtControlKEA.Handled = true;
			}

			if (columnListTemp.Count != 0 && (GetLastString(txtControl) != "" || checkSpecificWords))
			{
				// Size starts at 0 and grows per item. Width is the widest name, at least 30 px,
				// and height adds one row for each of the first seven items, stopping early at the
				// screen's working-area height. Example: 10 matches of 13 px each give a height of
				// 91.
				listBox.Height = 0;
				listBox.Width = 0;
				listBox.BeginUpdate();
				Point pos = GetPositionFromCharIndex(SelectionStart >= 1 ? SelectionStart - 1 : 0);
				var p = PointToScreen(pos);
				listBox.DataSource = columnListTemp;
				int maxRows = 7;
				using (Graphics graphics = listBox.CreateGraphics())
				{
					// Top is the caret's screen Y plus half a letter height, which puts the popup
					// just below the typed text.
					var height = (int)(p.Y + graphics.MeasureString("A", listBox.Font).Height / 2);
					for (var i = 0; i < columnListTemp.Count; i++)
					{
						var width = Math.Max(30, (int)graphics.MeasureString(columnListTemp[i] + " ", listBox.Font).Width);
						_ownForm.Width = listBox.Width = i == 0 ? width : Math.Max(_ownForm.Width, width);
						var screenOneRowLength = height + listBox.Height + listBox.GetItemHeight(i);
						var primaryScreen = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
						if (screenOneRowLength >= primaryScreen.Height || i >= maxRows)
							continue;
						_ownForm.Height = listBox.Height = listBox.Height + listBox.GetItemHeight(i);
					}
					// Preselecting the first match lets Enter or Tab commit it at once.
					listBox.SelectedIndex = 0;
					_ownForm.Show();
					_ownForm.Left = (int)(p.X + graphics.MeasureString("A", listBox.Font).Width / 3);
					_ownForm.Top = height;
				}
				listBox.EndUpdate();
				listBox.BringToFront();
			}
			else
			{
				if (_ownForm.Visible)
				{
					_ownForm.Hide();
				}
			}

			if (txtControlKEA != null && txtControlKEA.KeyCode == Keys.Down && _ownForm.Visible)
			{
				// Down goes to the second item, since the first is already selected. Up wraps to
				// the last item.
				listBox.SelectedIndex = listBox.Items.Count > 1 ? 1 : 0;
				listBox.Focus();
				txtControlKEA.Handled = true;
				return;
			}

			if (txtControlKEA != null && txtControlKEA.KeyCode == Keys.Up && _ownForm.Visible)
			{
				listBox.SelectedIndex = listBox.Items.Count - 1;
				listBox.Focus();
				txtControlKEA.Handled = true;
			}
		}

		/// <summary>
		/// Walks left from the caret to the nearest delimiter and returns the text between it and
		/// the caret, or from the start of the text if there is none. Example: "a,bc" with the
		/// caret at 4 gives "bc". The result is empty when the caret is at 0 or just after a
		/// delimiter.
		/// </summary>
		public string GetLastString(TextBox tb)
		{
			string strs = tb.Text;
			int curpos = tb.SelectionStart;
			int left = curpos - 1;
			int start = 0;

			while (left >= 0)
			{
				if (_randomSymbols.Contains(strs[left].ToString()))
				{
					start = left + 1;
					break;
				}

				left--;
			}

			return strs.Substring(start, curpos - start);
		}

		#region Dispose
		protected override void Dispose(Boolean disposing)
		{
			// Disposes only the designer container, and only on an explicit dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
		}
		#endregion
	}
}
