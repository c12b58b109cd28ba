/*
 * Static helpers for an Excel add-in: they find localized resource files by walking up the culture
 * chain, move a folder's files to a new folder, unhide a worksheet after asking the user, turn
 * strings into display masks, and map enums to combo box items and back. The helpers share no
 * state. SetEnumText and GetEnumText work as a pair: the first stores each enum member's name in
 * CustomComboItem.Name, and the second reads it back from the selected item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>
        /// Walks from the specific culture to its parents, for example "fr-CA", then "fr", then the
        /// invariant culture. It returns the first culture folder that holds the file, and
        /// otherwise falls back to the install root.
        /// </summary>
        public static string GetCulturePath(string lang, string filename)
        {
            var dictionary = GetCultureInfo(lang);
            var file = string.Empty;
            // For template or COA names the name becomes a search pattern in file, and filename is
            // cleared. The loop then looks for a culture folder containing a match and returns
            // that folder's path rather than a file path.
            if (filename.Contains(Constants.TemplateName) || filename.Contains(Constants.CoaName))
            {
                file = filename;
                filename = string.Empty;
            }

            var installPath = AddInModel.GetInstallPath();
            // The invariant culture has an empty Name, which ends the walk.
            while (dictionary.Name.Length != 0)
            {
                // English resources sit in the install root, so no culture subfolder is tried.
                if (dictionary.Name.ToLower().Equals("en"))
                {
                    break;
                }

                var result = $"{installPath}/{dictionary.Name}/{filename}";
                if (string.IsNullOrEmpty(filename))
                {
                    if (Directory.Exists(result) && Directory.GetFiles(result, file).Any())
                    {
                        return result;
                    }
                }
                else if (File.Exists(result))
                {
                    return result;
                }

                dictionary = dictionary.Parent;
            }

            // In the template or COA case filename is empty here, so the result is the install
            // path with a trailing slash.
            return string.Format("{0}/{1}", installPath, filename);
        }

        /// <summary>
        /// Moves only the files directly inside oldPath. The call returns false on any exception,
        /// and files already moved stay at newPath. Because the final Delete is not recursive, a
        /// source with subfolders fails at that step after its files have moved.
        /// </summary>
        public static bool DirectoryRename(string oldPath, string newPath)
        {
            try
            {
                var sourceDir = new DirectoryInfo(oldPath);
                var targetDir = new DirectoryInfo(newPath);
                if (!sourceDir.Exists)
                {
                    return false;
                }

                if (!targetDir.Exists)
                {
                    targetDir.Create();
                }

                foreach (var fileInfo in sourceDir.GetFiles())
                {
                    File.Move(oldPath + "\\" + fileInfo.Name, newPath + "\\" + fileInfo.Name);
                }

                sourceDir.Delete();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when nothing is hidden or after unhiding. It returns false for a null
        /// sheet, when the user cancels, or when unhiding fails.
        /// </summary>
        public static bool HiddenCheckRemove(_Worksheet sheet)
        {
            if (sheet == null)
            {
                return false;
            }

            try
            {
                var num = SheetHelper.GetLastColumnIndex(sheet);
                var num2 = SheetHelper.GetLastRowIndex(sheet);
                // An empty sheet reports index 0, which is raised to 1 so the range covers at
                // least A1.
                if (num == 0)
                {
                    num++;
                }

                if (num2 == 0)
                {
                    num2++;
                }

                Range range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[num2, num]];
                int visibleCount;
                try
                {
                    visibleCount = range.SpecialCells(XlCellType.xlCellTypeVisible).Count;
                }
                catch (Exception)
                {
                    // SpecialCells throws when no visible cell is found.
                    visibleCount = 0;
                }

                // Visible cell count equal to the full count means no row or column is hidden.
                if (visibleCount == range.Count)
                {
                    return true;
                }

                if (ViewsHelper.ShowMessage(MessagesRes.BaseForm_HiddenDataDetected, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }

                try
                {
                    sheet.Rows.Hidden = false;
                    sheet.Columns.Hidden = false;
                }
                catch (Exception)
                {
                    return false;
                }
                // If ShowAllData throws, the outer catch swallows it and the method still returns
                // true.
                sheet.ShowAllData();
                return true;
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Emits one mask letter per character, digit or not; for example "A1" gives the C mask
        /// followed by the N mask. An empty or null input yields an empty string.
        /// </summary>
        public static string GetMask(string str)
        {
            var text = string.Empty;
            if (string.IsNullOrEmpty(str))
            {
                return text.ToUpper();
            }

            for (var i = 0; i < str.Length; i++)
            {
                text += (TryParseDecimal(str.Substring(i, 1), out decimal _) ? MessagesRes.GapsForm_Mask_N : MessagesRes.GapsForm_Mask_C);
            }

            return text.ToUpper();
        }

        /// <summary>
        /// Builds a masked-input pattern. '#' and '_' are escaped with a backslash, and a space
        /// becomes "⎵". When convertSymbol is true digits become "9" and letters "?", so "AB 12"
        /// gives "??⎵99". When it is false, digits and letters are copied as they are.
        /// </summary>
        public static string GetMaskMarker(string str, bool convertSymbol = true)
        {
            var text = string.Empty;
            if (string.IsNullOrEmpty(str))
            {
                return text;
            }

            for (var i = 0; i < str.Length; i++)
            {
                switch (str[i])
                {
                    case '#':
                        text = text + "\\" + "#";
                        continue;
                    case '_':
                        text = text + "\\" + "_";
                        continue;
                }

                if (char.IsNumber(str[i]) & convertSymbol)
                {
                    text += "9";
                    continue;
                }

                if (str[i].Equals(' '))
                {
                    text += "⎵";
                    continue;
                }

                if (char.IsLetter(str[i]) & convertSymbol)
                {
                    text += "?";
                    continue;
                }

                // The ampersand itself is dropped and only a backslash is written in its place.
                if (str[i].Equals('&'))
                {
                    text += "\\";
                    continue;
                }

                var text2 = text;
                var c = str[i];
                text = text2 + c;
            }

            return text;
        }

        /// <summary>
        /// field is null when the value is not a single named member, such as an undefined number
        /// or a combined flags value. That case goes to Utils.ToString instead.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return ToString(value);
            }

            var array = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (array.Length == 0)
            {
                return value.ToString();
            }

            return array[0].Description;
        }

        public static bool isExcelInteractive()
        {
            bool result;
            try
            {
                // Assigning the property to itself changes nothing, but the write throws when
                // Excel will not accept it, and that is reported as false.
                Globals.ThisAddIn.Application.Interactive = Globals.ThisAddIn.Application.Interactive;
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Appends one item per enum member, showing the DescriptionAttribute text when it is
        /// non-empty. It returns whether currentName matched a member name. Values are unboxed to
        /// int, so the enum's underlying type must be int. Indices count from zero within this
        /// call, so the selection lines up only if the combo box starts empty.
        /// </summary>
        public static bool SetEnumText(ComboBox cxbx, Type typ, string currentName = "", bool needToAdd = true)
        {
            if (!typ.IsEnum)
            {
                throw new ArgumentException("typ is not an Enum");
            }

            var result = false;
            var num = 0;
            var num2 = 0;
            foreach (int value in Enum.GetValues(typ))
            {
                var text = Enum.GetName(typ, value);
                var customComboItem = new CustomComboItem
                {
                    Name = text
                };
                var text2 = text;
                var fieldInfo = typ.GetField(text);
                customComboItem.Value = value;
                var array = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (array.Length != 0)
                {
                    var description = array[0].Description;
                    if (!string.IsNullOrEmpty(description))
                    {
                        text2 = description;
                    }
                }

                customComboItem.ExtName = text2;
                cxbx.Items.Add(customComboItem);
                if (text.Equals(currentName))
                {
                    result = true;
                    num = num2;
                }

                num2++;
            }

            // An unmatched non-empty name is appended as a free item and selected, which keeps a
            // stored name the enum no longer defines.
            if (!result & needToAdd && !string.IsNullOrEmpty(currentName))
            {
                var item = new CustomComboItem
                {
                    Name = currentName,
                    ExtName = currentName
                };
                cxbx.Items.Add(item);
                num = num2;
            }

            // With no match and nothing appended, the first item is selected. For an enum with no
            // members this assigns index 0 to an empty list.
            cxbx.SelectedIndex = num;
            return result;
        }

        public static string GetEnumText(ComboBox cxbx, Type typ)
        {
            if (!typ.IsEnum)
            {
                throw new ArgumentException("typ is not an Enum");
            }

            // When no item is selected, the typed text is returned as it stands. typ is only
            // validated and does not affect the result.
            var result = cxbx.Text;
            if (cxbx.SelectedIndex >= 0)
            {
                result = ((CustomComboItem)cxbx.SelectedItem).Name;
            }

            return result;
        }

        public static string ExcelLongTimeFormat
        {
            get
            {
                // Excel writes the AM/PM designator as "AM/PM" where .NET uses "tt", so "h:mm:ss
                // tt" becomes "h:mm:ss AM/PM". Patterns without "tt" are returned unchanged.
                var text = CultureInfo.DateTimeFormat.LongTimePattern.Replace("tt", "AM/PM");
                text = !CultureInfo.DateTimeFormat.LongTimePattern.Contains("tt") ? CultureInfo.DateTimeFormat.LongTimePattern : text;
                return text;
            }
        }

        /// <summary>
        /// Splits on separators outside quotes, keeps the quote characters, and trims each piece.
        /// With ',' and '"', the input a, "b,c" ,d gives a, "b,c" and d. A quotechar of '\0' turns
        /// quoting off.
        /// </summary>
        public static List<object> SplitQuoted(this string input, char separator, char quotechar)
        {
            var list = new List<object>();
            var stringBuilder = new StringBuilder();
            var flag = false;
            foreach (var c in input)
            {
                if (c.Equals(separator) && !flag)
                {
                    list.Add(stringBuilder.ToString().Trim());
                    stringBuilder.Clear();
                }
                else
                {
                    // In this branch a separator can only be inside quotes, so this test passes
                    // exactly for non-separator characters. A quoted separator skips the toggle
                    // and is appended at the next append.
                    if (!c.Equals(separator) || !flag)
                    {
                        if (quotechar != 0 && c.Equals(quotechar))
                        {
                            flag = !flag;
                        }

                        stringBuilder.Append(c);
                        continue;
                    }

                    stringBuilder.Append(c);
                }
            }

            // The final piece is always added, even when empty, so n unquoted separators give n+1
            // items and an empty input gives one empty string.
            list.Add(stringBuilder.ToString().Trim());
            return list;
        }
    }
}
