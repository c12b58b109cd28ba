using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The import wizard's working model: the saved template (markers, fields, source settings)
    /// together with the parser that reads the source file and splits it into fields. The
    /// template part is written and read as ImportModelSerializable.
    /// </summary>
    public class ImportModel : ImportModelSerializable, IDisposable
    {
        /// <summary>
        /// Names of the properties under which a custom-module step keeps its import wizard
        /// settings: the base names of the step's template, data file, file type and sheet
        /// controls. The encoding is kept under config.Encoding.
        /// </summary>
        public const string TemplateFileKey = "IWTemplateFileTextBox_";
        public const string DataFileKey = "IWDataFileTextBox_";
        public const string FileTypeKey = "IWFileTypeComboBox_";
        public const string SheetKey = "IWSheetComboBox_";

        private ImportBase parser;

        private AddInModel model_;

        public ImportModel()
        {
            markerList = new List<Marker>();
            fieldList = new List<Fields>();
            fieldColList = new List<FieldsCol>();
        }

        /// <summary>
        /// The form whose progress window and cancel button the parser reports to.
        /// </summary>
        public BaseForm ImportWizard { get; private set; }

        public string XmlFileName { get; set; }
        public bool IsChanged { get; set; }
        public bool IsNewTemplate { get; set; }
        public bool IsResultDB { get; set; }
        public bool IsCalculatedPDFSetting { get; set; }
        public bool UseConvertedPDF { get; set; }
        public bool IsRequeriedMesssagePDF { get; set; }
        public bool Preview { get; private set; }
        public bool IsParsed { get; private set; }

        public List<Marker> MarkerList { get { return markerList; } }
        public List<Fields> FieldList { get { return fieldList; } }

        public SourceFileType SourceType { get { return sourceType; } }
        public string SourceFile { get { return sourceFile; } }

        public string SourceSheetName
        {
            get { return sourceSheetName; }
            set { sourceSheetName = value; }
        }

        public EncodingEnum EncodingCustom
        {
            get { return Encoding; }
            set { Encoding = value; }
        }

        /// <summary>
        /// The text encoding the source file is read with. ANSI and OEM are the machine's code
        /// pages; the others follow Utils.GetEncoding.
        /// </summary>
        public System.Text.Encoding Encoding2
        {
            get
            {
                switch (Encoding)
                {
                    case EncodingEnum.ANSI:
                        return System.Text.Encoding.Default;
                    case EncodingEnum.OEM:
                        return System.Text.Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);
                    case EncodingEnum.UTF32:
                        return System.Text.Encoding.UTF32;
                    default:
                        return Utils.GetEncoding(Encoding);
                }
            }
        }

        public int RowField
        {
            get { return rowField; }
            set { rowField = value; }
        }

        public string TextQualifer
        {
            get { return textQualifer; }
            set { textQualifer = value; }
        }

        /// <summary>
        /// The delimiter characters: a stored DelimiterEnum name gives its character, any other
        /// text is a custom delimiter and is used as it is.
        /// </summary>
        public string DelimiterString
        {
            get { return EnumCharacters(typeof(DelimiterEnum), Delimiter); }
        }

        /// <summary>
        /// The text qualifier character, from a TextQualifierEnum or TextQuatiferEnum name, or the
        /// stored text itself.
        /// </summary>
        public string TextQualiferString
        {
            get
            {
                if (!string.IsNullOrEmpty(textQualifer) && Enum.GetNames(typeof(TextQuatiferEnum)).Contains(textQualifer))
                    return EnumCharacters(typeof(TextQuatiferEnum), textQualifer);
                return EnumCharacters(typeof(TextQualifierEnum), textQualifer);
            }
        }

        public PdfLayout PdfLayout
        {
            get { return pdfLayout; }
            set { pdfLayout = value; }
        }

        public double PdfCharacterWidth
        {
            get { return pdfCharacterWidth; }
            set { pdfCharacterWidth = value; }
        }

        public double PdfTolerance
        {
            get { return pdfTolerance; }
            set { pdfTolerance = value; }
        }

        public double PdfMultiFactor
        {
            get { return pdfMultiFactor; }
            set { pdfMultiFactor = value; }
        }

        public double PdfPagesScan
        {
            get { return pdfPagesScan; }
            set { pdfPagesScan = value; }
        }

        public bool PdfIncludeCommonFontSize
        {
            get { return pdfIncludeCommonFontSize; }
            set { pdfIncludeCommonFontSize = value; }
        }

        /// <summary>
        /// Pages of a PDF converted for a preview: the pages to scan set in the PDF layout, at
        /// least one.
        /// </summary>
        public int CountParsedPages
        {
            get { return Math.Max(1, (int)Math.Ceiling(pdfPagesScan)); }
        }

        /// <summary>
        /// Lines read from the source in preview mode.
        /// </summary>
        public int PrevieSizeRows
        {
            get { return model_ == null ? 0 : model_.Settings.LimitRows; }
        }

        /// <summary>
        /// Rows the parse gives from the marker rows last read: the rows of the Record markers, or
        /// of every marker when there is no Record marker, less the excluded lines.
        /// </summary>
        public int CountParsedRows
        {
            get
            {
                var markers = markerList.Where(x => x.markerType == MarkerType.Record).ToList();
                if (markers.Count == 0)
                    markers = markerList;
                return markers.Where(x => Parser.MarkerRowsDicbyRow.ContainsKey(x.No))
                    .Sum(x => Parser.MarkerRowsDicbyRow[x.No].Count(row => Parser.ExcludeRowsList.BinarySearch(row) < 0));
            }
        }

        public LinesFile Lines { get { return Parser.Lines; } }
        public Dictionary<int, List<int>> MarkerRowsDicByRow { get { return Parser.MarkerRowsDicbyRow; } }
        public Dictionary<int, List<short>> MarkerRowsDicbyOffen { get { return Parser.MarkerRowsDicbyOffen; } }
        public Dictionary<Fields, List<SelectedLine>> LstSelectedLines { get { return Parser.lstSelectedLines; } }

        /// <summary>
        /// Name of the text file, in the add-in's data folder, that a PDF source is converted to.
        /// </summary>
        public string PDFTemp
        {
            get { return string.Format("pdf{0}.txt", Utils.GetHashCode(sourceFile)); }
        }

        private ImportBase Parser
        {
            get
            {
                if (parser == null)
                    CreateParse();
                return parser;
            }
        }

        /// <summary>
        /// Builds a new parser for the current source type; what the old one had read is dropped.
        /// </summary>
        public override void CreateParse()
        {
            parser?.Dispose();
            parser = new ImportFixedText
            {
                importModel = this,
                model_ = model_,
                Preview = Preview,
                ColumnsCacheDic = new Dictionary<string, int>(),
                listIdxNearRows = new List<int>(),
                ResultdDataTable = new DataTable(),
                lstObj = new List<object[]>(),
                lstSelectedLines = new Dictionary<Fields, List<SelectedLine>>(),
                lstExcludeLines = new List<int>(),
                MarkerRowsDicbyRow = new Dictionary<int, List<int>>(),
                MarkerRowsDicbyOffen = new Dictionary<int, List<short>>(),
                RowsCacheDic = new CacheDictionary<string[]>(),
                ExcludeRowsList = new List<int>()
            };
            if (Preview)
                parser.Lines.SetPreview(true);
        }

        public void Init(AddInModel model, BaseForm importWizard)
        {
            model_ = model;
            ImportWizard = importWizard;
            Parser.model_ = model;
        }

        /// <summary>
        /// Sets the source file and, when given, its type. A null name keeps the file; a new file
        /// drops what was read of the old one.
        /// </summary>
        public void SetSourceFile(string fileName, SourceFileType? type = null)
        {
            if (fileName != null && fileName != sourceFile)
            {
                UnLoadSource();
                sourceFile = fileName;
                ClearLines();
            }
            if (type.HasValue && type.Value != sourceType)
                sourceType = type.Value;
        }

        public void SetTextQualifer(string value)
        {
            textQualifer = value;
        }

        /// <summary>
        /// In preview only the first PrevieSizeRows lines are read. A text converted from a PDF for
        /// a preview is not used for a full read.
        /// </summary>
        public void SetPreview(bool value)
        {
            Preview = value;
            if (!value)
                UseConvertedPDF = false;
            Parser.Preview = value;
            Parser.Lines.SetPreview(value);
        }

        /// <summary>
        /// A change to a marker or a field makes earlier parse results stale and the template
        /// changed.
        /// </summary>
        public void SetParsed(bool value)
        {
            IsParsed = value;
            if (!value)
                IsChanged = true;
        }

        public void ClearLines()
        {
            parser?.ClearDic();
        }

        public void UnLoadSource()
        {
            parser?._lines?.UnLoad();
        }

        public object ReadSource()
        {
            return Parser.ReadSource();
        }

        public object ReadMarkerRows(bool preview)
        {
            return Parser.ReadMarkerRows(preview);
        }

        public DataTable RunParse(Fields field = null, bool saveToList = false, Func<object[], int> AddRow = null, long maxRow = 0)
        {
            DataTable result = Parser.RunParse(field, saveToList, AddRow, maxRow);
            IsParsed = result != null;
            return result;
        }

        /// <summary>
        /// The rows of the last parse: the saved list when the parse kept one, else the rows of the
        /// result table.
        /// </summary>
        public List<object[]> GelListObjects()
        {
            List<object[]> rows = Parser.GetListObjects();
            if (rows != null && rows.Count > 0)
                return rows;
            return Parser.ResultdDataTable.Rows.Cast<DataRow>().Select(x => x.ItemArray).ToList();
        }

        public string GetFirstElement(Fields field)
        {
            return Parser.GetFirstElement(field);
        }

        public string GetDateFormat(Fields field)
        {
            return Parser.GetDateFormat(field);
        }

        public int GetColumn(Fields field)
        {
            return Parser.GetColumn(field);
        }

        public int GetNearRowMarker(Marker marker, int row)
        {
            return Parser.GetNearRowMarker(marker, row);
        }

        /// <summary>
        /// The fields that are output, in their order.
        /// </summary>
        public List<Fields> GetFieldList()
        {
            return fieldList.Where(x => !x.skipField).OrderBy(x => x.orderNumber).ToList();
        }

        /// <summary>
        /// Removes the marker together with the fields read at it.
        /// </summary>
        public void RemoveMarker(Marker marker)
        {
            markerList.Remove(marker);
            fieldList.RemoveAll(x => x.markerNo == marker.No);
            SetParsed(false);
        }

        public void RemoveField(Fields field)
        {
            fieldList.Remove(field);
            SetParsed(false);
        }

        /// <summary>
        /// A template can be previewed and saved once it has a marker and a field.
        /// </summary>
        public bool IsValid()
        {
            return markerList.Count > 0 && fieldList.Count > 0;
        }

        /// <summary>
        /// Writes the template to XmlFileName.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(XmlFileName))
                return;
            var template = new ImportModelSerializable();
            CopyTemplate(this, template);
            Utils.Serialize(XmlFileName, template, null);
            IsChanged = false;
        }

        /// <summary>
        /// Reads the template of a custom-module step, with the step's source file, type, sheet
        /// and encoding in place of the template's where the step has them.
        /// </summary>
        public bool OpenIWModel(CustomTestItem test, bool showMessage)
        {
            string type = test.GetValue(FileTypeKey);
            string encoding = test.GetValue(config.Encoding);
            string file = test.GetValue(DataFileKey);
            string sheet = test.GetValue(SheetKey);
            return OpenIWModel(test.GetValue(TemplateFileKey), string.IsNullOrEmpty(type) ? -1 : Utils.ToInt(type),
                string.IsNullOrEmpty(file) ? null : file, showMessage,
                string.IsNullOrEmpty(encoding) ? -1 : Utils.ToInt(encoding), string.IsNullOrEmpty(sheet) ? null : sheet);
        }

        /// <summary>
        /// Reads a saved template into this model. A source type or encoding of -1 and a null file
        /// or sheet keep the template's own.
        /// </summary>
        public bool OpenIWModel(string fileName, int sourceType = -1, string sourceFile = null, bool showMessage = false, int encoding = -1, string sheetName = null)
        {
            ImportModelSerializable template = null;
            try
            {
                using (FileStream fs = File.OpenRead(fileName))
                {
                    template = (ImportModelSerializable)new XmlSerializer(typeof(ImportModelSerializable)).Deserialize(fs);
                }
            }
            catch (Exception)
            {
                if (showMessage)
                    ViewsHelper.ShowMessage(MessagesRes.ImportWizard_CantOpenFile);
                return false;
            }

            UnLoadSource();
            CopyTemplate(template, this);
            if (markerList == null)
                markerList = new List<Marker>();
            if (fieldList == null)
                fieldList = new List<Fields>();
            if (fieldColList == null)
                fieldColList = new List<FieldsCol>();
            if (sourceType >= 0)
                this.sourceType = (SourceFileType)sourceType;
            if (sourceFile != null)
                this.sourceFile = sourceFile;
            if (encoding >= 0)
                Encoding = (EncodingEnum)encoding;
            if (sheetName != null)
                sourceSheetName = sheetName;

            XmlFileName = fileName;
            IsNewTemplate = false;
            IsChanged = false;
            IsParsed = false;
            ClearLines();
            return true;
        }

        /// <summary>
        /// Full path of the file beside the converted PDF text that records the hash of the source
        /// it was converted from.
        /// </summary>
        public string GetFileNameExtentionFile()
        {
            return Path.ChangeExtension(Path.Combine(AddInModel.GetAppDataPath(), PDFTemp), ".xml");
        }

        public string GetHashSourceFile()
        {
            return Utils.GetHashCodeFile(sourceFile);
        }

        public void SetHashExtentionFile(string hash)
        {
            Utils.SerializeToFile(GetFileNameExtentionFile(), new ExtentionTempFile { hash = hash });
        }

        /// <summary>
        /// A converted PDF text is used again only while it exists and was made from the source as
        /// it is now.
        /// </summary>
        public void ValidateModel()
        {
            if (!UseConvertedPDF)
                return;
            ExtentionTempFile extention = Utils.DeSerializeFromFile<ExtentionTempFile>(GetFileNameExtentionFile());
            if (extention == null || !File.Exists(Path.Combine(AddInModel.GetAppDataPath(), PDFTemp)) || extention.hash != GetHashSourceFile())
                UseConvertedPDF = false;
        }

        public void Dispose()
        {
            parser?.Dispose();
            parser = null;
        }

        /// <summary>
        /// Copies every field and property the template saves.
        /// </summary>
        private static void CopyTemplate(ImportModelSerializable from, ImportModelSerializable to)
        {
            foreach (var field in typeof(ImportModelSerializable).GetFields())
                field.SetValue(to, field.GetValue(from));
            foreach (var property in typeof(ImportModelSerializable).GetProperties().Where(x => x.CanWrite))
                property.SetValue(to, property.GetValue(from, null), null);
        }

        /// <summary>
        /// The characters an enum member stands for (its DefaultValue), or the text itself when it
        /// names no member.
        /// </summary>
        private static string EnumCharacters(Type enumType, string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            if (!Enum.GetNames(enumType).Contains(text))
                return text;
            var attribute = (DefaultValueAttribute)Attribute.GetCustomAttribute(enumType.GetField(text), typeof(DefaultValueAttribute));
            return attribute == null ? text : Utils.ToString(attribute.Value);
        }
    }
}
