/*
 * Defines the enums behind option lists and internal codes: sampling, aggregate functions,
 * parsing, charting, third-party report types, statistics, cryptography choices and COM call
 * handling. Many members carry a LocalizableDescription key string, and several enums reuse the
 * same keys, such as the functionEnum_ ones. Where numbers are given explicitly they are part of
 * the contract, because an integer stored or cast to an enum maps straight onto its member.
 */
using System.ComponentModel;
using System.Resources;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// LargestRemainder is pinned at 0, and RoundUp, RoundDown and Round take 1, 2 and 3 by
    /// position, so reordering them changes their values.
    /// </summary>
    public enum SampleAllocationType
    {
        [LocalizableDescription("SampleAllocationType_LargestRemainder")]
        LargestRemainder = 0,
        [LocalizableDescription("SampleAllocationType_RoundUp")]
        RoundUp,
        [LocalizableDescription("SampleAllocationType_RoundDown")]
        RoundDown,
        [LocalizableDescription("SampleAllocationType_Round")]
        Round,
    }

    /// <summary>
    /// Sum is 0 here but 1 in functionEnum and functionGroupEnum, so a value cast from one of these
    /// enums to another lands on a different member.
    /// </summary>
    public enum functionShortEnum
    {
        [LocalizableDescription("functionEnum_Sum")]
        Sum = 0,
        [LocalizableDescription("functionEnum_Count")]
        Count = 1,
    }

    /// <summary>
    /// Values 0 to 5 match functionEnum name for name. functionEnum adds StandardDeviation 6 and
    /// Variance 7, so casting 6 into this enum gives an unnamed value.
    /// </summary>
    public enum functionGroupEnum
    {
        [LocalizableDescription("functionEnum_NotUsed")]
        NotUsed = 0,
        [LocalizableDescription("functionEnum_Sum")]
        Sum = 1,
        [LocalizableDescription("functionEnum_Count")]
        Count = 2,
        [LocalizableDescription("functionEnum_Max")]
        Maximum = 3,
        [LocalizableDescription("functionEnum_Min")]
        Minimun = 4,
        [LocalizableDescription("functionEnum_Average")]
        Average = 5,
    }

    public enum functionEnum
    {
        [LocalizableDescription("functionEnum_NotUsed")]
        NotUsed = 0,
        [LocalizableDescription("functionEnum_Sum")]
        Sum = 1,
        [LocalizableDescription("functionEnum_Count")]
        Count = 2,
        [LocalizableDescription("functionEnum_Max")]
        Maximum = 3,
        [LocalizableDescription("functionEnum_Min")]
        Minimun = 4,
        [LocalizableDescription("functionEnum_Average")]
        Average = 5,
        [LocalizableDescription("functionEnum_StdDev")]
        StandardDeviation = 6,
        [LocalizableDescription("functionEnum_Var")]
        Variance = 7,
    }

    /// <summary>
    /// The numbering differs from functionEnum: Count 0, Avarage 1, Maximum 2, Minimun 3, Sum 4. So
    /// functionEnum.Sum (1) cast here is Avarage, and Sum (4) cast back to functionEnum is Minimun.
    /// </summary>
    public enum functionAdvancedEnum
    {
        [LocalizableDescription("functionEnum_Count")]
        Count = 0,
        [LocalizableDescription("functionEnum_Average")]
        Avarage = 1,
        [LocalizableDescription("functionEnum_Max")]
        Maximum = 2,
        [LocalizableDescription("functionEnum_Min")]
        Minimun = 3,
        [LocalizableDescription("functionEnum_Sum")]
        Sum = 4,
    }

    public enum InputTypeFormulaEnum
    {
        [LocalizableDescription("InputTypeFormulaEnum_SingleCell")]
        SingleCell = 0,
        [LocalizableDescription("InputTypeFormulaEnum_SingleRange")]
        SingleRange = 1,
        [LocalizableDescription("InputTypeFormulaEnum_Column")]
        Column = 2,
    }

    /// <summary>
    /// Numbering starts at 1, so default(TypesControl), which is 0, matches no member. The same
    /// holds for TypeLockButton and TypeHash.
    /// </summary>
    public enum TypesControl
    {
        Label = 1,
        Combobox = 2,
        Textbox = 3,
        Radiobutton = 4,
        DateTime = 5,
        Hidden = 6,
    }

    /// <summary>
    /// NONE at 0 is the default value, and the library kinds run from 1 to 6.
    /// </summary>
    public enum TestLibraryType
    {
        NONE = 0,
        TMA = 1,
        USER = 2,
        COMPANY = 3,
        STANDARD = 4,
        SHARED = 5,
        APPROVED = 6,
    }

    public enum TypeTestEnum
    {
        DataAnalysis = 0,
        DataPreparation,
        DataSource,
    }

    public enum TypeLockButton
    {
        Unlocked = 1,Locked=2,HiddenField=3
    }

    /// <summary>
    /// None (2) and Null (3) are distinct values, so a check for one does not match the other.
    /// </summary>
    public enum TypePivotButtonEnum
    {
        Pivot=0,
        Report=1,
        None=2,
        Null=3
    }

    public enum MonthDayComboType
    {
        [LocalizableDescription("MonthDayComboType_Monthly")]
        Monthly = 0,
        [LocalizableDescription("MonthDayComboType_Daily")]
        Daily = 1,
    }

    public enum SourceFileType
    {
        [LocalizableDescription("SourceFileType_Fixed")]
        Fixed = 0,
        [LocalizableDescription("SourceFileType_Delim")]
        Delimited,
        [LocalizableDescription("SourceFileType_Excel")]
        Excel,
        /// <summary>
        /// PDF carries both a fixed Description text and a LocalizableDescription key, so what a
        /// reader gets depends on which attribute it looks up.
        /// </summary>
        [Description("PDF: .pdf")]
        [LocalizableDescription("SourceFileType_PDF")]
        PDF,
    }

    public enum NumberOrPercType
    {
        [LocalizableDescription("NumberOrPercType_Number")]
        Number = 0,

        [LocalizableDescription("NumberOrPercType_Perc")]
        Percentage
    }

    public enum MultiLineEndEnum
    {
        [LocalizableDescription("MultiLineEndEnum_Any")]
        Any = 0,
        [LocalizableDescription("MultiLineEndEnum_MarkerN")]
        MarkerN,
        [LocalizableDescription("MultiLineEndEnum_BlankLine")]
        BlankLine,
    }

    /// <summary>
    /// No numbers are given, so Nothing is 0 through CommaSpace at 4, and inserting a member shifts
    /// later values.
    /// </summary>
    public enum LineBreakEnum
    {
        [LocalizableDescription("LineBreakEnum_Nothing")]
        Nothing,
        [LocalizableDescription("LineBreakEnum_Space")]
        Space,
        [LocalizableDescription("LineBreakEnum_NewLine")]
        NewLine,
        [LocalizableDescription("LineBreakEnum_Comma")]
        Comma,
        [LocalizableDescription("LineBreakEnum_CommaSpace")]
        CommaSpace,
    }


    public enum TextFormat
    {
        [LocalizableDescription("TextFormat_Trim")]
        Trim = 0,

        [LocalizableDescription("TextFormat_Raw")]
        Raw
    }

    public enum MarkerType
    {
        [LocalizableDescription("MarkerType_Record")]
        Record = 0,
        [LocalizableDescription("MarkerType_Header")]
        Header,
        [LocalizableDescription("MarkerType_Footer")]
        Footer,
        [LocalizableDescription("MarkerType_Exclude")]
        Exclude
    }


    /// <summary>
    /// Total is 1 and Number is 2, the reverse of their listed order, so values follow the numbers,
    /// not the position.
    /// </summary>
    public enum LogBasedOnEnum
    {
        None = 0,
        Number = 2,
        Total = 1
    }

    public enum SubTypeChartEnum
    {
        [LocalizableDescription("SubTypeChartEnum_Clustered")]
        Clustered = 0,
        [LocalizableDescription("SubTypeChartEnum_Area")]
        Area,
        [LocalizableDescription("SubTypeChartEnum_Line")]
        Line,
        [LocalizableDescription("SubTypeChartEnum_Stacked")]
        Stacked,
        [LocalizableDescription("SubTypeChartEnum_Stacked100")]
        Stacked100,
        [LocalizableDescription("SubTypeChartEnum_None")]
        None,
    }

    public enum OrientationEnum
    {
        [LocalizableDescription("Orientation_Rotated")]
        Rotated = 0,
        [LocalizableDescription("Orientation_Vertical")]
        Vertical,
        [LocalizableDescription("Orientation_Horizontal")]
        Horizontal
    }

    public enum LegendEnum
    {
        [LocalizableDescription("Legend_Right")]
        Right = 0,
        [LocalizableDescription("Legend_Top")]
        Top,
        [LocalizableDescription("Legend_Bottom")]
        Bottom,
        [LocalizableDescription("Legend_Left")]
        Left,
        [LocalizableDescription("Legend_OverlayedRight")]
        OverlayedRight,
        [LocalizableDescription("Legend_OverlayedLeft")]
        OverlayedLeft
    }

    public enum QuickBookReportTypeEnum
    {
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeGeneralLedger")]
        GeneralLedger = 0,
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeTrialBalance")]
        TrialBalance,
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeJournalReport")]
        JournalReport,
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeTransactionList")]
        TransactionList,

    }

    public enum XeroReportTypeEnum
    {
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeJournals")]
        Journals = 0,
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeInvoices")]
        Invoices,
        [LocalizableDescription("ThirdPartyIntegration_ReportTypeTrialBalance")]
        TrialBalance,
    }


    /// <summary>
    /// Without explicit numbers, Default is 0, Positive 1, Negative 2 and Abs 3.
    /// </summary>
    public enum MUSSampleTypeEnums
    {
        Default,
        Positive,
        Negative,
        Abs
    }

    /// <summary>
    /// Each member also holds its quote character in a DefaultValue attribute: a double quote for
    /// DoubleQ and a single quote for OneQ.
    /// </summary>
    public enum TextQuatiferEnum
    {
        [LocalizableDescription("TextQuatiferEnum_DoubleQuote")]
        [DefaultValue("\"")]
        DoubleQ = 0,
        [DefaultValue("'")]
        [LocalizableDescription("TextQuatiferEnum_SingleQuote")]
        OneQ,
        [LocalizableDescription("TextQuatiferEnum_NONE")]
        [DefaultValue("")]
        None,
    }

    /// <summary>
    /// None is 0, and the rest follow by position: Visible 1, Added 2, Created 3, NotVisble 4.
    /// </summary>
    public enum StatusItem
    {
        None = 0,
        Visible,
        Added,
        Created,
        NotVisble,
    }

    /// <summary>
    /// Values run by position from Sum at 0 to TextCells at 16, so inserting a member shifts every
    /// later one.
    /// </summary>
    internal enum StatType
    {
        Sum = 0,
        AbsoluteSum,
        Mean,
        Mode,
        Median,
        Max,
        Min,
        Range,
        Variance,
        StandardDeviation,
        NumericalCells,
        ZeroCells,
        PlusCells,
        MinusCells,
        ErrorCells,
        BlankCells,
        TextCells,
    }

    /// <summary>
    /// Des is 0, TripleDes 1 and Rijndael 2. The enum only names a choice; it holds no key or
    /// algorithm instance.
    /// </summary>
    internal enum SymmetricCryptoEnum
    {
        Des = 0,
        TripleDes,
        Rijndael,
    }

    internal enum TypeHash
    {
        TypeColumn = 1,
        TypeSheet = 2,
    }

    internal enum TypeValue
    {
        Value = 0,
        Value2,
    }

    /// <summary>
    /// These values match the PENDINGMSG constants returned by the Windows COM
    /// IMessageFilter.MessagePending method, so they must keep these exact numbers.
    /// </summary>
    internal enum PENDINGMSG
    {
        PENDINGMSG_CANCELCALL = 0,
        PENDINGMSG_WAITNOPROCESS = 1,
        PENDINGMSG_WAITDEFPROCESS = 2,
    }

    /// <summary>
    /// These values match the SERVERCALL constants used by IMessageFilter.HandleInComingCall, so
    /// they must keep these exact numbers too.
    /// </summary>
    internal enum SERVERCALL
    {
        SERVERCALL_ISHANDLED = 0,
        SERVERCALL_REJECTED = 1,
        SERVERCALL_RETRYLATER = 2,
    }




}
