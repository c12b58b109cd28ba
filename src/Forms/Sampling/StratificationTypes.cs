namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// Names of the text-strata table's columns; the value columns are named as the band
    /// labels read them back.
    /// </summary>
    internal static class LocRes
    {
        public static string TextBand => "TextBand";
        public static string CaptionText => "PopulationValue";
        public static string CaptionValues => "Strata_Column_1_Value";
        public static string CaptionOptional3 => "Strata_Column_2_Value";
        public static string CaptionOptional4 => "Strata_Column_3_Value";
        public static string CaptionOptional5 => "Strata_Column_4_Value";
        public static string CaptionOptional6 => "Strata_Column_5_Value";
        public static string ItemsInBand => "ItemsInBand";
        public static string BandCount => "BandCount";
        public static string SampleCount => "SampleCount";
        public static string CaptionMinValue => "MinValue";
        public static string CaptionSeleted => "Selected";
    }

    /// <summary>
    /// Names of the date band grid's columns whose values are shown as dates.
    /// </summary>
    internal static class CommonRes
    {
        public static string GroupBand => "GroupBand";
        public static string Y_inc => "Y_inc";
    }

    /// <summary>
    /// Kinds of values a band range holds; its name is shown in the range headers.
    /// </summary>
    public enum AmountControlType
    {
        Numbers = 0,
    }

    /// <summary>
    /// Whether an item can be drawn more than once into the sample.
    /// </summary>
    public enum SamplingWithRepacementOption
    {
        WithoutReplacement = 0,
        WithReplacement,
    }

    /// <summary>
    /// Choices of the banding random number combo.
    /// </summary>
    public enum BandingRandomNumberOption
    {
    }

    /// <summary>
    /// Choices of the band criteria combo.
    /// </summary>
    public enum BandCriteriaOption
    {
    }
}
