/*
 * Static helpers for the add-in. They read and write XML-serialized objects to files and strings,
 * optionally through a DES crypto stream, and also cover date arithmetic, string escaping, unique
 * and random names, and conversions for fonts, colors, lists and data tables. The file readers
 * catch load failures and return default(T). The decrypting reader falls back to the plain reader,
 * so unencrypted files still load. One shared Random instance feeds every random helper, and the
 * icon lookup reads the UI culture from the shared model's settings.
 */
using Microsoft.Win32.TaskScheduler;
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Text;
using TeamMateVSTO.Forms;
using System.Linq;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        #region Declarations
        private static System.Globalization.CultureInfo culture;
        private static System.Globalization.CultureInfo cultureUS;
        private static List<string> nameGenerationList;
        private static string lastFactorValue;
        private static string lastFactorStr;
        private static string TEXTBOX_TEXT = string.Empty;
        private static string COMBOBOX_TEXT = string.Empty;
        private static string INPUTBOX_TEXT = string.Empty;
        private static string PAGEVIEW_TEXT = string.Empty;
        private static string CHECKBOX_TEXT = string.Empty;
        private static string DATAGRIDVIEW_TEXT = string.Empty;
        private static string LINKLABEL_TEXT = string.Empty;
        private static double? windowsDpi;
        private static bool? dbBackEndCanUse;
        /// <summary>
        /// Shared generator behind GetRndName, RandomString and RandomDouble, so all of them draw
        /// from one sequence.
        /// </summary>
        private static System.Random random;

        public static readonly System.Globalization.CultureInfo ukCulture;
        public static readonly System.Globalization.CultureInfo usCulture;
        public static System.Globalization.CultureInfo thaiCulture;

        /// <summary>
        /// Relative icon paths are resolved per UI culture through GetCulturePath in
        /// GetCompanyIconImage. They are public and writable, so callers can point them elsewhere
        /// before that call.
        /// </summary>
        public static string CompanyIcon = ".\\Resources\\company-icon.ico";
        public static string HappyFaceIcon = ".\\Resources\\happy.face.ico";


        private static List<TeamMateVSTO.Controls.OwnTextBoxValidationType> ValidationTypes;
        private static string bufferText;
        private static string tempText;
        private static StringBuilder textBuilder;
        private static List<object> objectList;
        private static byte[] keyBytes;
        private static byte[] ivBytes;

        #endregion

        /// <summary>
        /// Resets only the textbox and combobox text buffers; the other text fields keep their
        /// values.
        /// </summary>
        public static void Clear()
        {
            TEXTBOX_TEXT = string.Empty;
            COMBOBOX_TEXT = string.Empty;
        }

        /// <summary>
        /// Only OwnComboBox and OwnTextBox carry AccessibleNameFirst; any other control type
        /// returns false.
        /// </summary>
        public static bool CheckFirstAccessibleName(Control control)
        {
            if (control is TeamMateVSTO.Controls.OwnComboBox)
                return !string.IsNullOrEmpty((control as TeamMateVSTO.Controls.OwnComboBox).AccessibleNameFirst);
            if (control is TeamMateVSTO.Controls.OwnTextBox)
                return !string.IsNullOrEmpty((control as TeamMateVSTO.Controls.OwnTextBox).AccessibleNameFirst);

            return false;
        }
        /// <summary>
        /// Appends an increasing counter until the name is not in lstNames, then records it so the
        /// next call sees it. With "A" and "A1" present, type 0 yields "A2"; any other type uses
        /// the " - n" form, giving "A - 1".
        /// </summary>
        public static string GetUniqueName(string name, ref List<string> lstNames, int type = 0)
        {
            string retStr = name;

            int iii = 1;
            while (lstNames.Contains(retStr))
            {
                if (type == 0)
                    retStr = string.Format("{0}{1}", name, iii);
                else
                    retStr = string.Format("{0} - {1}", name, iii);
                iii++;
            }
            lstNames.Add(retStr);

            return retStr;
        }


        /// <summary>
        /// Counts whole calendar months and subtracts one when the end day falls before the start
        /// day. Jan 31 to Mar 1 gives 0*12 + 3 - 1 - 1 = 1.
        /// </summary>
        public static int GetMonthsBetween(DateTime from, DateTime to)
        {
            int offset = to.Day >= from.Day ? 0 : -1;
            return ((to.Year - from.Year) * 12) + to.Month - from.Month + offset;
        }
        public static string CheckCommandInjection(string value)
        {
            // The ampersand is replaced first so the entities added by the later replacements are
            // not escaped a second time.
            return value.Replace("&", "&amp;").Replace("/", "&#x002f;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
        
        /// <summary>
        /// Whole years elapsed: a day shortfall pulls the month back by one, and a month shortfall
        /// then drops a year. From 2020-05-15 to 2023-05-10, offset is -1, 5 - 1 &lt; 5 makes
        /// offset1 -1, and the result is 3 - 1 = 2.
        /// </summary>
        public static int GetYearBetween(DateTime from, DateTime to)
        {
            int offset = to.Day >= from.Day ? 0 : -1;
            int offset1 = to.Month + offset >= from.Month ? 0 : -1;
            return (to.Year - from.Year) + offset1;
        }

        public static string GetFolderFromFilePath(string filePath)
        {
            // Splits on forward slash only, so "a/b/c.txt" gives "a/b". A path with no '/' makes
            // LastIndexOf return -1, and Substring throws ArgumentOutOfRangeException.
            return filePath.Substring(0, filePath.LastIndexOf("/"));
        }

        /// <summary>
        /// returns a very random name
        /// </summary>
        /// <returns></returns>
        public static string GetRndName()
        {
            return string.Format("rnd{0}", random.Next(0, 1000000));
        }


        /// <summary>
        /// get worksheet name of a full reference
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string GetWorksheetFromFullPath(string source)
        {
            // Keeps everything before the first '!', so "'My Sheet'!A1" becomes "'My Sheet'".
            // Input without '!' makes Substring throw.
            source = source.Substring(0, source.IndexOf("!"));
            // A name longer than two characters that is wrapped in single quotes goes to
            // Utils.Substring with start 1 and Length - 2. Both sides of the non-short-circuit &
            // are evaluated, which is fine because the length is already checked.
            if (source.Length > 2)
                if (source[0] == '\'' & source[source.Length - 1] == '\'')
                    source = Utils.Substring(source, 1, source.Length - 2);

            return source;
        }


        /// <summary>
        /// Returns the same instance when the font is null or already the requested size. Otherwise
        /// it builds a new Font that keeps name, style, unit and charset, and the caller owns that
        /// new font.
        /// </summary>
        public static Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
                if (font.Size != fontSize)
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
            return font;
        }


        
        /// <summary>
        /// The company icon wins when its file exists; the happy-face icon is tried only when it is
        /// missing. An image is returned only if it is at most 16x16; larger or absent images yield
        /// null.
        /// </summary>
        public static Image GetCompanyIconImage()
        {
            bool fire = false;
            Image img = null;

            string filePath1 = GetCulturePath(BaseForm.model_.Settings.UICulture, CompanyIcon);
            string filePath2 = GetCulturePath(BaseForm.model_.Settings.UICulture, HappyFaceIcon);

            if (File.Exists(filePath1))
            {
                img = Image.FromFile(filePath1);
                if (img.Width <= 16)
                    if (img.Height <= 16)
                        fire = true;
            }
            else if (File.Exists(filePath2))
            {
                img = Image.FromFile(filePath2);
                if (img.Width <= 16)
                    if (img.Height <= 16)
                        fire = true;
                
            }
            else
                fire = false;

            if (fire == true)
            {
                return img;
            }
            return null;
        }


        /// <summary>
        /// Extension that joins items, each wrapped in leftQ/rightQ, using CRLF when CR is set and
        /// otherwise delim, which defaults to ",". ["a","b"] with quotes "'" gives "'a','b'". A
        /// separator is added only once retStr is non-empty, so an item rendering to "" with empty
        /// quotes gets none before the next item.
        /// </summary>
        public static string ListToString<T>(this List<T> lst, bool CR = false, string delim = "", string leftQ = "", string rightQ = "")
        {
            string retStr = string.Empty;

            if (lst == null) return retStr;

            if (string.IsNullOrEmpty(delim)) delim = ",";

            foreach (T item in lst)
            {
                if (!string.IsNullOrEmpty(retStr))
                    retStr += CR ? "\r\n" : delim;
                retStr += leftQ + (ToString(item)) + rightQ;
            }

            return retStr;
        }
        /// <summary>
        /// Searches every descendant of the loaded document for an element whose name attribute
        /// equals "type" and returns the first one's text. No match, or any load or parse error,
        /// yields MessagesRes.Unknown_Xml.
        /// </summary>
        public static string GetTypeXML(string filename)
        {
            try
            {
                IEnumerable<XElement> values = XElement.Load(filename).Descendants().Where(e => e.HasAttributes && e.Attribute("name") != null && e.Attribute("name").Value == "type");
                if (values.Count() > 0)
                {
                    return System.Linq.Enumerable.FirstOrDefault(values).Value;
                }
                else
                {
                    return MessagesRes.Unknown_Xml;
                }
                
            }
            catch
            {
                return MessagesRes.Unknown_Xml;
            }
        }
        public static int ColorToRGB(Color color)
        {
            // Produces an OLE color value with red in the low byte, so Color.Red becomes 255;
            // RGBtoColor reverses it.
            return ColorTranslator.ToOle(color);
        }
        public static Color RGBtoColor(int color)
        {
            return ColorTranslator.FromOle(color);
        }

        /// <summary>
        /// Copies in 8 KB chunks until Read returns 0. Neither stream is rewound, flushed or closed
        /// here.
        /// </summary>
        public static void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[8192];
            int bytesRead;

            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }

        public static void EncryptAndSerialize<T>(string filename, T obj, string encryptionKey)
        {
            // The fixed ASCII string supplies the DES key and encryptionKey's ASCII bytes supply
            // the IV. DES needs eight bytes for each, so encryptionKey must be eight ASCII
            // characters; DecryptAndDeserialize must use the same pair.
            var des = new DESCryptoServiceProvider();
            ICryptoTransform desencrypt = des.CreateEncryptor(System.Text.Encoding.ASCII.GetBytes("CHANGEME"), System.Text.Encoding.ASCII.GetBytes(encryptionKey));

            using (FileStream fs = File.Open(filename, FileMode.Create))
            {
                // Disposing the CryptoStream before the FileStream writes the final padded block;
                // without it the file would end in a truncated block.
                using (CryptoStream cs = new CryptoStream(fs, desencrypt, CryptoStreamMode.Write))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(cs, obj);
                }
            }
        }

        /// <summary>
        /// Saves the passed object to file (Serialising it)
        /// </summary>
        /// <param name="filemame">Filename of file where object is to be save</param>
        /// <param name="orig">Object to save</param>
        /// <returns></returns>
        public static void SerializeToFile<T>(string filemame, T orig)
        {
            // The stream is opened outside the try, so open failures propagate. Serialization
            // errors are swallowed, and the truncated or partial file is still closed in finally.
            FileStream fs = new FileStream(filemame, FileMode.Create);
            XmlSerializer sr = new XmlSerializer(typeof(T));
            try
            {
                sr.Serialize(fs, orig);
            }
            catch (Exception ex)
            { 
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Saves the passed object to string (Serialising it)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="orig">Object to serialize</param>
        /// <returns>Serialized object</returns>
        public static string Serialize2ToString<T>(T orig)
        {
            // On failure the error is shown in a message box and "" is returned, so callers cannot
            // tell an error from empty output.
            MemoryStream fms = new MemoryStream();
            XmlSerializer sr = new XmlSerializer(typeof(T));
            try
            {
                sr.Serialize(fms, orig);
                // The serializer leaves the position at the end, so it is rewound before reading
                // back the text.
                fms.Position = 0;
                var streamReader = new StreamReader(fms);
                return streamReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                fms.Close();
            }
            return "";
        }

        public static T DeSerializeFromFile<T>(string FileName_)
        {
            T ret;
            // The named CustomMutex is held through the existence check and the read, and released
            // on leaving the using. A missing file, or any read or deserialize error, returns
            // default(T).
            using (CustomMutex cm = new CustomMutex("DeserializeForm"))
            {
                try
                {
                    if (File.Exists(FileName_) == false)
                    {
                        ret = default(T);
                        return ret;
                    }

                    using (FileStream fs = new FileStream(FileName_, FileMode.Open))
                    {
                        XmlSerializer sr = new XmlSerializer(typeof(T));
                        ret = (T)sr.Deserialize(fs);
                        return ret;
                    }
                }
                catch(Exception ex)
                {
                }
            }
            return default(T);
        }

        /// <summary>
        /// Overwrites the file with the serialized object
        /// </summary>
        /// <typeparam name="T">type of object to save</typeparam>
        /// <param name="filename">full path of file to overwrite</param>
        /// <param name="obj">object to save</param>
        /// <param name="encryptionKey">not used</param>
        public static void Serialize<T>(string filename, T obj, string encryptionKey)
        {
            // File.Create truncates an existing file, so the previous contents are lost even if
            // serialization then throws.
            using (FileStream fs = File.Create(filename))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(fs, obj);
            }
        }
        
        public static string StreamToString(Stream stream)
        {
            // Seekable streams are rewound so the whole content is read. Disposing the
            // StreamReader also closes the passed stream.
            if (stream.CanSeek)
                stream.Position = 0;
            using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Looks only on the type itself, not on base types, and returns the first
        /// DescriptionAttribute's text, or null if there is none.
        /// </summary>
        public static string GetDescription(Type type)
        {
            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])type.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length == 0) return null;

            return attributes[0].Description;
        }

        /// <summary>
        /// Create object from passed XML file (Deserialises)
        /// </summary>
        /// <typeparam name="T">Type of object to load</typeparam>
        /// <param name="filename">Filename of the file to be loaded</param>
        /// <param name="result">bool indicating success or fail</param>
        /// <returns></returns>
        public static T Deserialize<T>(string filename, out bool result)
        {
            // result stays true only when the file exists and deserializes; a missing file or any
            // exception sets it false and returns default(T).
            result = true;
            try
            {
                if (File.Exists(filename))
                {
                    using (FileStream fs = File.OpenRead(filename))
                    {
                        XmlSerializer stor = new XmlSerializer(typeof(T));
                        return (T)stor.Deserialize(fs);
                    }
                }

            }
            catch { }
            result = false;
            return default(T);

        }

        /// <summary>
        /// Create object from passed XML file encrypted with passed key (Deserialises)
        /// </summary>
        /// <typeparam name="T">Type of object to load</typeparam>
        /// <param name="filename">Filename of the file to be loaded</param>
        /// <param name="result">bool indicating success or fail</param>
        /// <returns></returns>
        public static T DecryptAndDeserialize<T>(string filename, string encryptionKey, out bool result)
        {
            // Any failure here, such as a wrong key, a bad padding block or an unencrypted file,
            // falls through to plain Deserialize. That reader then decides both the returned
            // object and result; a missing file also ends there with result false.
            result = true;
            try
            {
                if (File.Exists(filename))
                {
                    var des = new DESCryptoServiceProvider();
                    ICryptoTransform desencrypt = des.CreateDecryptor(System.Text.Encoding.ASCII.GetBytes("CHANGEME"), System.Text.Encoding.ASCII.GetBytes(encryptionKey));

                    using (FileStream fs = File.OpenRead(filename))
                    {
                        using (CryptoStream cs = new CryptoStream(fs, desencrypt, CryptoStreamMode.Read))
                        {
                            XmlSerializer stor = new XmlSerializer(typeof(T));

                            return (T)stor.Deserialize(cs);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return Deserialize<T>(filename, out result);
        }

        /// <summary>
        /// Escapes apostrophes, double quotes and '&lt;', and strips CR and LF so the result stays
        /// on one line; '&amp;' and '&gt;' are left as they are.
        /// </summary>
        public static string ReplaceSpecial(string strData)
        {
            strData = strData.Replace("'", "&#39;");
            strData = strData.Replace("\"", "&quot;");
            strData = strData.Replace("\r", "");
            strData = strData.Replace("\n", "");
            strData = strData.Replace("<", "&lt;");

            return strData;
        }
        /// <summary>
        /// Each character is upper or lower case with equal chance. Floor(25 * r + 65) with r in
        /// [0,1) gives 65 to 89, so letters run 'A' to 'Y' or 'a' to 'y'. For example, r = 0.5
        /// gives 77, which is 'M'.
        /// </summary>
        public static string RandomString(int size)
        {
            StringBuilder builder = new StringBuilder();
            char ch;

            for (int i = 0; i < size; i++)
            {
                if (random.NextDouble() < 0.5)
                    ch = Convert.ToChar(Convert.ToInt32(Math.Floor(25 * random.NextDouble() + 65)));
                else
                    ch = Convert.ToChar(Convert.ToInt32(Math.Floor(25 * random.NextDouble() + 97)));

                builder.Append(ch);
            }

            return builder.ToString();
        }

        public static double RandomDouble()
        {
            return random.NextDouble();
        }

        /// <summary>
        /// Builds a new List holding each element's own Clone result; how deep each copy goes
        /// depends on that element type's Clone.
        /// </summary>
        public static IList<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }

        /// <summary>
        /// Columns come from the properties of the declared type T, not of each item's runtime
        /// type. The values array is reused across rows, which works because Rows.Add copies the
        /// values into the new row.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            PropertyDescriptorCollection props =
                TypeDescriptor.GetProperties(typeof(T));

            DataTable table = new DataTable();
            for (int i = 0; i < props.Count; i++)
            {
                PropertyDescriptor prop = props[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }

            object[] values = new object[props.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = props[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }
    }
}
