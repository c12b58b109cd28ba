using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    [Serializable] [Description("Property workbook")]
    [SoapType(Namespace = "license.example")]
    public class PropertyWorkbook : ISerializableTypeClass
    {
        public string FileName;

        #region Fields

        private string _hashFile;

        /// <summary>
        /// Each sheet may have certian columns
        /// </summary>
        private Dictionary<string, List<CustomColumn>> _sheetColumns;

        /// <summary>
        /// Sheets in source file
        /// </summary>
        private List<string> _sheets;

        /// <summary>
        /// Flag to determine that SourceDictionary file is already opened
        /// </summary>
        private bool _isAlreadyOpened;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets hash file code.
        /// </summary>
        public string HashFile
        {
            get { return _hashFile; }
            set { _hashFile = value; }
        }

        /// <summary>
        /// this dictionary contain all sheet names that contain columns on separate sheet and PropertyColumns
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, List<CustomColumn>> SheetColumnsDic
        {
            get { return _sheetColumns; }

            set { _sheetColumns = value; }
        }

        /// <summary>
        /// List of sheet names that contain dictionary
        /// </summary>
        public List<string> Sheets
        {
            get { return _sheets; }

            set { _sheets = value; }
        }

        /// <summary>
        /// Flag to determine that SourceDictionary file is already opened
        /// </summary>
        public bool IsAlreadyOpened
        {
            get { return _isAlreadyOpened; }
            set { _isAlreadyOpened = value; }
        }

        #endregion

        public PropertyWorkbook()
        {
        }

        /// <summary>
        /// A new cache entry of a workbook, with no sheets or columns read yet; isAlreadyOpened tells
        /// whether the workbook was open before the add-in opened it.
        /// </summary>
        public PropertyWorkbook(bool isAlreadyOpened)
        {
            _isAlreadyOpened = isAlreadyOpened;
            _sheets = new List<string>();
            _sheetColumns = new Dictionary<string, List<CustomColumn>>();
        }

        #region Public methods

        /// <summary>
        /// Returns columns based on specific sheet
        /// </summary>
        public List<CustomColumn> GetColumns(Worksheet sheet)
        {
            return GetColumns(sheet.Name);
        }

        /// <summary>
        /// Adds a new column to the source dictionary
        /// </summary>
        public void AddColumn(Worksheet sheet, string name, DataTypeTest type, int ColumnIndex)
        {
            var cols = GetColumns(sheet);

            // Column names are matched exactly and case-sensitively. A name already present only
            // has its type replaced; its ColumnIndex and ColumnName stay as they were.
            if (cols.Count(x => x.Name == name) == 0)
            {
                cols.Add(new CustomColumn {Name = name, ColumnName = name, Type2 = type, ColumnIndex = ColumnIndex});
            }
            else
            {
                cols.FirstOrDefault(x => x.Name == name).Type2 = type;
            }
           
        }

        /// <summary>
        /// Initializes class fields on first read.
        /// </summary>
        /// <param name="wb">Excel workbook file.</param>
        public void Init(Workbook wb)
        {
            Sheets?.Clear();
            // Clearing before reassigning empties the old list object, so any caller still holding
            // the previous Sheets list sees it emptied too. A null Sheets is skipped and the
            // new list is fetched.
            Sheets = BookHelper.GetExistSheets(wb, false);
        }

        public List<CustomColumn> GetColumns(string sheetName)
        {
            // Asking for an unknown sheet creates and stores an empty column list, so this lookup
            // also adds a key. The list returned is the stored one, so adding to it changes the
            // workbook. SheetColumnsDic must be set first, or this throws.
            if (!SheetColumnsDic.ContainsKey(sheetName))
            {
                SheetColumnsDic.Add(sheetName, new List<CustomColumn>());
            }

            return SheetColumnsDic[sheetName];
        }

        #endregion

        #region Serialization

        public string XmlName { get; set; }

        /// <summary>
        /// The dictionary is ignored by XmlSerializer, so it is saved and reloaded through this
        /// array of key/value pairs instead.
        /// </summary>
        public SerializeableKeyValue<string, List<CustomColumn>>[] SheetColumnsDicSerializable
        {
            get
            {
                var list = new List<SerializeableKeyValue<string, List<CustomColumn>>>();
                // A null dictionary is written as an empty array rather than left out.
                if (SheetColumnsDic == null) return list.ToArray();

                // Each pair holds the same list instance that the dictionary holds, not a copy.
                list.AddRange(SheetColumnsDic.Keys.Select(key => GetSerializedDic(key)));
                return list.ToArray();
            }
            set
            {
                // Loading replaces the whole dictionary. Repeated sheet names in the input throw
                // from Add, and a null array throws on enumeration.
                SheetColumnsDic = new Dictionary<string, List<CustomColumn>>();
                foreach (var key in value)
                {
                    SheetColumnsDic.Add(key.Key, key.Value);
                }
            }
        }

        private SerializeableKeyValue<string, List<CustomColumn>> GetSerializedDic(string key)
        {
            return new SerializeableKeyValue<string, List<CustomColumn>>
            {
                Key = key,
                Value = SheetColumnsDic[key]
            };
        }

        #endregion
    }

    public class SerializeableKeyValue<T1, T2>
    {
        public T1 Key { get; set; }
        public T2 Value { get; set; }
    }

    public class SheetsDesignerItem
    {
        public string ColumnName;

        public string FieldName;

        public bool Required;

        public DataTypeTest Type;

        /// <summary>
        /// Idx is not written to XML, so after reloading it holds the default 0.
        /// </summary>
        [XmlIgnore]
        public int Idx;

        public override string ToString()
        {
            return FieldName;
        }
    }

    #region design classes

    /// <summary>
    /// describes excel dictionary sheet
    /// </summary>
    public class SheetsDesigner
    {
        public List<SheetsDesignerItem> designerItems;

        /// <summary>
        /// The finalizer only clears the list this object holds; it does not release any unmanaged
        /// resource.
        /// </summary>
        ~SheetsDesigner()
        {
            designerItems?.Clear();
            designerItems = null;
        }
    }

    #endregion

    public class ColumnValues : IDisposable
    {
        private IFileValues _values;
        private CustomColumn _field;

        public bool changed;

        /// <summary>
        /// Each constructor picks the element type of the backing store. Type2 on the field should
        /// match it, or the setter below assigns values of another type.
        /// </summary>
        public ColumnValues(ResetEnumarator<string> enumValues, int count, CustomColumn field, bool isRandomRead)
        {
            _values = new SequentialArray<string>(enumValues, count, field, isRandomRead);
            _field = field;
        }
        public ColumnValues(ResetEnumarator<DateTime?> enumValues, int count, CustomColumn field, bool isRandomRead)
        {
            _values = new SequentialArray<DateTime?>(enumValues, count, field, isRandomRead);
            _field = field;
        }
        public ColumnValues(ResetEnumarator<double?> enumValues, int count, CustomColumn field, bool isRandomRead)
        {
            _values = new SequentialArray<double?>(enumValues, count, field, isRandomRead);
            _field = field;
        }
        public ColumnValues(ResetEnumarator<byte> enumValues, int count, CustomColumn field, bool isRandomRead)
        {
            _values = new SequentialArray<byte>(enumValues, count, field, isRandomRead);
            _field = field;
        }

        public void SetReadingMethod(bool isRandom)
        {
            _values.SetReadingMethod(isRandom);
        }

        public void Clear()
        {
            _values.Clear();
        }

        public void ReleaseMemory()
        {
            _values.ReleaseMemory();
        }

        public int Count
        {
            get { return _values.Count; }
        }
       

        public object this[int index]
        {
            get { return _values[index]; }
            set
            {
                // Null is stored as is for every column type, without conversion.
                if (value == null)
                {
                    _values[index] = null;
                    return;
                }

                // The value is converted to the column's current Type2 at the time it is set. A
                // type outside these four cases leaves the slot unchanged, and no error is raised.
                if (_field.Type2 == DataTypeTest.String)
                {
                    _values[index] = Utils.ToString(value);
                }
                else if (_field.Type2 == DataTypeTest.Numeric)
                {
                    // Numbers accept a leading sign, a decimal point and thousands separators;
                    // other styles such as exponents are not allowed by these flags.
                    _values[index] = Utils.ToDouble(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                }
                else if (_field.Type2 == DataTypeTest.Date)
                {
                    _values[index] = Utils.ToDate(value);
                }
                else if (_field.Type2 == DataTypeTest.Time)
                {
                    _values[index] = Utils.ToDateTime(value);
                }
            }
        }

        /// <summary>
        /// After Dispose, _values is null, so any further member call throws
        /// NullReferenceException. Calling Dispose a second time also throws.
        /// </summary>
        public void Dispose()
        {
            _values.Dispose();
            _values = null;
        }
    }
}
