/*
 * Plain data holder pairing a connector name with an integer System.Drawing point; it raises no
 * change notifications and checks nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class ConnectorProxy
    {
        #region Public Properties

        public string Name { get; set; }
        public Point Position { get; set; }

        #endregion
    }
}
