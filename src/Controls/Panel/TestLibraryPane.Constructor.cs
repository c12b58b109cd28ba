using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    public partial class TestLibraryPane
    {
        public TestLibraryPane()
        {
            InitializeComponent();
            panelList.TaskPanelList.ClickDetail += ClickDetail;
            panelList.TaskPanelList.EmptyAuditMode += EmptyButton;
            selectedTests = new List<TestLibraryItem>();
            searchAllFieldsCheckBox = new CheckBox { Name = "checkBox1", AutoSize = true, Location = new System.Drawing.Point(searchTextBox.Left, searchTextBox.Bottom + 4) };
            searchTabPage.Controls.Add(searchAllFieldsCheckBox);
        }

        /// <summary>The task pane that holds this control, given by Load.</summary>
        private Microsoft.Office.Tools.CustomTaskPane pane;

        /// <summary>Checked: the search looks in every field, not only those of the search settings.</summary>
        private CheckBox searchAllFieldsCheckBox;
    }
}
