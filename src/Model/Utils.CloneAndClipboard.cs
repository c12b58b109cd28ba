/*
 * Gathers general static helpers: reordering list items, culture and time conversions, clipboard
 * access with retries, finding and copying WinForms controls, deep copies by XML round trip or
 * per-type copy loops, and reading an Excel cell as display text. The helpers keep no state of
 * their own and mostly stand alone. GetValue is the main chain: it reads a cell, then formats
 * dates and plain numbers with GetCurrentCultureInfo, or uses ExcelDateFormatToNet when the cell's
 * number format marks a date. Clone(Control) picks the control's concrete type for the reflection
 * copier Clone2, then shows the copy and applies the font.
 */
#define USELASTYEAR

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using Range = Microsoft.Office.Interop.Excel.Range;
using System.Threading;


namespace TeamMateVSTO.Model
{
    using TeamMateVSTO.MagicLibrary;


    public static partial class Utils
    {
        #region Список
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ListMoveDown<T>(List<T> lst, T obj)
        {
            // IndexOf finds only the first equal item, so with duplicates the first occurrence
            // moves. Example: [a,b,c] with b gives newIndex 2, removal leaves [a,c], and the
            // insert gives [a,c,b]. For the last item the insert puts it back where it was, and
            // the method still returns true.
            int index = lst.IndexOf(obj);
            if (index < 0)
                return false;
            int newIndex = System.Math.Min(index + 1, lst.Count - 1);
            lst.RemoveAt(index);
            lst.Insert(newIndex, obj);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ListMoveUp<T>(List<T> lst, T obj)
        {
            int index = lst.IndexOf(obj);
            if (index < 0)
                return false;
            // At index 0 the clamp to 0 reinserts the item in place, so the list is unchanged but
            // true is returned.
            int newIndex = System.Math.Max(index - 1, 0);
            lst.RemoveAt(index);
            lst.Insert(newIndex, obj);
            return true;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CultureInfo GetCurrentCultureInfo()
        {
            // The cached culture data is refreshed before the worker thread reads it, so the
            // result reflects the current system settings.
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            State state = new State();
            // The worker runs CurrentInvariantCulture, which fills state.Result. Join blocks until
            // it finishes, so Result is never read early. A new thread is started on every call,
            // including each date or number cell read by GetValue.
            Thread t = new Thread(new ParameterizedThreadStart(CurrentInvariantCulture));
            t.Start(state);
            t.Join();
            return state.Result;
        }

        public static string ShortDateFormat
        {
            // Strips the characters returned by GetMagic060 from the short date pattern of the
            // DateTimeFormat read from CultureInfo.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return CultureInfo.DateTimeFormat.ShortDatePattern.Replace(MagicLib.GetMagic060(), ""); }
        }

        public static string ShortTimeFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return CultureInfo.DateTimeFormat.LongTimePattern; }
        }

