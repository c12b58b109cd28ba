namespace TeamMateVSTO.Forms.Sampling
{
    using System.Windows.Forms;
    using TeamMateVSTO.Controls;

    /// <summary>
    /// The members that the form's other parts read under a second name, and the ones whose
    /// declaration is lost.
    /// </summary>
    public partial class MusForm
    {
        private int sampleColumnIndex;
        private double positiveTotal;
        private double negativeTotal;
        private double absoluteTotal;
        private TextBox textBoxPositiveTotal;
        private TextBox textBoxNegativeTotal;
        private TextBox textBoxAbsoluteTotal;
        private TextBox textBoxConfidenceLevel;
        /// <summary>
        /// BtEdit is the box for this interval, but nothing here ties its text to this value.
        /// </summary>
        private double samplingInterval_ => estimatedSamplingInterval;
        private CheckBox HighThresholdModCheck => checkBoxHighThresholdMod;
        private TextBox MModEdit => textBoxHighThreshold;
        private ComboBox ReliabilityCombo;
        /// <summary>
        /// Unlike the properties around them, this and the two threshold values are fields of their
        /// own and hold 0 until set.
        /// </summary>
        private int sampleNumber_;
        private int rows_ => lastRowIndex;
        private string valuesSampled_ => valuesSampled;
        private OwnTextBox SeedEdit => textBoxSeed;
        private Label SamplingMethodLabel;
        private TextBox LowerT;
        private TextBox UpperT;
        private string fieldSampled_ => fieldSampled;
        private double populationValue_ => populationValue;
        private double confidenceLevel_ => confidenceLevel;
        private double lowerThresholdValue_;
        private double upperThresholdValue_;
        /// <summary>
        /// This reads basicPrecision and is not derived from tolerableError or expectedError.
        /// </summary>
        private double maxExpectedError_ => basicPrecision;
        private double approximateSampleSize_ => approximateSampleSize;
        private TextBox BtEdit => textBoxSamplingInterval;
        private ComboBox comboBoxConfidenceLevel;
        private double basicPrecision;
        private double tolerableError;
        private double expectedError;
        private double confidenceLevel;
        private string fieldSampled;
        private RadioButton radioButtonPositive;
        private double populationValue;
        private string valuesSampled;
        private RadioButton radioButtonNegative;
        private RadioButton radioButtonAbsolute;
        private double approximateSampleSize;
        private double estimatedSamplingInterval;
        private TextBox textBoxHighThreshold;
        private CheckBox checkBoxHighThresholdMod;
    }
}
