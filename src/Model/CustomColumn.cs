using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// A column that a step of a custom module reads or writes: its ID, name, type and state. Steps
    /// save their lists of columns as XML, so the links to forms and controls are not saved.
    /// </summary>
    [Serializable]
    public class CustomColumn : ICloneable
    {
        public string ID = "";

        public string Name = "";

        [XmlIgnore]
        public string columnName;

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        public string RangeName;

        public int ColumnIndex;

        public DataTypeTest Type2;

        public ColumnTypeEnum ColumnType;

        public string Equation = string.Empty;

        public string Mask;

        /// <summary>
        /// ID of the column of the step before this one that this column carries on; null for a
        /// column made here.
        /// </summary>
        public string ParentID;

        public bool IsCalc;

        public bool IsEnabled = true;

        public bool Required;

        public bool IsChecked;

        public bool IsColumn = true;

        public bool IsRECORD_ID;

        public bool IsReadOnly;

        public bool IsForceAvailable = true;

        /// <summary>
        /// 0: a column; 1: the "not used" entry; 2: a second special entry of the lists.
        /// </summary>
        public int IsUsed;

        [XmlIgnore]
        public CustomTestItem test;

        [XmlIgnore]
        public TestForm Frm;

        [XmlIgnore]
        public CheckBox TestCheckBox;

        [XmlIgnore]
        public Control ColCaptionControl;

        public bool IsAvailable
        {
            get { return IsForceAvailable; }
        }

        /// <summary>
        /// A calculated column made by its own step, not one carried on from the step before.
        /// </summary>
        public bool IsOriginalCalc
        {
            get { return IsCalc && string.IsNullOrEmpty(ParentID); }
        }

        public bool RecordID
        {
            get { return IsRECORD_ID; }
        }

        /// <summary>
        /// Numbers are measured (summed, averaged); other columns group.
        /// </summary>
        public bool IsForMeasure()
        {
            return Type2 == DataTypeTest.Numeric;
        }

        /// <summary>
        /// Takes the settings the user saved for this column.
        /// </summary>
        public void SetCustomValue(CustomColumn column)
        {
            Name = column.Name;
            IsEnabled = column.IsEnabled;
            Required = column.Required;
            Mask = column.Mask;
        }

        /// <summary>
        /// Empties the column's settings, keeping its ID.
        /// </summary>
        public void Clear()
        {
            Name = "";
            ColumnName = null;
            RangeName = null;
            ColumnIndex = 0;
            Mask = null;
            Required = false;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public enum ColumnTypeEnum
    {
        Column = 0,
        SubPopulation
    }
}