        #region Прочее
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAddresByIndex(int index)
        {
            // Counts up from 'A', so index 1 gives 'A' and 3 gives 'C'. Zero or negative indexes
            // also give 'A'.
            char let = 'A';
            for (int i = 1; i < index; i++)
            {
                let++;
            }

            return string.Format(MagicLib.GetMagic061(), let);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double TimeToOADate(string hour, string min)
        {
            DateTime dt = new DateTime();
            // Adds the hours to DateTime's minimum value. ToOADate treats a value below one day as
            // a time only, so "1" and "30" give 1.5 h, or 0.0625 of a day.
            dt = dt.AddHours(ToDouble(hour, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, (CultureInfo)null));
            dt = dt.AddMinutes(ToDouble(min, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, (CultureInfo)null));
            return dt.ToOADate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double TimeToOADate(int hour, int min, int sec)
        {
            // Counts seconds and divides by the 86400 seconds in a day, giving the fraction of a
            // day that Excel stores. Example: 12:00:00 is 43200 / 86400 = 0.5.
            return ((hour * 60 * 60) + (min * 60) + sec) / 86400d;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TimeIsNull(DateTime dt)
        {
            // Milliseconds are ignored, so any time within the first second after midnight counts
            // as no time.
            if (((dt.Hour == 0) & (dt.Minute == 0)) & (dt.Second == 0))
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClipboardClear(int count = 0)
        {
            try
            {
                Clipboard.Clear();

                return true;
            }
            catch (Exception)
            {
                // A failed clear is retried recursively with count raised by one, and retries stop
                // once count reaches 5.
                if (count >= 5)
                    return false;
                ClipboardClear(count + 1);
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClipboardPaste(object pasteString, int count = 0)
        {
            try
            {
                // The clipboard is cleared before each set, so an older object is removed before
                // the new one is placed.
                Utils.ClipboardClear();
                // SetDataObject retries 5 times, 250 ms apart, on its own. With copy set to false,
                // the data is not kept on the clipboard after the process exits.
                Clipboard.SetDataObject(pasteString, false, 5, 250);
                return true;
            }
            catch (Exception)
            {
                if (count >= 5)
                    return false;
                // Each outer retry runs the inner attempts again, so a locked clipboard can cause
                // many attempts. Once the first try fails, the return value is the result of the
                // retries.
                return ClipboardPaste(pasteString, count + 1);
            }
        }

        #endregion

        #region Работа с контролами
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Control GetControlbyName(Control frm, string Name)
        {
            Control ct = null;
            // Searches depth first: each child is checked, then its whole subtree, before the next
            // sibling. The first match wins. The name comparison is case-sensitive.
            foreach (Control c in frm.Controls)
            {
                if (c.Name == Name) return c;
                ct = GetControlbyName(c, Name);
                if (ct != null) return ct;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Clone2<T>(this T controlToClone) where T : Control
        {
            // Reads properties of the static type T, not the runtime type, so a subclass's extra
            // properties are copied only when T is that subclass.
            System.Reflection.PropertyInfo[] controlProperties = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            // Activator needs a public parameterless constructor on T.
            T instance = Activator.CreateInstance<T>();
            foreach (System.Reflection.PropertyInfo propInfo in controlProperties)
            {
                if (propInfo.CanWrite)
                {
                    try
                    {
                        // The three properties named by GetMagic068 to GetMagic070 are left out of
                        // the copy.
                        if (propInfo.Name != MagicLib.GetMagic068() && propInfo.Name != MagicLib.GetMagic069() && propInfo.Name != MagicLib.GetMagic070())
                        {
                            propInfo.SetValue(instance, propInfo.GetValue(controlToClone, null), null);
                        }
                    }
                    catch { }
                }
            }
            if (controlToClone != null)
            {
                // Size and position are set last, after the bulk copy, so they match the source
                // whatever the property order or skipped failures.
                instance.Width = controlToClone.Width;
                instance.Height = controlToClone.Height;
                instance.Left = controlToClone.Left;
                instance.Top = controlToClone.Top;
            }
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Control Clone(Control control)
        {
            Control value = null;
            // The first matching case wins, so each case passes the most specific type as T to
            // Clone2, which then copies that type's properties. A control that matches no case is
            // copied with Control's properties only.
            switch (control)
            {
                case OwnComboBox _:
                    value = Clone2((OwnComboBox)control);
                    break;
                case OwnTextBox _:
                    value = Clone2((OwnTextBox)control);
                    break;
                case OwnDatePicker _:
                    value = Clone2((OwnDatePicker)control);
                    break;
                case OwnDateTimePicker _:
                    value = Clone2((OwnDateTimePicker)control);
                    break;
                case DateTimePicker _:
                    value = Clone2((DateTimePicker)control);
                    break;
                case TextBox _:
                    value = Clone2((TextBox)control);
                    break;
                case OwnLabel _:
                    value = Clone2((OwnLabel)control);
                    break;
                case OwnCheckBox _:
                    value = Clone2((OwnCheckBox)control);
                    break;
                case Label _:
                    value = Clone2((Label)control);
                    break;
                case CheckBox _:
                    value = Clone2((CheckBox)control);
                    break;
                case OwnSpecificDatesButton _:
                    value = Clone2((OwnSpecificDatesButton)control);
                    break;
                case OwnRadioButton _:
                    value = Clone2((OwnRadioButton)control);
                    break;
                case OwnPictureBox _:
                    value = Clone2((OwnPictureBox)control);
                    break;
                case RadioButton _:
                    value = Clone2((RadioButton)control);
                    break;
                case PictureBox _:
                    value = Clone2((PictureBox)control);
                    break;
                case ListBox _:
                    value = Clone2((ListBox)control);
                    break;
                case OwnWordsButton _:
                    value = Clone2((OwnWordsButton)control);
                    break;
                case OwnChartButton _:
                    value = Clone2((OwnChartButton)control);
                    break;
                case OwnStatisticsButton _:
                    value = Clone2((OwnStatisticsButton)control);
                    break;
                case OwnAginButton _:
                    value = Clone2((OwnAginButton)control);
                    break;
                case OwnTransactionButton _:
                    value = Clone2((OwnTransactionButton)control);
                    break;
                case OwnButton _:
                    value = Clone2((OwnButton)control);
                    break;
                case Button _:
                    value = Clone2((Button)control);
                    break;
                case Panel _:
                    value = Clone2((Panel)control);
                    break;
                default:
                    value = Clone2(control);
                    break;
            }

            // The copy is always made visible, whatever the source's Visible was, and then the
            // font is applied.
            value.Visible = true;
            ApplyFont(value);
            return value;
        }
        #endregion

        #region Клонирование

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object[] Clone(object[] orig)
        {
            // Makes a shallow copy: the new array holds the same element references, so a mutable
            // element is shared with the original.
            int len = orig.GetLength(0);
            object[] clone = new object[len];
            for (int i = 0; i < len; i++)
            {
                clone[i] = orig[i];
            }
            return clone;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Clone<T>(T orig)
        {
            // A CustomColumn is copied through its own Clone, skipping serialization.
            if (orig is CustomColumn)
                return (T)(orig as CustomColumn).Clone();

            using (StringWriter writer = new StringWriter())
            {
                if (orig == null)
                    return default(T);
                // XmlSerializer is built for typeof(T), so it carries only members it can
                // serialize. T needs a public parameterless constructor, and a runtime subtype
                // that the serializer does not know makes Serialize throw.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(writer, orig);
                using (TextReader reader = new StringReader(writer.ToString()))
                {
                    return (T)xmlSerializer.Deserialize(reader);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T StringDeserialize<T>(string s)
        {
            try
            {
                // Null or empty input gives default(T) without building a serializer.
                if (string.IsNullOrEmpty(s))
                    return default(T);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));


                using (TextReader reader = new StringReader(s))
                {
                    return (T)xmlSerializer.Deserialize(reader);
                }
            }
            catch
            {
                // Any deserialization failure also yields default(T), so a caller cannot tell bad
                // XML from an empty string.
                return default(T);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SerializeToString<T>(T orig)
        {
            using (StringWriter writer = new StringWriter())
            {
                // Counterpart to StringDeserialize. Exceptions are not caught here, and output
                // written for a given T is read back with the same T.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));

                xmlSerializer.Serialize(writer, orig);

                return writer.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CustomColumn> Clone(List<CustomColumn> lst)
        {
            List<CustomColumn> newLst = new List<CustomColumn>();

            foreach (CustomColumn column in lst)
                newLst.Add((CustomColumn)column.Clone());

            return newLst;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CModule Clone2(CModule lst)
        {
            // Resolves to the generic Clone<CModule>, an XML round trip, so a null module gives
            // null.
            CModule md = Clone(lst);
            if (md != null)
                return md;
            else
                return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CustomTestItem> Clone(List<CustomTestItem> orig)
        {
            using (StringWriter writer = new StringWriter())
            {
                // Round-trips the whole list through XML in one pass. Unlike Clone<T>, there is no
                // null check before serializing.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<CustomTestItem>));
                xmlSerializer.Serialize(writer, orig);
                using (TextReader reader = new StringReader(writer.ToString()))
                {
                    return (List<CustomTestItem>)xmlSerializer.Deserialize(reader);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PropertyGroupDate> Clone(List<PropertyGroupDate> orig)
        {
            List<PropertyGroupDate> lst = new List<PropertyGroupDate>();
            foreach (PropertyGroupDate pg in orig)
            {
                // Only GroupName and the date list are set on the new object. Any other member
                // keeps the value the constructor gives it.
                PropertyGroupDate pg2 = new PropertyGroupDate();
                pg2.GroupName = pg.GroupName;
                foreach (DateData dd in pg.LstDates)
                {
                    // Each entry is rebuilt through DateData's IDateData constructor, so the
                    // copies are new objects rather than shared ones.
                    pg2.LstDates.Add(new DateData((IDateData)dd));
                }
                lst.Add(pg2);
            }

            return lst;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PropertyNomalisation> Clone(List<PropertyNomalisation> orig)
        {
            List<PropertyNomalisation> lst = new List<PropertyNomalisation>();
            foreach (PropertyNomalisation pg in orig)
            {
                PropertyNomalisation pg2 = new PropertyNomalisation(); ;
                pg2.GroupName = pg.GroupName;
                foreach (DateData dd in pg.LstRules)
                {
                    // The rules are DateData entries too and are copied through the same IDateData
                    // constructor as the dates above.
                    pg2.LstRules.Add(new DateData((IDateData)dd));
                }
                lst.Add(pg2);
            }

            return lst;
        }
        #endregion

        #region Прочее

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue(Range range)
        {
            object o = new object();
            o = range.Value;

            // Utils.ToString gives the default text for any value type not handled below.
            string val = Utils.ToString(o);

            // Convert.ToString turns null into an empty string, so an empty cell gives "".
            if (string.IsNullOrEmpty(Convert.ToString(o)))
            {
                val = string.Empty;
            }
            else if (o is DateTime)
            {
                DateTime dt = (DateTime)o;
                // Dates come out in the short date pattern of a freshly read culture.
                val = dt.ToString(GetCurrentCultureInfo().DateTimeFormat.ShortDatePattern);
            }
            else if (o is double)
            {
                string form = range.NumberFormat;
                // A double is read as a date when the cell's number format contains the date
                // marker, and it is then formatted with Excel's format string, with month tokens
                // adapted, as a .NET pattern.
                // Other doubles use the culture's number format.
                if (form.Contains(MagicLib.ExcelDate.GetMagic071()))
                {
                    DateTime dt = DateTime.FromOADate((double)o);
                    val = dt.ToString(ExcelDateFormatToNet(form));
                }
                else
                {
                    double v = (double)o;
                    // NumberFormatInfo with the general format adds no group separators. Example:
                    // 1234.5 becomes "1234.5" or "1234,5", depending on the decimal separator.
                    val = v.ToString(GetCurrentCultureInfo().NumberFormat);
                }
            }

            return val;
        }

        private static string ExcelDateFormatToNet(string form)
        {
            // In Excel formats an m run means minutes after an h or before an s, and months
            // otherwise. In .NET patterns lowercase m means minutes and uppercase M means months.
            // Example: "dd.mm.yyyy hh:mm" becomes "dd.MM.yyyy hh:mm".
            char[] chars = form.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] != 'm')
                    continue;
                int end = i;
                while (end < chars.Length && chars[end] == 'm')
                    end++;
                // Spaces, colons and dots are trimmed next to the run, so "h:mm" and "mm:ss" still
                // count as minutes. Other separators such as '/' are not trimmed, so "mm/dd" is
                // read as a month.
                string before = new string(chars, 0, i).TrimEnd(' ', ':', '.');
                string after = new string(chars, end, chars.Length - end).TrimStart(' ', ':', '.');
                bool minutes = (before.Length > 0 && char.ToLower(before[before.Length - 1]) == 'h')
                    || (after.Length > 0 && char.ToLower(after[0]) == 's');
                if (!minutes)
                {
                    for (int j = i; j < end; j++)
                        chars[j] = 'M';
                }
                // Jumps past the whole run, so the loop's increment resumes at the first character
                // after it.
                i = end - 1;
            }
            return new string(chars);
        }



        #endregion
    }
}
