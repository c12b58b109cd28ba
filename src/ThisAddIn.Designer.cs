using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Office.Core;

namespace TeamMateVSTO
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Called by the host's runtime with its factory and the service provider that hands out
        /// the host items (the Application read in Initialize).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ThisAddIn(Microsoft.Office.Tools.Excel.ApplicationFactory factory, IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "AddIn", "ThisAddIn")
        {
            Globals.Factory = factory;
            menuButtons_ = new List<CommandBarButton>();
            notForLiteMenuKeys_ = new List<string>();
        }
    }

    /// <summary>
    /// The add-in and the host's factory, set while the add-in starts (constructor, Initialize).
    /// </summary>
    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }
    }
}
