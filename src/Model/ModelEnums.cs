using System.ComponentModel;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// How a date is written or read: None and Default follow the machine's culture, STD is the
    /// add-in's own invariant form, DMY and MDY name the order of day and month, LOG and LOGName
    /// are the forms of the activity log and of file names.
    /// </summary>
    public enum DateFormats
    {
        None = 0,
        Default,
        STD,
        STDTime,
        DMY,
        MDY,
        LOG,
        LOGName,
    }

    /// <summary>
    /// How the texts of the settings are stored; saved as its number.
    /// </summary>
    public enum FormatText
    {
        None = 0,
        Base64 = 1,
    }

    /// <summary>
    /// Type of a column of a custom module. Combo boxes list the values in this order and give back
    /// the selected index as the value, so the order is the order of the lists. Text, Date and
    /// Numeric line up with DataType's Text, DateTime and Numeric: the import wizard's prepare-sheets
    /// designer lists DataType and keeps the selected index as a DataTypeTest.
    /// </summary>
    public enum DataTypeTest
    {
        [Description("Text")]
        Text = 0,
        [Description("Date")]
        Date = 1,
        [Description("Numeric")]
        Numeric = 2,
        [Description("Time")]
        Time = 3,
        [Description("Small text")]
        SmallText = 4,
        [Description("String")]
        String = 5,
        [Description("Number")]
        Number = 6,
    }

    /// <summary>
    /// Which columns a column combo box offers.
    /// </summary>
    public enum DataTypeCombo
    {
        Any = 0,
        Text,
        Numeric,
        Date,
        Time,
        Formula,
    }

    /// <summary>
    /// Type of the values of a field or a text box; the first three line up with DataTypeTest. The
    /// field settings list the values in this order and select and show their panels by index
    /// (0 text, 1 date, 2 numeric, 3 line break).
    /// </summary>
    public enum DataType
    {
        [Description("Text")]
        Text = 0,
        [Description("Date/Time")]
        DateTime = 1,
        [Description("Numeric")]
        Numeric = 2,
        [Description("Multi-line text")]
        MultiText = 3,
        [Description("String")]
        String = 4,
        [Description("Alphanumeric, boolean or GUID")]
        AlphaNumericAndBoolAndGuid = 5,
    }

    /// <summary>
    /// The kind of aging bands; None means the bands were not defined yet. Standard is 0: the
    /// bands form's AgingType setter takes default(AgingType) for the standard bands.
    /// </summary>
    public enum AgingType
    {
        Standard = 0,
        None,
        Month,
        MonthsOld,
        Custom,
    }

    public enum ChartTypeEnum
    {
        None = 0,
        Column,
        Bar,
        Line,
        Pie,
        Area,
        Radar,
    }

    public enum DataLabelEnum
    {
        None = 0,
        Center,
        Inside_end,
        Inside_base,
        Outside_end,
        BestFit,
        Left,
        Right,
        Above,
        Below,
    }

    public enum DataLabelContainEnum
    {
        Value = 0,
        Percentage,
        SeriesName,
        CategoryName,
    }

    public enum GridLinesEnum
    {
        xAxis_yAxis = 0,
        xAxis_only,
        yAxis_only,
    }

    /// <summary>
    /// Colours of the heat map; the colour combo boxes list them in this order.
    /// </summary>
    public enum TypeColorEnum
    {
        [LocalizableDescription("TypeColorEnum_Red")]
        Red = 0,
        [LocalizableDescription("TypeColorEnum_Yellow")]
        Yellow,
        [LocalizableDescription("TypeColorEnum_Green")]
        Green,
        [LocalizableDescription("TypeColorEnum_Blue")]
        Blue,
        [LocalizableDescription("TypeColorEnum_White")]
        White,
    }

    /// <summary>
    /// Text encoding of an imported file; saved with the module as its number.
    /// </summary>
    public enum EncodingEnum
    {
        [LocalizableDescription("EncodingEnum_ANSI")]
        ANSI = 0,
        [LocalizableDescription("EncodingEnum_ASCII")]
        ASCII,
        [LocalizableDescription("EncodingEnum_UTF8")]
        UTF8,
        [LocalizableDescription("EncodingEnum_UTF16")]
        UTF16,
        [LocalizableDescription("EncodingEnum_UTF32")]
        UTF32,
        [LocalizableDescription("EncodingEnum_ShiftJIS")]
        ShiftJIS,
        [LocalizableDescription("EncodingEnum_WindowsDeafult")]
        WindowsDeafult,
        [Description("Windows-1252")]
        Windows,
        [Description("OEM")]
        OEM,
    }

    /// <summary>
    /// Decimal separator of an imported number; the combo box gives it by index.
    /// </summary>
    public enum DecimalSeparatorEnum
    {
        [Description(".")]
        Dot = 0,
        [Description(",")]
        Comma = 1,
    }

    /// <summary>
    /// Case an imported text value is converted to.
    /// </summary>
    public enum ConvertTo
    {
        None = 0,
        UpperCase,
        LowerCase,
        ProperCase,
    }

    /// <summary>
    /// How often a scheduled module is run again; saved as its number.
    /// </summary>
    public enum FrequencyEnum
    {
        [LocalizableDescription("FrequencyEnum_Min15")]
        Min15 = 0,
        [LocalizableDescription("FrequencyEnum_Min30")]
        Min30,
        [LocalizableDescription("FrequencyEnum_Hour")]
        Hour,
        [LocalizableDescription("FrequencyEnum_Day")]
        Day,
        [LocalizableDescription("FrequencyEnum_Week")]
        Week,
    }

    /// <summary>
    /// What starts a scheduled module.
    /// </summary>
    public enum TriggerType
    {
        Once = 0,
        Recuring,
        OnChangeFile,
        OnChangeFolder,
    }
}
