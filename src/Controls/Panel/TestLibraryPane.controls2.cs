using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    // FilterTests names two controls by a second name; each stands for the field of
    // TestLibraryPane.cs that holds the same control.
    public partial class TestLibraryPane
    {
        public TestLibraryPane()
        {
            InitializeComponent();
            panelList.TaskPanelList.ClickDetail += ClickDetail;
            panelList.TaskPanelList.EmptyAuditMode += EmptyButton;
            selectedTests = new List<TestLibraryItem>();
            checkBox1 = new CheckBox { Name = "checkBox1", AutoSize = true, Location = new System.Drawing.Point(searchTextBox.Left, searchTextBox.Bottom + 4) };
            searchTabPage.Controls.Add(checkBox1);
        }

        /// <summary>The task pane that holds this control, given by Load.</summary>
        private Microsoft.Office.Tools.CustomTaskPane pane;

        /// <summary>Checked: the search looks in every field, not only those of the search settings.</summary>
        private CheckBox checkBox1;

        private OwnTextBox textSearch => searchTextBox;
        private PanelList taskList => panelList;
    }
}
