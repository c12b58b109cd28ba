using System;
using System.ComponentModel;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Standard delimiters of delimited files. The import wizard stores the member's name and reads
    /// its character from DefaultValue; any other stored text is a custom delimiter.
    /// </summary>
    public enum DelimiterEnum
    {
        [DefaultValue(",")]
        Comma = 0,
        [DefaultValue("\t")]
        Tab,
        [DefaultValue(";")]
        Semicolon,
        [DefaultValue(" ")]
        Space
    }

    /// <summary>
    /// Text qualifiers of delimited files, stored by name as DelimiterEnum; DefaultValue holds the
    /// character.
    /// </summary>
    public enum TextQualifierEnum
    {
        [DefaultValue("\"")]
        DoubleQuote = 0,
        [DefaultValue("'")]
        SingleQuote,
        [DefaultValue("")]
        None
    }

    /// <summary>
    /// Decimal mark of the numbers of a delimited file: Dot reads "1,234.5", Comma reads "1.234,5".
    /// </summary>
    public enum SeparatorEnum
    {
        Dot = 0,
        Comma
    }

    /// <summary>
    /// Separators the split-text tool offers.
    /// </summary>
    public enum DelimiterFullEnum
    {
        Space = 0,
        Comma,
        Colon,
        Semicolon,
        Hyphen,
        LineBreak
    }

    /// <summary>
    /// What joins the entries of a test's audit log; Space, the default, is a blank.
    /// </summary>
    public enum DelimiterLogEnum
    {
        Space = 0,
        CR,
        Semicolon,
        Comma,
        Colon
    }

    /// <summary>
    /// The settings of a delimited source file of a custom module, saved as XML on the step.
    /// </summary>
    [Serializable]
    public class DelimitedSetting
    {
        public DelimiterEnum Delimiter;

        public TextQuatiferEnum Qualifier;

        public SeparatorEnum Separator;

        public EncodingEnum Encoding;
    }
}
