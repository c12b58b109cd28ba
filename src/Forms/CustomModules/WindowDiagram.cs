using TeamMateVSTO.SuperModules;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// A window that shows the current module's diagram so that a picture of it can be taken for
    /// the run's summary.
    /// </summary>
    public class WindowDiagram : System.Windows.Window
    {
        public SMDiagram SmDiagram { get; }

        public WindowDiagram()
        {
            SmDiagram = new SMDiagram();
            Content = SmDiagram;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// The whole diagram as a picture.
        /// </summary>
        public System.Drawing.Image Export()
        {
            return SmDiagram.ExportPng();
        }
    }
}
