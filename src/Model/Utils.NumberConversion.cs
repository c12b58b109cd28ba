/*
 * Converts boxed values and strings to numbers and tests whether they are numeric, along with
 * small text, font and version helpers. The CultureInfo property reads the user's regional culture
 * on a helper thread, caches it in the culture field, and serves as the default culture for every
 * parse when none is passed. Boxed int, long, short, double and decimal convert directly, strings
 * parse with sign, decimal point and thousands separators, and parse failures yield 0 or false
 * instead of throwing. The International variants parse with the ukCulture field instead.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TeamMateVSTO.Controls.ExtendedTextBox;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
	public static partial class Utils //Итоговый класс, в нем хранятся дополнительные(не основные) методы
	{
		public static CultureInfo CultureInfo //Возращает культуру текущую
		{
			get
			{
				// Once cached, the culture is not re-read even if the regional settings change
				// later.
				if (culture != null)
					return culture;

				// Clears cached culture data so settings changed while the process runs are read
				// fresh.
				System.Threading.Thread.CurrentThread.CurrentCulture.ClearCachedData();
				State state = new State();
				// A new thread starts with the user's default culture, so reading it there gives
				// the regional settings even if this thread's culture was changed. The result is
				// cached in culture for the process lifetime.
				Thread ethread = new Thread(obj => //Создавание потока
				{
					((State)obj).Result = System.Threading.Thread.CurrentThread.CurrentCulture;
				});
				ethread.Start(state);
				// Join waits until the worker has stored its culture, so state.Result is set
				// before it is read.
				ethread.Join();
				culture = state.Result;
				return culture;
			}
		}

		//Добавляем TeamMate шрифт
		public static void ApplyFont(Control ctrl)
		{
			// Children are handled first, so controls inside an ExtTextBox or a Form still get the
			// font even though those two are skipped.
			if (ctrl.HasChildren)
			{
				foreach (object c in ctrl.Controls)
				{
					ApplyFont((Control)c);
				}
			}

			if (ctrl.Name.Equals("radRibbonFragme"))
				return;

			if (ctrl is ExtTextBox)
				return;

			if (ctrl is Form)
				return;

			// Only the font family changes; size and style are kept from the current font.
			ctrl.Font = new Font(AddInModel.FontName, ctrl.Font.Size, ctrl.Font.Style);
		}

		public static CultureInfo GetCultureInfo(string lang) //Возращает культуру по имени
		{
			// The localized "auto" entry, compared without case, selects the cached user culture;
			// any other name goes to the framework lookup, which throws for unknown names.
			if (lang.ToLower().Equals(MessagesRes.Base_Auto.ToLower()))
			{
				return CultureInfo;
			}
			return CultureInfo.GetCultureInfo(lang);
		}

		public static double GetExcelVersion() //Возращает текущую версию excel
		{
			string val = string.Empty;
			// Returns the major file version of the excel.exe registered under App Paths; yields 0
			// if none is registered. Throws if the key is missing.
			string[] dirs = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths").GetSubKeyNames();
			for (int i = 0; i < dirs.Length; i++)
			{
				val = dirs[i];
				// App Paths key names are compared without case because their casing can vary.
				if (string.Equals(val, "excel.exe", StringComparison.OrdinalIgnoreCase))
				{
					string path = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + val)?.GetValue(string.Empty) as string;
					if (!string.IsNullOrEmpty(path))
						return System.Diagnostics.FileVersionInfo.GetVersionInfo(path.Trim('"')).FileMajorPart;
				}
			}

			return 0;
		}

		/// <summary>
		/// Swaps the two characters in one pass, e.g. ReplaceBetween("1,234.5", ',', '.') gives
		/// "1.234,5"; a two-step replace would turn both into the same character.
		/// </summary>
		public static string ReplaceBetween(string value, char c1, char c2) //Возращает строку, в которой символы c1 и c2 поменяны местами
		{
			StringBuilder sb = new StringBuilder();
			string src = value;
			for (int index = 0; index < src.Length; ++index)
			{
				char ch = src[index];
				if (ch == c1)
				{
					sb.Append(c2);
					continue;
				}
				else if (ch == c2)
				{
					sb.Append(c1);
					continue;
				}
				sb.Append(ch);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Every character that is not a letter or digit becomes an underscore, e.g. "Q1 Sales-2"
		/// gives "Q1_Sales_2".
		/// </summary>
		public static string ConvertName(object name) //Подготовка имени в строку для записи
		{
			string val = ToString(name);
			StringBuilder sb = new StringBuilder();
			for (int index = 0; index < val.Length; ++index)
			{
				char ch = val[index];
				if (char.IsLetterOrDigit(ch))
					sb.Append(ch);
				else
					sb.Append("_");
			}
			return sb.ToString();
		}

		/// <summary>
		/// The cast drops the fraction toward zero, so "3.9" gives 3 and "-3.9" gives -3;
		/// unparseable input gives 0.
		/// </summary>
		public static int ToInt(this object obj) => (int)ToDouble(obj, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);

		public static int CountLetterOrDigit(string s) //ищет буквы и цифры в строке
		{
			int result = 0;
			string src = s;
			for (int index = 0; index < src.Length; ++index)
			{
				char ch = src[index];
				if (char.IsLetterOrDigit(ch))
					++result;
			}
			return result;
		}

		public static int CountLetter(string s) //ищет буквы в строке
		{
			int result = 0;
			string src = s;
			for (int index = 0; index < src.Length; ++index)
			{
				char ch = src[index];
				if (char.IsLetter(ch))
					++result;
			}
			return result;
		}

		public static int CountDigit(string s) //ищет цифры в строке
		{
			int result = 0;
			string src = s;
			for (int index = 0; index < src.Length; ++index)
			{
				char ch = src[index];
				if (char.IsDigit(ch))
					++result;
			}
			return result;
		}

		public static double ToDouble(object obj, out bool result) //Конвертирует.
		{
			// Other types, including float and DateTime, report false with 0.
			if (obj is int || obj is long || (obj is short || obj is double) || obj is decimal)
			{
				result = true; //если все ок
				return System.Convert.ToDouble(obj);
			}

			if (obj is string)
			{
				var ci = CultureInfo;
				var style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
				double value;
				if(Double.TryParse((string)obj, style, ci, out value))
				{
					result = true;
					return value;
				}
			}

			result = false;
			return 0;
		}

		public static double ToDouble(object obj, CultureInfo ci, out bool res) //Возращает из obj дабл
		{
			if (ci == null)
				ci = CultureInfo;

			res = true;

			// Unlike the other overloads, boxed numbers are not accepted here: only strings can
			// succeed.
			if (obj is string)
			{
				var style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
				if (!double.TryParse((string)obj, style, ci, out var res1))
				{
					res = false;
					return 0.0;
				}
				return res1;
			}
			res = false;
			return 0.0;
		}

		public static double ToDouble(object obj, NumberStyles style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo ci = null) //Возращает конвиртированое в дабл значение из obj
		{
			if (ci == null)
				ci = CultureInfo;

			// Invalid text, DBNull and unsupported types all return 0.0, so a real zero cannot be
			// told apart from a failure.
			if (obj is int || obj is long || (obj is short || obj is double) || obj is decimal)
				return System.Convert.ToDouble(obj);

			if (obj is string)
			{
				double res;
				return double.TryParse((string)obj, style, ci, out res) ? res : 0.0;
			}
			else if (obj is DBNull)
				return 0.0;
			else if(obj is DateTime)
			{
				DateTime dt = (DateTime)obj;
				// A date becomes an OLE Automation date: whole days plus the time as a fraction,
				// e.g. 18:00 adds 0.75.
				return dt.ToOADate();
			}
			return 0.0;
		}

		public static bool IsDoubleInternational(object obj, NumberStyles style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands)
		{
			return IsDouble(obj, style, ukCulture);
		}

		public static double ToDoubleInternational(object obj, NumberStyles style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands)
		{
			return ToDouble(obj, style, ukCulture);
		}

		public static bool IsDouble(object obj, NumberStyles style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo ci = null, bool needCheckDate = true) //Проверяет является ли объект double'ом
		{
			if (ci == null)
				ci = CultureInfo;

			if (obj is int || obj is long || (obj is short || obj is double) || obj is decimal)
				return true;

			if (obj is string)
			{
				bool res;
				double v;
				// Any exception from parsing is treated as not a number.
				try
				{
					res = double.TryParse((string)obj, style, ci, out v);
				}
				catch (Exception)
				{
					res = false;
				}
				return res;
			}
			else if(obj is DateTime && needCheckDate)
				return true;

			return false;
		}

		/// <summary>
		/// A match counts only when it is not preceded or followed by a letter or digit, ignoring
		/// case: "cat" is found in "the cat." but not in "cats" or "bobcat".
		/// </summary>
		public static bool IsContainWholeString(string s, string word) //Проверяет является последовательстью букв word в строке или она является частью слова
		{
			string str;
			if (string.IsNullOrEmpty(word))
				return false;

			str = s.ToUpper();
			string upperWord = word.ToUpper();
			bool flag2 = false;
			for (int index = 0; index < s.Length - word.Length + 1; ++index)
			{
				char ch = s[index];
				// flag2 holds whether the previous character was a letter or digit, so a match
				// starting inside a word is skipped.
				if ((str[index] == upperWord[0]) && !flag2)
				{
					if (str.Substring(index, upperWord.Length).Equals(upperWord))
					{
						bool flag3 = true;
						// A match followed by a letter or digit is rejected, and the scan moves
						// past it.
						if ((str.Length > index + upperWord.Length) && char.IsLetterOrDigit(str[index + word.Length]))
							flag3 = false;
						if (flag3)
							return true;
						index += word.Length;
					}
				}
				flag2 = char.IsLetterOrDigit(ch);
			}
			return false;
		}

		public static double GetTime(string value) //Возращает число из строки
		{
			// Only the fractional part is kept, e.g. "12.75" gives 0.75, the time-of-day part of a
			// day count; unparseable text gives 0.
			double result = ToDouble(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, ukCulture);
			if (double.IsNaN(result))
			{
				result = 0.0;
			}
			else
				result -= Math.Truncate(result);
			// Rounding to 8 digits drops floating-point noise left by the subtraction.
			result = Math.Round(result, 8);
			return result;
		}
	}
}
