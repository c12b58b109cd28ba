using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Model
{
    public partial class AddInModel
    {
        /// <summary>Set by tests: ThisAddIn then skips what needs a user or the host's windows.</summary>
        public static bool UnitTest { get; set; }

        /// <summary>The chart (visualizer) pane and the test library pane of each workbook.</summary>
        internal Dictionary<Workbook, CustomTaskPane> PanesChart = new Dictionary<Workbook, CustomTaskPane>();
        internal Dictionary<Workbook, CustomTaskPane> Panes = new Dictionary<Workbook, CustomTaskPane>();

        /// <summary>Creates the helpers the model hands out once the licence is in force.</summary>
        internal void InitAddInModel()
        {
            History = new UndoHistory<Range>(ExcelApplication);
            ManipulateTextHelper = new ManipulateTextHelper(this);
            HelpFactory = new HelpFactory();
            SheetRenameForm = new SheetRenameForm();
            vbaHelper = new VBAHelper(ExcelApplication);
            QuickStats = new QuickStats();
            GeneralButtonsHelper = new GeneralButtonsHelper();
            GeneralButtonsHelper.Init(this);
            EventsHyperLink = new EventsHyperLink();
            EventsHyperLink.Init(this);
        }
    }
}
