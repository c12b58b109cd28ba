/*
 * Converts loosely typed cell or control values into dates, times, booleans and strings, and
 * rescales WinForms images for the screen DPI. The date parsers treat numeric input as an OLE
 * Automation serial and text as a culture-specific date, and they return DateTime.MaxValue when
 * parsing fails. The DPI helpers measure a scale factor from a control, walk control trees to find
 * images, and redraw each image into a new bitmap of the scaled size. Other helpers write Excel
 * cells, release objects, read the installed ODBC driver names from the registry, cache whether
 * the database back end can be used, map an encoding enum and compute a string hash.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Data.Odbc;
using TeamMateVSTO.Controls;
using System.Data;
using TeamMateVSTO;
using TeamMateVSTO.Forms;
using System.Data.SQLite;
using System.Globalization;
using System.Runtime.CompilerServices;
using ExcelShim = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime ToDateTimeInternational(object str)
        {
            string dateStr = ToString(str);

            // Numeric input is read as an OLE Automation date serial, so 45000.25 gives that day
            // at 06:00.
            if (IsNumeric(str))
            {
                return DateTime.FromOADate((double)str);
            }
            // Text is parsed only when it contains the date separator of usCulture, and then with
            // usCulture's format, so a string without that separator gives MaxValue without a
            // parse attempt.
            if (dateStr.Contains(usCulture.DateTimeFormat.DateSeparator)
                && DateTime.TryParse(dateStr, usCulture.DateTimeFormat, DateTimeStyles.None, out DateTime result))
            {
                return result;
            }

            return DateTime.MaxValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime ToDateTime(object str)
        {
            if (str is DateTime dateTime)
            {
                return dateTime;
            }
            
            if (IsNumeric(str))
            {
                return DateTime.FromOADate((double)str);
            }

            // Null stays null here, DateTime.TryParse returns false for null, and the method then
            // returns MaxValue.
            string s = null;
            if (str != null)
            {
                s = str.ToString();
            }

            if (DateTime.TryParse(s, out DateTime result))
            {
                return result;
            }

            return DateTime.MaxValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime ToDateTime(object str, string[] mask)
        {
            if (IsNumeric(str))
            {
                return DateTime.FromOADate((double)str);
            }
            // With a mask, the text must match one of the patterns exactly under CultureInfo.
            // Without a mask, it falls back to a parse in the current culture.
            if (mask != null)
            {
                return DateTime.TryParseExact(str.ToString(), mask, CultureInfo, DateTimeStyles.None, out DateTime result)
                    ? result
                    : DateTime.MaxValue;
            }
            return DateTime.TryParse(str.ToString(), out DateTime result2) ? result2 : DateTime.MaxValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime ToTime(object str, string[] mask)
        {
            if (IsNumeric(str))
            {
                // Only the time of day is taken from the serial and put on today's date, so 0.5
                // gives 12:00 today.
                DateTime fromOADate = DateTime.FromOADate((double)str);
                return DateTime.Now.Date.Add(fromOADate.TimeOfDay);
            }
            if (mask != null)
            {
                return DateTime.TryParseExact(str.ToString(), mask, CultureInfo, DateTimeStyles.None, out DateTime result)
                    ? result
                    : DateTime.MaxValue;
            }
            return DateTime.TryParse(str.ToString(), out DateTime result2)
                ? result2 
                : DateTime.MaxValue;
        }

        /// <summary>
        /// the current DateTime as String in the log format
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentDate()
        {
            return DateTime2String(DateTime.Now, DateFormats.LOG); 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Release(ref List<OwnComboBox> obj)
        {
            // Any exception from Clear, including a null list, is swallowed. The finally block
            // still clears the caller's reference and forces a collection.
            try
            {
                obj.Clear();
            }
            catch { /* ignore */ }
            finally
            {
                obj = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Release<T>(ref T obj)
        {
            // Errors from disposing, clearing or the COM release are all ignored. The finally
            // block always resets the caller's variable to default and runs a full-generation
            // collection.
            try
            {
                if (obj is BaseForm)
                {
                    (obj as BaseForm).Dispose();
                }
                if (obj is List<T> o)
                {
                    o.Clear();
                }
                while (obj != null)
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(obj);
                }
            }
            catch { /* ignore */ }
            finally
            {
                obj = default(T);
                GC.Collect(GC.MaxGeneration);
                GC.WaitForPendingFinalizers();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCellValue(object cell, object item, 
                string numberFormat = "", bool? bold = null)
        {
            var xlcell = (ExcelShim.Range)cell;
            // The value is written first, then the optional number format and bold are applied to
            // the same cell.
            xlcell.Value2 = item;
            int col = xlcell.Column;
            int row = xlcell.Row;
            ExcelShim.Worksheet sheet = xlcell.Worksheet;

            if (!string.IsNullOrEmpty(numberFormat))
                ((ExcelShim.Range)cell).NumberFormat = numberFormat;
            if (bold.HasValue)
                ((ExcelShim.Range)cell).Font.Bold = bold.Value;

            // Formatting the whole column as text ("@") also overrides any numberFormat just set
            // on the header cell.
            if (row == 1) // check if it is header
                ((ExcelShim.Range)sheet.Columns[col]).NumberFormat = "@";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ToBoolean(object obj)
        {
            return ToDouble(obj, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null) > 0;
        }

        #region AdjustControlImagesDpiScale

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AdjustControlImagesDpiScale(Control container)
        {
            float dpiScale = GetDpiScale(container).Value;
            // Scales within 0.001 of 1 (96 DPI) return at once, so the tree is not walked at 100%
            // scaling.
            if (CloseToOne(dpiScale)) return;
            AdjustControlImagesDpiScale(container.Controls, dpiScale);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AdjustButtonImageDpiScale(ButtonBase button, float dpiScale)
        {
            Image image = button.Image;
            if (image == null) return;
            // The image is replaced by a new scaled bitmap, so calling this twice on the same
            // control scales the image twice.
            button.Image = ScaleImage(image, dpiScale);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AdjustControlImagesDpiScale(Control.ControlCollection controls, float dpiScale)
        {
            foreach (Control control in controls)
            {
                switch (control)
                {
                    case ButtonBase button:
                        AdjustButtonImageDpiScale(button, dpiScale);
                        break;
                    case PictureBox pictureBox:
                        AdjustPictureBoxDpiScale(pictureBox, dpiScale);
                        break;
                    default:
                        break;
                }
                // The walk recurses into every control's children, whatever the control's type, so
                // buttons and picture boxes inside panels or group boxes are reached too.
                AdjustControlImagesDpiScale(control.Controls, dpiScale);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AdjustPictureBoxDpiScale(PictureBox pictureBox, float dpiScale)
        {
            if (pictureBox.Image == null) return;
            // Only CenterImage boxes are rescaled, and an image in any other size mode is left as
            // it is.
            if (pictureBox.SizeMode != PictureBoxSizeMode.CenterImage) return;
            pictureBox.Image = ScaleImage(pictureBox.Image, dpiScale);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CloseToOne(float dpiScale)
        {
            return Math.Abs(dpiScale - 1.0f) < 0.001;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Lazy<float> GetDpiScale(Control control)
        {
            // The factor is the control's horizontal DPI over the 96 DPI baseline, so 144 DPI
            // gives 1.5.
            return new Lazy<float>(() => control.CreateGraphics().DpiX / 96f);
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ScaleImage(ButtonBase btn)
        {
            // Unlike the container walk, this has no near-1 check, so a new bitmap is produced
            // even at 100% scaling.
            float dpiScale = GetDpiScale(btn).Value;
            btn.Image = ScaleImage(btn.Image, dpiScale);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ScaleImage(PictureBox btn)
        {
            var dpiScale = GetDpiScale(btn).Value;
            btn.Image = ScaleImage(btn.Image, dpiScale);
        }

        /// <summary>
        /// The scale comes from windowsDpi over the 96 DPI baseline, not from a specific control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image ScaleImage(Image image) => ScaleImage(image, (float)(windowsDpi.Value / 96.0d));

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Image ScaleImage(Image image, float dpiScale)
        {
            Size newSize = ScaleSize(image.Size, dpiScale);
            Bitmap bitmap = new Bitmap(newSize.Width, newSize.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                InterpolationMode mode = InterpolationMode.HighQualityBicubic;

                // At a scale of 2 or more, nearest-neighbour sampling keeps hard pixel edges.
                // Smaller factors use high-quality bicubic smoothing.
                if (dpiScale >= 2)
                {
                    mode = InterpolationMode.NearestNeighbor;
                }

                graphics.InterpolationMode = mode;
                var rect = new Rectangle(new Point(), newSize);
                // The source is drawn stretched to fill the whole new bitmap, which the caller
                // then owns.
                graphics.DrawImage(image,rect);
            }

            return bitmap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Size ScaleSize(Size size, float scale)
        {
            // Sizes are truncated, not rounded: a 15-pixel width at 1.25 gives 18.75 and becomes
            // 18.
            return new Size(
                (int)(size.Width * scale),
                (int)(size.Height * scale));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ValueControlToString(Control ctrl)
        {
            string str_val = String.Empty;
            switch (ctrl)
            {
            case OwnTextBox ctl:
            {
                var value = ctl.GetValue();
                // Time-typed text boxes pass true to ToStringInternational and every other data
                // type passes false.
                if (ctl.dataType == DataTypeCombo.Time)
                    return ToStringInternational(value, true);

                return ToStringInternational(value, false);
            }
            case OwnDatePicker dtpk:
                return dtpk.Seriazable();
            case NumericUpDown dec:
                return dec.Text;
            case DateTimePicker dtp:
                // A date picker is stored as its OLE Automation serial, written as a number with
                // ukCulture formatting.
                var dbl = dtp.Value.ToOADate();
                return DoubleToString(dbl, ukCulture);
            case OwnComboBox owc:
            {
                switch (owc.SelectedItem)
                {
                case KeyValuePair<string, int> pair:
                    return ToString(pair.Value);
                case CustomColumn col:
                    // A custom column gives its ID when IsUsed is 0, an empty string when it is 1,
                    // and the combo text for any other value.
                    if (col.IsUsed == 0)
                    {
                        return col.ID;
                    }
                    if (col.IsUsed == 1)
                    {
                        return "";
                    }
                    return owc.Text;
                }
                return owc.Text;
            }
            case RadioButton rb:
                // Checked state becomes "1" or "0" for both radio buttons and check boxes.
                return ToString(rb.Checked ? 1 : 0);
            case CheckBox cb:
                return ToString(cb.Checked ? 1 : 0);
            }
            // Controls that match no case give an empty string.
            return str_val;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDbBackEndCanUse()
        {
            // The answer is computed once and cached in dbBackEndCanUse, so later changes to
            // Excel, drivers or the helper add-in are not seen until the cache is reset.
            if (dbBackEndCanUse.HasValue) return dbBackEndCanUse.Value;
            var driverList = GetSystemDriverList();
            // The && chain short-circuits, so HelperAddinDetect runs only when Excel is newer than
            // 2016 and the 64-bit Excel ODBC driver name is present.
            if (BaseForm.model_.IsHigherExcel2016
                && driverList.Contains(ODBC_EXCEL_12_DRIVER_64)
                && BaseForm.model_.HelperAddinDetect(false))
            {
                dbBackEndCanUse = true;
            }
            else
            {
                dbBackEndCanUse = false;
            }
            return dbBackEndCanUse.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetSystemDriverList()
        {
            var driverList = new List<string>();
            var hklm = Registry.LocalMachine;
            var regSoftware = hklm.OpenSubKey(ODBC_POJECT_REGISTRY);
            // Each of the four nested subkeys must exist, and if any one is missing the method
            // returns an empty list instead of failing.
            if (regSoftware != null)
            {
                var regOdbc = regSoftware.OpenSubKey(ODBC_SUB_REGISTRY);
                if (regOdbc != null)
                {
                    var regOdbcInst = regOdbc.OpenSubKey(ODBC_OPTION_REGISTRY);
                    if (regOdbcInst != null)
                    {
                        var regOdbcDrivers = regOdbcInst.OpenSubKey(ODBC_DRIVERS_REGISTRY);
                        var driverNames = regOdbcDrivers?.GetValueNames();
                        if (driverNames != null)
                        {
                            foreach (var driverName in driverNames)
                            {
                                // Registry value names under the drivers key are collected, not
                                // their data.
                                driverList.Add(driverName);
                            }
                        }

                        try
                        {
                            regOdbcDrivers?.Close();
                        }
                        catch
                        {/* ignore */
                        }
                    }
                }
            }

            return driverList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Text.Encoding GetEncoding(EncodingEnum EncodingCustom)
        {
            switch (EncodingCustom)
            {
            case EncodingEnum.WindowsDeafult:
                return System.Text.Encoding.Default;
            case EncodingEnum.ASCII:
                return System.Text.Encoding.ASCII;
            case EncodingEnum.UTF8:
                return System.Text.Encoding.UTF8;
            case EncodingEnum.Windows:
                // Code page 1252 is the Western European Windows code page.
                return System.Text.Encoding.GetEncoding(1252);
            case EncodingEnum.ShiftJIS:
                return System.Text.Encoding.GetEncoding("Shift_JIS");
            default:
                // Any unlisted enum value falls back to Encoding.Unicode, which is UTF-16.
                return System.Text.Encoding.Unicode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetHashCode(string str)
        {
            // Null and empty strings hash to 0, and the non-zero seed keeps most non-empty strings
            // away from that value.
            if (string.IsNullOrEmpty(str))
                return 0;
            int hashSum = 500; // some random value that can't be Zero
            var stringToCount = str;
            for (int i = 0; i < stringToCount.Length; i++)
            {
                int c = stringToCount[i];
                // Each step multiplies the running sum by 33 (a shift by 5 plus the sum) and XORs
                // in the character code. For "A" the result is 16500 ^ 65 = 16437. In an unchecked
                // context, overflow wraps.
                hashSum = ((hashSum << 5) + hashSum) ^ c;
            }

            return hashSum;
        }
    }
}
