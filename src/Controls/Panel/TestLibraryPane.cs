/*
 * Hosts a task pane that loads test-library items from up to three XML files, lists them, and lets
 * the user search, browse by category, open an item's details and star it. Load(pane) stores the
 * pane and calls Load(), which clears the shared testLibrary and merges each source enabled in
 * BaseForm.model_.Settings. Each item's ID is shifted into a range for its source, and the marked
 * IDs from settings are matched against these shifted IDs. Navigation between the list and the
 * details view goes through stackPanel and panelList, with previousSelectedIndex remembering the
 * page to return to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    public partial class TestLibraryPane : UserControl
    {
        private static readonly int reservedValue;
        /// <summary>
        /// Public, mutable file names set by the static constructor; Load resolves each one fresh,
        /// so a change here affects the next Load.
        /// </summary>
        public static string TaskUserFileName;
        public static string TaskTMAFileName;
        public static string TaskComapnyFileName;
        public TestLibrary testLibrary;

        public List<TestLibraryItem> selectedTests;

        static TestLibraryPane()
        {
            TaskTMAFileName = "tests.xml";
            TaskUserFileName = "usertests.xml";
            TaskComapnyFileName = "companytests.xml";
        }

        int previousSelectedIndex;
        Dictionary<string, string> wildcardReplacements;
        private IContainer components;
        private LinkLabel searchLinkLabel;
        private LinkLabel selectionLinkLabel;
        private LinkLabel browseLinkLabel;
        private OwnTextBox searchTextBox;
        private OwnLabel searchLabel;
        private LinkLabel expandAllLinkLabel;
        private LinkLabel collapseAllLinkLabel;
        private LinkLabel backLinkLabel;
        private StackPanel stackPanel;
        private TabPage searchTabPage;
        private TabPage categoryTabPage;
        private OwnComboBox categoryComboBox;
        private TabPage selectionTabPage;
        private OwnButton insertSelectedButton;
        private OwnButton markSelectedButton;
        private OwnButton removeSelectedButton;
        private TabPage detailsTabPage;
        private PictureBox starPictureBox;
        private PanelList panelList;
        private FlowLayoutPanel flowLayoutPanel;
        private PictureBox logoPictureBox;
        private OwnLabel headerLabel;
        private OwnLabel titleLabel;
        private ToolTip toolTip;
        private Button searchSettingsButton;
        private Button searchButton;
        private OwnButton optionsButton;

        /// <summary>
        /// Empties the search text, then reruns the search button handler with null sender and
        /// arguments, so that handler must tolerate nulls.
        /// </summary>
        private void btn_SearchClear(object sender, EventArgs e)
        {
            searchTextBox.Text = string.Empty;
            searchButton__Click(null, null);
        }

        private void EmptyButton(object sender, EventArgs eventArgs)
        {
            // All three buttons are enabled together when at least one item in the whole library
            // is selected, and disabled when none is.
            removeSelectedButton.Enabled = markSelectedButton.Enabled = insertSelectedButton.Enabled = testLibrary.TestLibraryItems.Count(x => x.IsSelected) > 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Lays out the buttons each paint: the settings button sits DPIScaling(2) right of the
            // text box and the search button DPIScaling(6) right of that. The expand and collapse
            // links are right-aligned against the logo, with a DPIScaling(5) gap between them.
            searchSettingsButton.Location = new Point(searchTextBox.Location.X + searchTextBox.Width + TeamMateVSTO.Model.Utils.DPIScaling(2, this, false), searchSettingsButton.Location.Y);
            searchButton.Location = new Point(searchSettingsButton.Location.X + searchSettingsButton.Width + TeamMateVSTO.Model.Utils.DPIScaling(6, this, false), searchSettingsButton.Location.Y);
            collapseAllLinkLabel.Location = new Point(logoPictureBox.Location.X - collapseAllLinkLabel.Width + TeamMateVSTO.Model.Utils.DPIScaling(18, this, false), collapseAllLinkLabel.Location.Y);
            expandAllLinkLabel.Location = new Point(collapseAllLinkLabel.Location.X - expandAllLinkLabel.Width - TeamMateVSTO.Model.Utils.DPIScaling(5, this, false), expandAllLinkLabel.Location.Y);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // OR'ing keeps the base class's other extended styles; composited painting
                // double-buffers the child controls, which reduces flicker when many of them
                // redraw.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg,
     IntPtr wp, IntPtr lp);

        public void Load(Microsoft.Office.Tools.CustomTaskPane pane)
        {
            // The pane must be stored before Load(), because Load() does nothing but reset the
            // links when pane is null.
            this.pane = pane;
            if (testLibrary == null)
                testLibrary = new TestLibrary();

            if (testLibrary != null)
            {
                Load();
                UpdateCategoryComboBox();
            }
        }

        public void Load()
        {
            if (pane != null)
            {
                // Leaves the details view first, so clearing the library cannot leave a details
                // page showing a removed item.
                backLabel__LinkClicked(null, null);
                testLibrary.Clear();
                // The user library lives in local application data under a subfolder named by the
                // LibraryVersion setting; the TMA and company files are instead resolved per UI
                // culture.
                string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Properties.Settings.Default.LibraryVersion);

                if (BaseForm.model_.Settings.SearchTMA)
                {
                    string tmaPath = TeamMateVSTO.Model.Utils.GetCulturePath(BaseForm.model_.Settings.UICulture, TaskTMAFileName);

                    GetTestLibrary(TestLibraryType.TMA, tmaPath, ref testLibrary);
                }
                if (BaseForm.model_.Settings.SearchUser)
                {
                    string folderpath = Path.Combine(appDataFolder, TaskUserFileName);

                    GetTestLibrary(TestLibraryType.USER, folderpath, ref testLibrary);
                }
                if (BaseForm.model_.Settings.SearchCompany)
                {
                    string sFolderPath = TeamMateVSTO.Model.Utils.GetCulturePath(BaseForm.model_.Settings.UICulture, TaskComapnyFileName);

                    GetTestLibrary(TestLibraryType.COMPANY, sFolderPath, ref testLibrary);
                }

                // Sources are merged in TMA, user, company order before the list is filled.
                panelList.SetItems(testLibrary.TestLibraryItems);

                // Any item whose shifted ID appears in the saved marked list gets Star = 1; IDs
                // not present in the library are ignored.
                if (BaseForm.model_.Settings.markedTaskPane != null)
                    foreach (TestLibraryItem item in testLibrary.TestLibraryItems)
                        foreach (uint id in BaseForm.model_.Settings.markedTaskPane)
                            if (id == item.ID)
                                item.Star = 1;
                testLibrary.UpdateCategories();
                UpdateCategoryComboBox();
            }

            SetDefaultLink();
        }

        /// <summary>
        /// A missing file adds nothing and raises no error. Malformed XML makes Deserialize throw,
        /// and that exception is not caught here.
        /// </summary>
        private void GetTestLibrary(TestLibraryType libType, string fileName, ref TestLibrary testLibraryMain)
        {
            if (File.Exists(fileName))
            {
                TestLibrary testLibrary = new TestLibrary();
                XmlSerializer s = XmlSerializer.FromTypes(new[] { typeof(TestLibrary) })[0];

                using (TextReader Xreader = new StreamReader(fileName))
                {
                    testLibrary = (TestLibrary)s.Deserialize(Xreader);
                }

                // Items with ID 0 get fresh IDs starting one above the file's largest ID. For file
                // IDs {5, 0, 0}, offset is 6, so the zeros become 6 and 7. If every ID is 0,
                // offset starts at 1.
                int offset = 1;
                if (testLibrary.TestLibraryItems.Count > 0)
                    offset = testLibrary.TestLibraryItems.Max(x => x.ID) + 1;
                foreach (TestLibraryItem item in testLibrary.TestLibraryItems)
                {
                    if (item.ID == 0)
                        item.ID = offset++;

                    // The source offset is added after the zero IDs are filled. In a user file,
                    // {5, 6, 7} become 100005, 100006 and 100007; the same IDs become 200005 and
                    // up for TMA or 300005 and up for company. The ranges stay distinct only while
                    // file IDs stay below 100000.
                    if (libType == TestLibraryType.USER)
                    {
                        item.User = 1;
                        item.ID = item.ID + 100000;
                    }
                    else if (libType == TestLibraryType.COMPANY)
                    {
                        item.User = 0;
                        item.Company = 1;
                        item.ID = item.ID + 300000;
                    }
                    else
                    {
                        item.User = 0;
                        item.ID = item.ID + 200000;
                    }
                }

                if (testLibrary != null)
                    testLibraryMain.Add(testLibrary);
            }
        }

        /// <summary>
        /// Rebuilds the category list inside an EventSuppressor for the combo box.
        /// </summary>
        private void UpdateCategoryComboBox()
        {
            using (EventSuppressor suppress = new EventSuppressor(categoryComboBox))
            {
                categoryComboBox.Items.Clear();
                // Index 0 is always the all-categories entry, with the library's categories after
                // it in their own order.
                categoryComboBox.Items.Add(MessagesRes.TestLibraryPane_Allcategories);
                foreach (string category in testLibrary.Categories)
                {
                    categoryComboBox.Items.Add(category);
                }
                // Selecting index 0 leaves the box on all categories after every rebuild.
                categoryComboBox.SelectedIndex = 0;
            }
        }

        private void StarPictureBox__Click(object sender, EventArgs e)
        {
            // Toggles the star: any nonzero value becomes 0 and 0 becomes 1. The task list is then
            // told through ClickStar, and the icon is refreshed.
            panelList.DetailsPanelList.testItem.Star = panelList.DetailsPanelList.testItem.Star > 0 ? 0 : 1;
            panelList.TaskPanelList.ClickStar(panelList.DetailsPanelList.testItem);
            UpdateStar();

            // In audit mode the icon shows a trash can instead of a star, and after the click the
            // view returns to the previous page.
            if (panelList.TaskPanelList.AuditMode == true)
            {
                backLabel__LinkClicked(null, null);
            }
        }

        private void ClickDetail(object sender, EventArgs eventArgs)
        {
            // The sender here is the clicked TestLibraryItem, not a control; any other sender type
            // makes the cast throw.
            TestLibraryItem item = (TestLibraryItem)sender;
            // Logs "Company" for company items, "User" for user items, and the item's title
            // otherwise.
            TeamMateVSTO.Model.EventLogHelper.CountlyActvity("1006", item.Company == 1? "Company" : (item.User == 1 ? "User" : item.Title));
            using (EventSuppressor suppress = new EventSuppressor(stackPanel))
            {
                titleLabel.Text = ((TestLibraryItem)sender).Title;
                panelList.GoToRight();
                backLinkLabel.Visible = true;
                // The current page is saved before switching to page 3, so the back link can
                // restore it.
                previousSelectedIndex = stackPanel.SelectedIndex;
                stackPanel.SelectedIndex = 3;
                panelList.DetailsPanelList.Add((TestLibraryItem)sender);
                UpdateStar();
            }
        }

        public void UpdateStar()
        {
            if (panelList.TaskPanelList.AuditMode == false)
                starPictureBox.Image = panelList.DetailsPanelList.testItem.Star == StarEnum.NotStarred ? Resources.StarOff : Resources.StarOn;
            else
                starPictureBox.Image = Resources.Trash;
        }

        /// <summary>
        /// Restores the page saved by ClickDetail. Before any detail has been opened, that value is
        /// 0.
        /// </summary>
        private void backLabel__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (EventSuppressor suppress = new EventSuppressor(stackPanel))
            {
                GotoLeft();
                backLinkLabel.Visible = false;
                stackPanel.SelectedIndex = previousSelectedIndex;
            }
        }

        private void GotoLeft()
        {
            panelList.GoToLeft();
            backLinkLabel.Visible = false;
        }


        private void expandAllLabel__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panelList.ExpandAll();
        }

        private void SearchLinkLabel__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Audit mode is turned off before searching; SetDefaultLink then turns it off again
            // and selects page 0. GotoLeft runs only after the DrawingChanges scope has been
            // disposed.
            using (DrawingChanges changes = new DrawingChanges(this))
            {
                panelList.TaskPanelList.AuditMode = false;
                SearchTestByText();
                SetDefaultLink();
            }
            GotoLeft();
        }

        private void SetDefaultLink()
        {
            using (EventSuppressor suppress = new EventSuppressor(stackPanel))
            {
                panelList.TaskPanelList.AuditMode = false;
                stackPanel.SelectedIndex = 0;
                // Each font is built from browseLinkLabel.Font. Browse is reset to regular before
                // the selection link's font is built, so the selection link always gets a regular
                // copy of it.
                searchLinkLabel.Font = new Font(browseLinkLabel.Font, FontStyle.Bold);
                browseLinkLabel.Font = new Font(browseLinkLabel.Font, FontStyle.Regular);
                // The search link is shown as active in bold green, while the browse and selection
                // links are shown inactive in regular grey.
                searchLinkLabel.LinkColor = OwnColors.GreenType1;
                browseLinkLabel.LinkColor = OwnColors.GreyType1;
                selectionLinkLabel.Font = new Font(browseLinkLabel.Font, FontStyle.Regular);
                selectionLinkLabel.LinkColor = OwnColors.GreyType1;
                searchLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                browseLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                selectionLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            }
        }
    }
}
