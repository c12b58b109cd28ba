// Stand-in for Office's shared drawing formats (Microsoft.Office.Core): FillFormat, LineFormat, ColorFormat,
// ShadowFormat, TextFrame2, TextRange2 and Font2. They keep what is set on them and draw nothing.
namespace Microsoft.Office.Core
{
    public class ColorFormat
    {
        public int RGB { get; set; }

        public MsoThemeColorIndex ObjectThemeColor { get; set; }

        public int SchemeColor { get; set; }

        public float TintAndShade { get; set; }

        public float Brightness { get; set; }
    }

    public class FillFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public ColorFormat ForeColor { get; } = new ColorFormat();

        public ColorFormat BackColor { get; } = new ColorFormat();

        public float Transparency { get; set; }

        public string PictureFile { get; private set; }

        /// <summary>
        /// Does nothing, where Office's Solid makes the fill a solid colour.
        /// </summary>
        public void Solid()
        {
        }

        /// <summary>
        /// Keeps only the path and reads no file, where Office loads the picture.
        /// </summary>
        public void UserPicture(string PictureFile)
        {
            this.PictureFile = PictureFile;
        }
    }

    public class LineFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public float Weight { get; set; } = 0.75f;

        public ColorFormat ForeColor { get; } = new ColorFormat();

        public ColorFormat BackColor { get; } = new ColorFormat();

        public MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;

        public float Transparency { get; set; }
    }

    public class ShadowFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        public MsoShadowType Type { get; set; }
    }

    public class Font2
    {
        public FillFormat Fill { get; } = new FillFormat();

        public MsoTriState Bold { get; set; } = MsoTriState.msoFalse;

        public MsoTriState Italic { get; set; } = MsoTriState.msoFalse;

        public float Size { get; set; } = 10f;

        public string Name { get; set; } = "Calibri";

        public string NameFarEast { get; set; } = "Calibri";

        public string NameComplexScript { get; set; } = "Calibri";

        public ShadowFormat Shadow { get; } = new ShadowFormat();
    }

    public class TextRange2
    {
        public string Text { get; set; } = string.Empty;

        public Font2 Font { get; } = new Font2();

        public TextRange2 Characters
        {
            // Gives the whole range, where Office's Characters gives the part from a start for a
            // length.
            get { return this; }
        }
    }

    public class TextFrame2
    {
        public TextRange2 TextRange { get; } = new TextRange2();

        public MsoTriState HasText
        {
            get { return TextRange.Text.Length > 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
        }
    }
}
