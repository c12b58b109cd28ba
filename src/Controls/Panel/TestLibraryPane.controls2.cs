using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    // The designer code and most handlers name the pane's controls by scrambled names; each
    // stands for the field of TestLibraryPane.cs that holds the same control (matched by type,
    // page and handler).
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

        private IContainer djPZqlmIqOT { get => components; set => components = value; }
        private LinkLabel DueZqPVV0jG { get => searchLinkLabel; set => searchLinkLabel = value; }
        private LinkLabel uRQZqCLp5YO { get => browseLinkLabel; set => browseLinkLabel = value; }
        private LinkLabel z7mZqf48QIf { get => selectionLinkLabel; set => selectionLinkLabel = value; }
        private LinkLabel GylZqefiL7r { get => expandAllLinkLabel; set => expandAllLinkLabel = value; }
        private LinkLabel tuJZqjbVrwy { get => collapseAllLinkLabel; set => collapseAllLinkLabel = value; }
        private LinkLabel GJHZqQWDODm { get => backLinkLabel; set => backLinkLabel = value; }
        private FlowLayoutPanel zq3Zqz9uQyg { get => flowLayoutPanel; set => flowLayoutPanel = value; }
        private PictureBox N8vZR2uW6U8 { get => logoPictureBox; set => logoPictureBox = value; }
        private ToolTip dPRZRhGRSOl { get => toolTip; set => toolTip = value; }
        private PanelList vy1ZqbFMGS3 { get => panelList; set => panelList = value; }
        private StackPanel qWOZq5DokBa { get => stackPanel; set => stackPanel = value; }
        private TabPage mupZqD8tsj5 { get => searchTabPage; set => searchTabPage = value; }
        private OwnTextBox UeUZqOQHKtS { get => searchTextBox; set => searchTextBox = value; }
        private OwnLabel qtGZqMwp8XA { get => searchLabel; set => searchLabel = value; }
        private Button P5RZRodDVRx { get => button1; set => button1 = value; }
        private Button rXwZR3Y0RwP { get => button2; set => button2 = value; }
        private TabPage AKNZqgvMykX { get => categoryTabPage; set => categoryTabPage = value; }
        private OwnComboBox ltlZqd0hhrA { get => comboBox1; set => comboBox1 = value; }
        private OwnLabel fIjZRZqgyR0 { get => headerLabel; set => headerLabel = value; }
        private TabPage BkfZqUaqNcZ { get => selectionTabPage; set => selectionTabPage = value; }
        private OwnButton JvlZqiJcD6N { get => insertSelectedButton; set => insertSelectedButton = value; }
        private OwnButton hfiZqkEIGFb { get => markSelectedButton; set => markSelectedButton = value; }
        private OwnButton dHNZq9DOZW3 { get => removeSelectedButton; set => removeSelectedButton = value; }
        private TabPage CCWZqJT6W26 { get => detailsTabPage; set => detailsTabPage = value; }
        private PictureBox YWXZqXD4XhF { get => starPictureBox; set => starPictureBox = value; }
        private OwnLabel gncZRNWhaZd { get => titleLabel; set => titleLabel = value; }
        private Dictionary<string, string> jk1Zqmayt1f { get => keyValues; set => keyValues = value; }
        private Dictionary<string, string> dicReplace_ { get => keyValues; set => keyValues = value; }
        private Dictionary<string, string> dicReplace { get => keyValues; set => keyValues = value; }
        private OwnTextBox textSearch => searchTextBox;
        private PanelList taskList => panelList;
    }
}
