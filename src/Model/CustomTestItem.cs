using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// One step of a custom module: the test it runs and the settings of that test's controls, kept
    /// as properties named by the control's base name. The diagram saves it as XML.
    /// </summary>
    [Serializable]
    public partial class CustomTestItem
    {
        public int TestID;

        public int idxControl;

        public bool IsChecked = true;

        public bool Inactive;

        public bool IsIncludeTable;

        public string TableName;

        public string RECORD_ID;

        public string _recordID;

        /// <summary>
        /// Lock state of the whole step; a new step is Unlocked.
        /// </summary>
        public TypeLockButton TypeLockTest = TypeLockButton.Unlocked;

        public List<CustomTestProperty> properties = new List<CustomTestProperty>();

        public List<CustomColumn> ColumnsWorksheet = new List<CustomColumn>();

        public List<CustomColumn> FieldItems2 = new List<CustomColumn>();

        /// <summary>
        /// Checked state when the run form opened, to tell which steps the user changed.
        /// </summary>
        [XmlIgnore]
        public bool IsCheckedFirstState;

        private SourceSM _sourceData;
        private SourceSM _destinationData;

        [XmlIgnore]
        public string RECORD_ID_NAME
        {
            get { return _recordID; }
            set { _recordID = value; }
        }

        /// <summary>
        /// Data read by this step; created on first use.
        /// </summary>
        [XmlIgnore]
        public SourceSM SourceData
        {
            get { return _sourceData ?? (_sourceData = new SourceSM { test = this }); }
            set { _sourceData = value; }
        }

        /// <summary>
        /// Data this step writes; created on first use.
        /// </summary>
        [XmlIgnore]
        public SourceSM DestinationData
        {
            get { return _destinationData ?? (_destinationData = new SourceSM { test = this }); }
            set { _destinationData = value; }
        }

        /// <summary>
        /// The result workbook's connection to this step's table carries the table's name.
        /// </summary>
        [XmlIgnore]
        public string ConnectionName
        {
            get { return GetTableName(""); }
        }

        public void InitProperties()
        {
            if (properties == null)
                properties = new List<CustomTestProperty>();
            if (FieldItems2 == null)
                FieldItems2 = new List<CustomColumn>();
            if (ColumnsWorksheet == null)
                ColumnsWorksheet = new List<CustomColumn>();
        }

        /// <summary>
        /// Adds a property for each control of the form that has none yet, with the control's
        /// caption and value as they stand; properties already set are kept.
        /// </summary>
        public void InitPropertiesControls(Control form, Control parent)
        {
            InitProperties();
            foreach (Control control in parent.Controls)
            {
                if (control is IOwnControlTest && !IsExistProperty(ModuleSMBaseForm.GetBaseName(control)))
                {
                    string value = control is Label ? null : Utils.ValueControlToString(control);
                    GetProperty(control, control.Text, value);
                }
                if (control.HasChildren)
                    InitPropertiesControls(form, control);
            }
        }

        public bool IsExistProperty(string name)
        {
            return properties != null && properties.Any(x => x.Name == name);
        }

        public CustomTestProperty GetProperty(Control control, string text = null, string value = null)
        {
            return GetProperty(ModuleSMBaseForm.GetBaseName(control), text, value);
        }

        /// <summary>
        /// Returns the property of that name, creating it (Unlocked, with the given text and value)
        /// when the step has none.
        /// </summary>
        public CustomTestProperty GetProperty(string name, string text = null, string value = null)
        {
            InitProperties();
            CustomTestProperty property = properties.FirstOrDefault(x => x.Name == name);
            if (property == null)
            {
                property = new CustomTestProperty { Name = name, Text = text, Value = value, TypeLock = TypeLockButton.Unlocked };
                properties.Add(property);
            }
            return property;
        }

        /// <summary>
        /// The stored value of the control, or an empty string when none is stored.
        /// </summary>
        public string GetValue(Control control)
        {
            return GetValue(ModuleSMBaseForm.GetBaseName(control));
        }

        public string GetValue(string name)
        {
            if (!IsExistProperty(name))
                return string.Empty;
            return GetProperty(name).Value ?? string.Empty;
        }

        public void SetValue(Control control, object value)
        {
            SetValue(ModuleSMBaseForm.GetBaseName(control), value);
        }

        public void SetValue(string name, object value)
        {
            GetProperty(name).Value = Utils.ToString(value);
        }

        /// <summary>
        /// The caption stored for the control; without one, the default given, or the control's
        /// own text when the default is null.
        /// </summary>
        public string GetText(Control control, string defaultText = null)
        {
            string name = ModuleSMBaseForm.GetBaseName(control);
            if (IsExistProperty(name) && GetProperty(name).Text != null)
                return GetProperty(name).Text;
            return defaultText ?? control.Text;
        }

        public string GetText(string name, string defaultText = null)
        {
            if (IsExistProperty(name) && GetProperty(name).Text != null)
                return GetProperty(name).Text;
            return defaultText;
        }

        public void SetText(string name, string text)
        {
            GetProperty(name).Text = text;
        }

        /// <summary>
        /// Reads an object stored as XML in the property's value; default(T) when none is stored.
        /// </summary>
        public T GetObjectValue<T>(string name)
        {
            return Utils.StringDeserialize<T>(GetValue(name));
        }

        public T GetObjectValue2<T>(string name)
        {
            return Utils.StringDeserialize<T>(GetValue(name));
        }

        /// <summary>
        /// Stores the object as XML in the property's value; null stores an empty value.
        /// </summary>
        public void SetObjectValue<T>(string name, T value)
        {
            SetValue(name, value == null ? string.Empty : Utils.SerializeToString(value));
        }

        /// <summary>
        /// Name of the step's table: TableName, set to "T" and the step's index when still empty,
        /// followed by the suffix.
        /// </summary>
        public string GetTableName(string suffix = "")
        {
            if (string.IsNullOrEmpty(TableName))
                TableName = string.Format("T{0}", idxControl);
            return TableName + suffix;
        }

        public void SetLockTest(TypeLockButton type)
        {
            TypeLockTest = type;
        }

        public TypeLockButton GetTypeLockTest()
        {
            return TypeLockTest;
        }

        /// <summary>
        /// Drops the columns read from the source, so they are read again.
        /// </summary>
        public void ClearField()
        {
            FieldItems2?.Clear();
            ColumnsWorksheet?.Clear();
        }

        /// <summary>
        /// Releases the data held by the step once its form is closed.
        /// </summary>
        public void Clear()
        {
            _sourceData?.Clear();
            _destinationData?.Clear();
        }
    }
}
