using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>
        /// MD5 of the file's content as hex text, so a changed file gives a different value.
        /// </summary>
        public static string GetHashCodeFile(string fileName)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(fileName))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Pages of a PDF: its page objects, or the largest page-tree count when the page objects
        /// sit in compressed streams.
        /// </summary>
        public static int GetCountPagesPDF(string fileName)
        {
            string text = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(fileName));
            int pages = Regex.Matches(text, @"/Type\s*/Page(?![a-zA-Z])").Count;
            if (pages == 0)
                pages = Regex.Matches(text, @"/Count\s+(\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).DefaultIfEmpty(0).Max();
            return pages;
        }

        /// <summary>
        /// Character measures of a PDF's text, from the converter that LinesFile runs, over the
        /// given share of its pages: pages, average width, width error, average height, height
        /// error, largest width, smallest width, first text position (8 values in this order).
        /// On a failure the message is shown and every value is 0.
        /// </summary>
        public static string[] GetPDFInfo(string fileName, int pagesScan)
        {
            var result = Enumerable.Repeat("0", 8).ToArray();
            try
            {
                var start = new ProcessStartInfo
                {
                    FileName = Path.Combine(AddInModel.GetInstallPath(), "tma2text.exe"),
                    Arguments = string.Format("--InputSourceFile \"{0}\" --PDFInfo --PagesScan {1}", fileName, pagesScan),
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true
                };
                using (Process process = Process.Start(start))
                {
                    string[] values = process.StandardOutput.ReadToEnd().Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    process.WaitForExit();
                    for (int i = 0; i < result.Length && i < values.Length; i++)
                        result[i] = values[i].Trim();
                }
            }
            catch (Exception)
            {
                ViewsHelper.ShowMessage(MessagesRes.Utils_GetPDFInfo_Error);
            }
            return result;
        }

        /// <summary>
        /// The name itself when no file has it, else the name with " (2)", " (3)", ... before the
        /// extension, the first that is free.
        /// </summary>
        public static string GetUniqueFileName(string fileName)
        {
            string result = fileName;
            for (int i = 2; File.Exists(result); i++)
                result = Path.Combine(Path.GetDirectoryName(fileName), string.Format("{0} ({1}){2}", Path.GetFileNameWithoutExtension(fileName), i, Path.GetExtension(fileName)));
            return result;
        }

        /// <summary>
        /// The custom-module column type of an import field's type; multi-line and other texts are
        /// Text.
        /// </summary>
        public static DataTypeTest ConvertDataType(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Numeric:
                    return DataTypeTest.Numeric;
                case DataType.DateTime:
                    return DataTypeTest.Date;
                case DataType.String:
                    return DataTypeTest.String;
                default:
                    return DataTypeTest.Text;
            }
        }
    }
}
