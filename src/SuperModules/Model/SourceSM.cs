/*
 * Describes where a super module reads its data: an Excel worksheet, a CVS-typed file or a
 * database table. SetWorksheet fills the sheet, workbook and size fields from a live worksheet,
 * ToString builds the text shown for the source unless MarkOrigSource has frozen it, and Clear
 * resets the Excel-related state. Fields marked XmlIgnore, including the Excel objects, the counts
 * and the test item, exist only at run time and are not written by XML serialization.
 */
using System;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.Model
{
    public partial class SourceSM : ICloneable
    {
        private string _workbookName;
        private string _tableName;
        
        private string _origSource;
        
        private string _sheetName;
        
        private TypeSourceEnum _typeSource;

        private int _countRows = 0;

        private string _fileNameSource;

        [System.Xml.Serialization.XmlIgnore]
        public CustomTestItem test;


        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Reads through test, so test must be set first or a NullReferenceException follows.
        /// </summary>
        public string RecordID
        {
            get { return test.RECORD_ID_NAME; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool IsPivotConnectionUpdated = false;

        public SourceSM()
        {
        }

        public string SheetName
        {
            get { return _sheetName; }
            set { _sheetName = value; }
        }

        public TypeSourceEnum TypeSource
        {
            get { return _typeSource; }
            set { _typeSource = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int CountRows
        {
            get { return _countRows; }
            set { _countRows = value; }
        }
        
        public string WorkbookName
        {
            get { return _workbookName; }
            set { _workbookName = value; }
        }

        public string FileNameSource
        {
            get { return _fileNameSource; }
            set { _fileNameSource = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Workbook Workbook;
        [System.Xml.Serialization.XmlIgnore]
        public Worksheet Sheet;



        public void SetWorksheet(Worksheet sh)
        {
            Sheet = sh;
            SheetName = sh.Name;

            FileNameSource = ((Workbook)sh.Parent).FullName;

            Workbook = (Workbook)sh.Parent;
            WorkbookName = Workbook.FullName;

            // Rows and columns are counted only when no count is held yet; CountRows is one less
            // than the last used row index, so a last row of 11 gives 10.
            if (CountRows <= 0)
            {
                CountRows = SheetHelper.GetLastRowIndex(Sheet)-1;

                LastCol = SheetHelper.GetLastColumnIndex(Sheet);
            }

            if (string.IsNullOrEmpty(TableName))
            {
                TypeSource = TypeSourceEnum.Excel;
            }
        }

        
        public void MarkOrigSource()
        {
            // Once stored, this text is what ToString returns, even if the fields change later.
            _origSource = this.ToString();
        }

        [System.Xml.Serialization.XmlIgnore]
        public int LastCol;

        public override string ToString()
        {
            if (!String.IsNullOrEmpty(_origSource))
            {
                return _origSource;
            }

            switch (TypeSource)
            {
                case TypeSourceEnum.CVS:

                    return $"File: {FileNameSource}";

                case TypeSourceEnum.Database:
                    // A database source is named by the current module's database FileName
                    // followed by the table name.
                    return $"{CModuleProperty.Instance.module_.dbProperty.FileName}: {TableName}"; 
            }

            return $"{WorkbookName}: {SheetName}";
        }

        public object Clone()
        {
            // MemberwiseClone copies references, so the clone shares test, Workbook and Sheet with
            // this object.
            var s = (SourceSM)this.MemberwiseClone();
            s.test.RECORD_ID_NAME = "";
            return s;
        }

        public void Clear()
        {
            WorkbookName = "";
            SheetName = "";
            FileNameSource = "";
            
            LastCol = 0;

            // A CountRows of 0 lets the next SetWorksheet count again; TableName and any text
            // stored by MarkOrigSource are kept.
            TypeSource = TypeSourceEnum.Excel;
            
            Workbook = null;
            Sheet = null;
            CountRows = 0;
        }
    }
}
