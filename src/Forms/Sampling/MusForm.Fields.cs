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
        private int aNYqMgs8sr;
        private OwnComboBox s0pqb0LiIf => comboBox_column_;
        private double foPqDJInev;
        private int s8hqeF9jIa => realWPColumn;
        private double i9Pqg4SXeT;
        private double VWFqdtX5Dl;
        private TextBox puSR8Bhvt0;
        private TextBox UZyRH2us25;
        private TextBox zM2RI8GRjb;
        private TextBox EqjRSxxlS4 => textBoxSampleSize;
        private TextBox rY3RBftUfT => textBoxSamplingInterval;
        private TextBox UaCREN6CnL;
        private double samplingInterval_ => g9sqQop9mO;
        private CheckBox HighThresholdModCheck => U0SRFhw2Lk;
        private TextBox MModEdit => gYvRyeXJfP;
        private ComboBox ReliabilityCombo;
        private int sampleNumber_;
        private int rows_ => realWPColumn;
        private string valuesSampled_ => XpHqf5q2Sf;
        private OwnTextBox SeedEdit => textBoxSeed;
        private Label SamplingMethodLabel;
        private TextBox LowerT;
        private TextBox UpperT;
        private string fieldSampled_ => UxSqOtNlJs;
        private double populationValue_ => wE7q5G64NF;
        private double confidenceLevel_ => xlEqUocVoi;
        private double lowerThresholdValue_;
        private double upperThresholdValue_;
        private double maxExpectedError_ => Fqbq9jrl1n;
        private double approximateSampleSize_ => kXVqjwTXbf;
        private TextBox BtEdit => textBoxSamplingInterval;
        private TextBox ysER1P5r5U => textBoxTolerableError;
        private TextBox LJjRnZN1Lb => textBoxExpectedError;
        private ComboBox KSaRWgZ6sa;
        private TextBox masRLpvYbE => textBoxTolerableWrittenOffAmount;
        private double Fqbq9jrl1n;
        private double oVVqiG7sNe;
        private double jl1qkGvqMv;
        private double xlEqUocVoi;
        private string UxSqOtNlJs;
        private RadioButton ruqR2AaTiN;
        private double wE7q5G64NF;
        private string XpHqf5q2Sf;
        private RadioButton mFBRZxLcoq;
        private RadioButton Wf0RNwAKXf;
        private double kXVqjwTXbf;
        private double g9sqQop9mO;
        private TextBox gYvRyeXJfP;
        private TextBox JMeR7XGB5y => textBoxSeed;
        private CheckBox U0SRFhw2Lk;
        private CheckBox cfrRKNIS90 => checkBoxBPP_;
        private System.ComponentModel.IContainer S6cqXA43UX => components;
    }
}
