/*
 * Supplies two types for a Telerik diagram: a holder that pairs a drag geometry with description
 * elements and reads their header, images and group colour, and a connector that chooses its hover
 * cursor from its direction and whether a connection is attached.
 */
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using Point = System.Windows.Point;
using Window = System.Windows.Window;
using System.Web.UI.WebControls;
using DataTable = System.Data.DataTable;
using System.Drawing;
using System.Windows.Media;
using System.Windows;
using System.Timers;
using System.Windows.Input;
using Size = System.Windows.Size;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using TeamMateVSTO.SuperModules.ViewModels;
using Color = System.Windows.Media.Color;
using System.Windows.Interop;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class DragTestInfo
    {
        public Geometry Geometry { get; set; }
        /// <summary>
        /// These read-through properties depend on the two fields below, so both fields must be set
        /// before anything reads them, or a NullReferenceException follows.
        /// </summary>
        public string Header { get { return DescriptionTestElement.Header; } }
        public string ImagePath { get { return DescriptionTestElement.ImagePath; } }
        public string BlockImagePath { get { return DescriptionTestElement.BlockImagePath; } }
        public SolidColorBrush ColorItem { get { return DescriptionGroupTestElement.ColorItem; } }
        public DescriptionGroupTestElement DescriptionGroupTestElement;
        public DescriptionTestElement DescriptionTestElement;
    }
    public class InOutConnector : RadDiagramConnector
    {
        public eDirection Direction { get; set; }
        public IConnection Connection { get; set; }

        protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
        {
            // The direction is matched by its enum name: an out connector that already holds a
            // connection shows the No cursor, every other case shows Pen, and base handling runs
            // either way.
            if (!(Connection is null) && Direction.ToString() == "OutDirection") { this.Cursor = Cursors.No; base.OnMouseEnter(e); }
            else { this.Cursor = Cursors.Pen; base.OnMouseEnter(e); }
        }

        /// <summary>
        /// Only defers to base, so the cursor chosen on enter is left as it is.
        /// </summary>
        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseLeave(e);
        }
    }
}
