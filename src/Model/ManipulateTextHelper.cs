using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The text tools of the ribbon, run on the selected cells: each operation changes the value of
    /// every cell of the selection (or its number format), inside one undo step when the add-in's
    /// undo is on. Formulas and empty cells are left as they are.
    /// </summary>
    internal class ManipulateTextHelper
    {
        private readonly AddInModel model_;

        internal ManipulateTextHelper(AddInModel model)
        {
            model_ = model;
        }

        private Microsoft.Office.Interop.Excel.Application Application
        {
            get { return model_.ExcelApplication; }
        }

        /// <summary>
        /// Runs one operation on the selection with the screen frozen; an error is logged.
        /// </summary>
        public void Run(System.Action operation)
        {
            if (!(Application.Selection is Range))
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_Not_any_workbook_opened);
                return;
            }
            try
            {
                Application.ScreenUpdating = false;
                operation();
            }
            catch (Exception ex)
            {
                if (model_.UseAddinUndo)
                {
                    model_.EndCompoundDo();
                }
                EventLogHelper.LogException(ex, Application.ActiveWorkbook != null ? Application.ActiveWorkbook.Title : string.Empty, null);
            }
            finally
            {
                Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Replaces the value of each non-empty, non-formula cell of the selection with
        /// transform(value text). With useUndo the cells are recorded before they change.
        /// </summary>
        public void ForEachCell(Func<string, string> transform, bool useUndo)
        {
            var selection = Application.Selection as Range;
            if (selection == null)
            {
                return;
            }
            ForEachValue(selection, useUndo, value =>
            {
                string text = Convert.ToString(value, CultureInfo.CurrentCulture);
                if (text.Length == 0 || text.StartsWith("="))
                {
                    return null;
                }
                string result = transform(text);
                return result != text ? result : null;
            });
        }

        /// <summary>
        /// Each non-empty cell of the selection's areas gets convert(value) unless that is null;
        /// with useUndo the cells are recorded before they change.
        /// </summary>
        private void ForEachValue(Range selection, bool useUndo, Func<object, object> convert)
        {
            foreach (Range area in selection.Areas)
            {
                Range range = SheetHelper.GetSelectionRange(area);
                if (range == null)
                {
                    continue;
                }
                if (useUndo)
                {
                    model_.History.Do(new UndoFormat(range));
                }
                using (CellValues values = new CellValues(range))
                {
                    for (int i = 1; i <= values.Length; i++)
                    {
                        for (int j = 1; j <= values.Width; j++)
                        {
                            object value = values[i, j];
                            object result = value == null ? null : convert(value);
                            if (result != null)
                            {
                                values[i, j] = result;
                            }
                        }
                    }
                }
            }
        }

        private void ForEachCellLogged(string toolName, Func<string, string> transform)
        {
            RunLogged(toolName, useUndo => ForEachCell(transform, useUndo));
        }

        /// <summary>
        /// Runs the work (told whether to record undo) as one undo step and notes the tool on the sheet.
        /// </summary>
        private void RunLogged(string toolName, Action<bool> work)
        {
            bool useUndo = model_.UseAddinUndo;
            if (useUndo)
            {
                model_.BeginCompoundDo(toolName);
            }
            work(useUndo);
            if (useUndo)
            {
                model_.EndCompoundDo();
            }
            var selection = (Range)Application.Selection;
            BaseForm.AddToolComment(Application.ActiveSheet, toolName, string.Format(MessagesRes.ManipulateTextHelper_Range, selection.get_AddressLocal(Type.Missing, Type.Missing, XlReferenceStyle.xlA1)), null);
        }

        private void SetNumberFormat(string toolName, string format)
        {
            var selection = (Range)Application.Selection;
            if (model_.UseAddinUndo)
            {
                model_.BeginCompoundDo(toolName);
                model_.History.Do(new UndoFormat(selection));
                model_.EndCompoundDo();
            }
            selection.NumberFormat = format;
        }

        /// <summary>
        /// Asks for a count of characters; -1 when the user cancels or gives no whole number.
        /// </summary>
        private static int AskCount(string title, string prompt)
        {
            string text = string.Empty;
            if (BaseForm.InputBox(title, prompt, ref text) != DialogResult.OK)
            {
                return -1;
            }
            int count;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out count) && count >= 0 ? count : -1;
        }

        #region Formats

        public void FormatNumber()
        {
            SetNumberFormat(ToolbarsRes.FormatNumber_Text, model_.Settings.NumberFormat);
        }

        public void FormatCurrency()
        {
            SetNumberFormat(ToolbarsRes.FormatCurrency_Text, model_.Settings.CurrencyFormat);
        }

        public void FormatDate()
        {
            SetNumberFormat(ToolbarsRes.FormatDate_Text, model_.Settings.DateFormat);
        }

        #endregion

        #region Case

        public void ConvertToUpperCase()
        {
            ForEachCellLogged(ToolbarsRes.ConvertToUpperCase_Text, s => s.ToUpper(CultureInfo.CurrentCulture));
        }

        public void ConvertToLowerCase()
        {
            ForEachCellLogged(ToolbarsRes.ConvertToLowerCase_Text, s => s.ToLower(CultureInfo.CurrentCulture));
        }

        public void ConvertToProperCase()
        {
            ForEachCellLogged(ToolbarsRes.ConvertToProperCase_Text, s => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.ToLower(CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Replaces each value with a hash of it, so equal values stay equal and the text is hidden.
        /// </summary>
        public void ConvertToHash()
        {
            ForEachCellLogged(ToolbarsRes.ConvertToHash_Text, s =>
            {
                using (var sha = System.Security.Cryptography.SHA256.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(s));
                    return BitConverter.ToString(hash).Replace("-", string.Empty);
                }
            });
        }

        #endregion

        #region Spaces

        public void RemoveLeadingSpaces()
        {
            ForEachCellLogged(ToolbarsRes.RemoveLeadingSpaces_Text, s => s.TrimStart(' '));
        }

        public void RemoveTrailingSpaces()
        {
            ForEachCellLogged(ToolbarsRes.RemoveTrailingSpaces_Text, s => s.TrimEnd(' '));
        }

        public void RemoveLeadingAndTrailingSpaces()
        {
            ForEachCellLogged(ToolbarsRes.RemoveLeadingandTrailingSpaces_Text, s => s.Trim(' '));
        }

        public void RemoveAllSpaces()
        {
            ForEachCellLogged(ToolbarsRes.RemoveAllSpaces_Text, s => s.Replace(" ", string.Empty));
        }

        public void RemoveMultipleSpaces()
        {
            ForEachCellLogged(ToolbarsRes.RemoveMultipleSpaces_Text, s => Regex.Replace(s, " {2,}", " "));
        }

        #endregion

        #region Characters

        public void RemoveNumericCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, char.IsDigit));
        }

        public void RemoveAlphabeticCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, char.IsLetter));
        }

        public void RemoveNonNumericCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, c => !char.IsDigit(c)));
        }

        /// <summary>
        /// Keeps the digits, the minus sign and the decimal separator.
        /// </summary>
        public void RemoveNonNumericCharactersAndSymbol()
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, c => !char.IsDigit(c) && c != '-' && separator.IndexOf(c) < 0));
        }

        public void RemoveNonAlphabeticCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, c => !char.IsLetter(c) && c != ' '));
        }

        public void RemoveNonAlphanumericCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, c => !char.IsLetterOrDigit(c) && c != ' '));
        }

        public void RemoveUnprintableCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Range_CharRemoved, s => RemoveCharacters(s, char.IsControl));
        }

        public void RemoveLeadingCharacters()
        {
            int count = AskCount(MessagesRes.ManipulateTextHelper_Removeleadingcharacters, MessagesRes.ManipulateTextHelper_How_many_leading_characters_to_remove);
            if (count < 0)
            {
                return;
            }
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Removeleadingcharacters, s => s.Length <= count ? string.Empty : s.Substring(count));
        }

        public void RemoveTrailingCharacters()
        {
            int count = AskCount(MessagesRes.ManipulateTextHelper_Removetrailingcharacters, MessagesRes.ManipulateTextHelper_How_many_ending_characters_to_remove);
            if (count < 0)
            {
                return;
            }
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_Removetrailingcharacters, s => s.Length <= count ? string.Empty : s.Substring(0, s.Length - count));
        }

        public void RemoveAllAfterXCharacters()
        {
            int count = AskCount(MessagesRes.ManipulateTextHelper_RemoveallafteXcharacters, MessagesRes.ManipulateTextHelper_After_which_count_of_characters_to_remove);
            if (count < 0)
            {
                return;
            }
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_RemoveallafteXcharacters, s => s.Length <= count ? s : s.Substring(0, count));
        }

        public void ReplaceAccentedCharacters()
        {
            ForEachCellLogged(MessagesRes.ManipulateTextHelper_ReplaceAccentedCharacters, s =>
            {
                string decomposed = s.Normalize(NormalizationForm.FormD);
                var result = new StringBuilder(decomposed.Length);
                foreach (char c in decomposed)
                {
                    if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    {
                        result.Append(c);
                    }
                }
                return result.ToString().Normalize(NormalizationForm.FormC);
            });
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Cells that hold only spaces become truly empty.
        /// </summary>
        public void ConvertBlank()
        {
            ForEachCellLogged(ToolbarsRes.ConvertBlank_Text, s => s.Trim().Length == 0 ? string.Empty : s);
        }

        public void ConvertTextnumbersToNumbers()
        {
            ConvertValues(MessagesRes.ManipulationEnum_Converttextnumbersnumbers, value =>
            {
                bool ok;
                double number = Utils.ToDouble(value, out ok);
                return ok ? (object)number : value;
            });
        }

        public void ConvertNumbersToText()
        {
            ConvertValues(MessagesRes.ManipulationEnum_Convertnumberstext, value => value is double ? "'" + Convert.ToString(value, CultureInfo.CurrentCulture) : value);
        }

        public void ConvertDateTimeToDate()
        {
            ConvertValues(ToolbarsRes.ConvertDateTimeToDate_Text, value => value is double ? (object)Math.Floor((double)value) : value);
        }

        public void ConvertDateTimeToTime()
        {
            ConvertValues(ToolbarsRes.ConvertDateTimeToTime_Text, value => value is double ? (object)((double)value - Math.Floor((double)value)) : value);
        }

        /// <summary>
        /// Like ForEachCell, on the values of the cells as Value2 gives them (numbers, dates as serial numbers).
        /// </summary>
        private void ConvertValues(string toolName, Func<object, object> convert)
        {
            RunLogged(toolName, useUndo => ForEachValue((Range)Application.Selection, useUndo, value => value is string && ((string)value).StartsWith("=") ? null : convert(value)));
        }

        #endregion

        /// <summary>
        /// The text without the characters for which remove is true.
        /// </summary>
        public static string RemoveCharacters(string text, Func<char, bool> remove)
        {
            return new string(text.Where(c => !remove(c)).ToArray());
        }

        /// <summary>
        /// The text with each character for which replace is true turned into a space.
        /// </summary>
        public static string ReplaceSpaceCharacters(string text, Func<char, bool> replace)
        {
            return new string(text.Select(c => replace(c) ? ' ' : c).ToArray());
        }
    }
}
