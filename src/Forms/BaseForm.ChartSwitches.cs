namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        // Switches PChart reads before it activates a chart or changes its fonts.
        public static bool isSetChart = true;
        public static bool isSetFont = true;
    }
}
