using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// The two pages of the test library pane: the list of tests (left) and the details of one
    /// test (right). One page fills the control at a time.
    /// </summary>
    public class PanelList : UserControl
    {
        private readonly PaneListView.TestPanelList taskPanelList;
        private readonly DetailsPanelList detailsPanelList;

        public PanelList()
        {
            taskPanelList = new PaneListView.TestPanelList { Dock = DockStyle.Fill };
            detailsPanelList = new DetailsPanelList { Dock = DockStyle.Fill, Visible = false };
            Controls.Add(taskPanelList);
            Controls.Add(detailsPanelList);
        }

        public PaneListView.TestPanelList TaskPanelList
        {
            get { return taskPanelList; }
        }

        public DetailsPanelList DetailsPanelList
        {
            get { return detailsPanelList; }
        }

        public void SetItems(List<TestLibraryItem> items)
        {
            taskPanelList.Add(items);
        }

        /// <summary>
        /// Shows the list of tests.
        /// </summary>
        public void GoToLeft()
        {
            detailsPanelList.Visible = false;
            taskPanelList.Visible = true;
        }

        /// <summary>
        /// Shows the details of a test.
        /// </summary>
        public void GoToRight()
        {
            taskPanelList.Visible = false;
            detailsPanelList.Visible = true;
        }

        public void CollapseAll()
        {
            if (detailsPanelList.Visible)
                detailsPanelList.CollapseAll();
            else
                taskPanelList.CollapseAll();
        }

        public void ExpandAll()
        {
            if (detailsPanelList.Visible)
                detailsPanelList.ExpandAll();
            else
                taskPanelList.ExpandAll();
        }
    }
}
