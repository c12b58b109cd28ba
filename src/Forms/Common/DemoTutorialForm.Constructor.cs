using System.Collections.Generic;
using System.Drawing;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// The form's constructor. The per-picture layouts of the
    /// four panels are lost, so one layout holds the panels where InitializeComponent puts them
    /// and every picture uses it (LoadImage takes the last layout past the end).
    /// </summary>
    public partial class DemoTutorialForm
    {
        public DemoTutorialForm()
        {
            InitializeComponent();

            images = new SortedList<int, string>();
            dicSizeButtons = new Dictionary<int, List<Size>>
            {
                { 0, new List<Size> { descripcion1Panel.Size, descripcion2Panel.Size, descripcion3Panel.Size, urlPanel.Size } }
            };
            dicLocationButtons = new Dictionary<int, List<Point>>
            {
                { 0, new List<Point> { descripcion1Panel.Location, descripcion2Panel.Location, descripcion3Panel.Location, urlPanel.Location } }
            };
            dicAccNames = new Dictionary<int, List<string>>
            {
                { 0, new List<string> { descripcion1Panel.AccessibleDescription, descripcion2Panel.AccessibleDescription, descripcion3Panel.AccessibleDescription, urlPanel.AccessibleDescription } }
            };
        }
    }
}
