/*
 * Holds the settings of one import field as a plain property bag, and supplies the component-model
 * pieces that let a property-grid style editor show and edit it. Fields carries the settings. Its
 * DisplayName, Category and TypeConverter attributes are read through TypeDescriptor: bools marked
 * with BooleanTypeConverter appear as Yes/No text, and enums marked with EnumTypeConverter appear
 * as their Description text and are parsed back from it. LocalizableDescriptionAttribute is a
 * Description variant that turns its resource key into a localized string from MessagesRes on
 * first read. No type here shares state beyond its own instance fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Description attribute whose constructor argument is a resource key rather than the text
    /// itself. The key sits in DescriptionValue until the first read of Description replaces it
    /// with the localized string. AttributeTargets.All with AllowMultiple lets it be placed on any
    /// member, more than once.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public sealed class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// The resource class whose strings the keys name; set by the constructor.
        /// </summary>
        private readonly Type resourceType;
        /// <summary>
        /// Set once the lookup has run. After that, DescriptionValue already holds the looked-up
        /// text and is returned as is, so the reflection calls run at most once per attribute
        /// instance.
        /// </summary>
        private bool localized;

        /// <summary>
        /// The base constructor stores the key in DescriptionValue. The resource class is fixed to
        /// MessagesRes, whatever the key refers to.
        /// </summary>
        public LocalizableDescriptionAttribute(string resourceKey) : base(resourceKey)
        {
            this.resourceType = typeof(TeamMateVSTO.Localization.MessagesRes);
        }

        public override string Description
        {
            get
            {
                if (this.localized)
                {
                    return this.DescriptionValue;
                }
                // Reads the static ResourceManager property of the resource class by reflection.
                // NonPublic is included so an internal property is found too. The as-cast yields
                // null if the property returns some other type, and InvokeMember throws if no such
                // property exists.
                System.Resources.ResourceManager rs_man =
                    this.resourceType.InvokeMember("ResourceManager", BindingFlags.Static |
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                    null, null, new object[] { }) as System.Resources.ResourceManager;
                // Culture is read the same way. When it is null, ResourceManager.GetString falls
                // back to the current UI culture.
                CultureInfo culture =
                    this.resourceType.InvokeMember("Culture", BindingFlags.Static | BindingFlags.Public |
                    BindingFlags.NonPublic | BindingFlags.GetProperty, null, null, new object[] { })
                    as CultureInfo;
                // The flag is set before the lookup. If there is no ResourceManager, the class is
                // not queried again and the key itself stays as the description.
                this.localized = true;
                if (rs_man != null)
                {
                    // The key held in DescriptionValue is overwritten by the entry it names,
                    // looked up in the chosen culture.
                    this.DescriptionValue = rs_man.GetString(this.DescriptionValue, culture);
                }
                return this.DescriptionValue;
            }
        }
    }

    /// <summary>
    /// Shows a bool as Yes or No and reads it back. The two methods must stay in step, since
    /// ConvertFrom recognises only the exact text that ConvertTo produces.
    /// </summary>
    internal class BooleanTypeConverter : BooleanConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            // destType is not checked, so the result is one of the two strings whatever the caller
            // asks for. value must be a boxed bool, because a null or any other type makes the
            // cast throw.
            if (!((bool)value))
            {
                return "No";
            }

            return "Yes";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Exact, case-sensitive comparison: "Yes" gives true, while "yes", "True" or an empty
            // string all give false rather than an error.
            return ((string)value == "Yes");
        }
    }

    /// <summary>
    /// Shows enum values by their DescriptionAttribute text and parses that text back. Members
    /// without a description fall back to their names.
    /// </summary>
    internal class EnumTypeConverter : EnumConverter
    {
        private Type enumType;

        /// <summary>
        /// The component model builds a converter named in a TypeConverter attribute by passing the
        /// property type to a constructor that takes a Type. Nullable.GetUnderlyingType unwraps
        /// DataType? to DataType, and returns null for a plain enum; in that case the ?? keeps the
        /// type as given.
        /// </summary>
        public EnumTypeConverter(Type type) : base(Nullable.GetUnderlyingType(type) ?? type)
        {
            // EnumType is the type the base constructor received, so enumType is always the
            // unwrapped enum type.
            this.enumType = EnumType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            // Only string is offered as a target, matching the text that ConvertTo returns.
            return (destType == typeof(String));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            // A nullable property's empty value is shown as empty text.
            if (value == null)
                return string.Empty;
            // Finds the member's field by the value's name and reads its DescriptionAttribute.
            // GetCustomAttribute also matches derived attribute types, so a
            // LocalizableDescriptionAttribute on a member counts and its localized text is shown.
            System.ComponentModel.DescriptionAttribute da = (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(enumType.GetField(System.Enum.GetName(enumType, value)), typeof(System.ComponentModel.DescriptionAttribute));
            if (da != null)
            {
                return da.Description;
            }
            // A member with no description is shown by its name; for example, a member Foo appears
            // as "Foo".
            return value.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type srcType)
        {
            // Mirrors CanConvertTo: only text is accepted as a source.
            return (srcType == typeof(String));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // GetFields also returns the enum's value__ instance field, which has no description
            // and so is passed over.
            System.Reflection.FieldInfo[] fis = enumType.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                System.ComponentModel.DescriptionAttribute da = (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(fi, typeof(System.ComponentModel.DescriptionAttribute));
                if (da != null)
                {
                    // Matching is exact and case-sensitive, and the first match wins. If two
                    // members share one description, the text always parses to whichever comes
                    // first in GetFields order.
                    if ((string)value == da.Description)
                        return System.Enum.Parse(enumType, fi.Name);
                }
            }
            // Text that matches no description is parsed as a member name, case-sensitively.
            // Enum.Parse also accepts numeric strings and comma-separated names, throws
            // ArgumentException for anything else, and throws ArgumentNullException for null.
            return System.Enum.Parse(enumType, (string)value);
        }
    }

    /// <summary>
    /// Settings of one import field. The class has no logic besides ToString, so every rule about
    /// what the values mean lives in the code that reads them. Fields left unset keep their
    /// defaults: null strings and list, zero numbers, false flags, enum value 0, and a null
    /// dataType.
    /// </summary>
    [DisplayName("Fields"),
  Category("Category Fields"),
  Description("Display fields discription")]
    public class Fields
    {
        private string _name;
        private ConvertTo _convertTo;
        private TextFormat _textFormat;
        private DecimalSeparatorEnum _decimalSeparator;
        private string _defaultValue;
        private int _markerNo;
        private int _line;
        private int _column;
        private int _start;
        private int _length;
        private int _orderNumber;
        private DataType? _dataType;
        private string _dateFormat;
        private MultiLineEndEnum _multLineMarker;
        private bool _importCont;
        private bool _updateKey;
        private bool _skipField;
        private bool _repeatEmpty;
        private bool _repeatNoImport;
        private bool _trimSpace;
        private int _delimFieldNo;
        private string _delimiter;
        private string _textQualifer;
        private bool _importEmpty;
        private bool _floatMarker;
        private string _formulaName;
        private string _filter;
        private List<int> _specificsMarkers;
        private LineBreakEnum _lineBreak;
        private int _no;
        [DisplayName("Field Name"),
Description("Display name discription"),
Category("1.MainField Property")]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// Category strings start with a number because grid editors sort categories
        /// alphabetically, so the prefix fixes the group order. 1.Input and 1.MainField Property
        /// come first, then 3.Output and 4.Repeat, then 5.Formula before 5.Split Field By Delimer.
        /// </summary>
        [DisplayName("Convert To"),
        Description(""),
        TypeConverter(typeof(EnumTypeConverter)),
        Category("1.MainField Property")]
        public ConvertTo convertTo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._convertTo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._convertTo = value;
            }
        }

        [DisplayName("Text format"),
  Description(""),
  TypeConverter(typeof(EnumTypeConverter)),
  Category("1.MainField Property")]
        public TextFormat textFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._textFormat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._textFormat = value;
            }
        }

        /// <summary>
        /// Properties that carry only a TypeConverter attribute, like this one, have no DisplayName
        /// or Category. An editor therefore labels them with the property name and puts them in the
        /// default category.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        public DecimalSeparatorEnum decimalSeparator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._decimalSeparator;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._decimalSeparator = value;
            }
        }

        [DisplayName("Default Value"),
  Description(""),
  Category("1.MainField Property")]
        public string defaultValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._defaultValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._defaultValue = value;
            }
        }

        [DisplayName("Marker Number"),
  Description(""),
  Category("1.Input")]
        public int markerNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._markerNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._markerNo = value;
            }
        }

        [DisplayName("Line"),
  Description(""),
  Category("1.Input")]
        public int line
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._line;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._line = value;
            }
        }

        [DisplayName("Column"),
  Description(""),
  Category("1.Input")]
        public int column
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._column;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._column = value;
            }
        }

        [DisplayName("Start"),
  Description(""),
  Category("1.Input")]
        public int start
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._start;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._start = value;
            }
        }

        [DisplayName("Length"),
  Description(""),
  Category("1.Input")]
        public int length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._length;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._length = value;
            }
        }

        [DisplayName("Order Number"),
  Description(""),
  Category("1.Input")]
        public int orderNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._orderNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._orderNumber = value;
            }
        }

        /// <summary>
        /// EnumTypeConverter is built with the nullable type here; it reads the members of
        /// DataType and shows a null value as empty text.
        /// </summary>
        [DisplayName("Data Type"),
  Description(""),
  TypeConverter(typeof(EnumTypeConverter)),
  Category("3.Output")]
        public DataType? dataType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._dataType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._dataType = value;
            }
        }

        /// <summary>
        /// dateFormat, multLineMarker and importCont have no component-model attributes. They show
        /// under their own names in the default category and use the standard converters for their
        /// types, so the enum appears by member name.
        /// </summary>
        public string dateFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._dateFormat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._dateFormat = value;
            }
        }

        public MultiLineEndEnum multLineMarker
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._multLineMarker;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._multLineMarker = value;
            }
        }

        public bool importCont
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._importCont;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._importCont = value;
            }
        }

        /// <summary>
        /// With BooleanTypeConverter, the grid shows this flag and the other bools marked the same
        /// way as Yes or No. Text typed back is read as true only when it is exactly "Yes".
        /// </summary>
        [DisplayName("Update Key"),
  Description(""),
  TypeConverter(typeof(BooleanTypeConverter)),
  Category("3.Output")]
        public bool updateKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._updateKey;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._updateKey = value;
            }
        }

        [DisplayName("Skip Field"),
  Description(""),
  TypeConverter(typeof(BooleanTypeConverter)),
  Category("3.Output")]
        public bool skipField
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._skipField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._skipField = value;
            }
        }

        [DisplayName("Repeat on Empty"),
  Description(""),
  TypeConverter(typeof(BooleanTypeConverter)),
  Category("4.Repeat")]
        public bool repeatEmpty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._repeatEmpty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._repeatEmpty = value;
            }
        }

        /// <summary>
        /// Unlike repeatEmpty, this bool has no BooleanTypeConverter, so it shows the default
        /// True/False text rather than Yes/No.
        /// </summary>
        [DisplayName("Repeat on No Import"),
  Description(""),
  Category("4.Repeat")]
        public bool repeatNoImport
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._repeatNoImport;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._repeatNoImport = value;
            }
        }

        [TypeConverter(typeof(BooleanTypeConverter))]
        public bool trimSpace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._trimSpace;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._trimSpace = value;
            }
        }

        [DisplayName("Delim Field No"),
  Description(""),
  Category("5.Split Field By Delimer")]
        public int delimFieldNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._delimFieldNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._delimFieldNo = value;
            }
        }

        [DisplayName("Delimiter"),
  Description(""),
  Category("5.Split Field By Delimer")]
        public string delimiter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._delimiter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._delimiter = value;
            }
        }

        public string textQualifer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._textQualifer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._textQualifer = value;
            }
        }

        [TypeConverter(typeof(BooleanTypeConverter))]
        public bool importEmpty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._importEmpty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._importEmpty = value;
            }
        }

        [TypeConverter(typeof(BooleanTypeConverter))]
        public bool floatMarker
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._floatMarker;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._floatMarker = value;
            }
        }

        [DisplayName("Formula Name"),
  Description(""),
  Category("5.Formula")]
        public string formulaName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._formulaName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._formulaName = value;
            }
        }

        /// <summary>
        /// The grid labels this property Marker, although the property and its backing field are
        /// named Filter, which is the name code must use.
        /// </summary>
        [DisplayName("Marker"),
  Description(""),
  Category("5.Formula")]
        public string Filter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._filter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._filter = value;
            }
        }

        /// <summary>
        /// The backing list is never initialised here, so this stays null until a list is assigned.
        /// The getter hands out that same list, so changes made through it change this object.
        /// </summary>
        public List<int> SpecificsMarkers
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._specificsMarkers;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._specificsMarkers = value;
            }
        }
        /// <summary>
        /// Without a DisplayName, the editor labels this property LineBreak_, underscore included.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        public LineBreakEnum LineBreak_
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._lineBreak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._lineBreak = value;
            }
        }

        public int No
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._no = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Returns Name, so controls that show objects by their ToString display the field's
            // name. An unnamed field gives null.
            return this.Name;
        }
    }
}
