/*
 * Drives the test library pane's event handling and builds its layout. InitializeComponent creates
 * the link-label navigation, a stack panel holding four pages (search, category, selection,
 * details), and the logo and list areas, then wires every control event to the handlers here.
 * Search settings are edited in a modal dialog, which can re-run the search, and the logo opens a
 * help topic through the shared model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    public partial class TestLibraryPane : UserControl
    {
        private void searchPicture__Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click and initialised from the shared model before it
            // is shown modally.
            TestPaneSearchSettingForm testPaneSearchSettingForm = new TestPaneSearchSettingForm();
            testPaneSearchSettingForm
            .Init(BaseForm.model_, false, true, null);
            if (testPaneSearchSettingForm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result re-runs the search, by calling the search button handler
                // directly with null sender and event arguments.
                searchButton__Click(null, null);
            }
        }

        private void MouseLeave_event(object sender, EventArgs e)
        {
            // MouseMove sets the hand cursor on every move, so leaving a control has to put the
            // arrow back.
            Cursor.Current = Cursors.Arrow;
        }

        private void MouseMove_event(object sender, MouseEventArgs e)
        {
            // This handler is shared by the search, settings and selection buttons.
            Cursor.Current = Cursors.Hand;
        }

        private void logoPictureBox_Click(object sender, EventArgs e)
        {
            // Utils.GetHelpTopic turns the bare file name into the topic that the help factory
            // opens.
            string topicName = "Test_Library.htm";
            BaseForm.model_.HelpFactory
            .SetTopic(Utils.GetHelpTopic(topicName), null);
        }

        private void panelList_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void panelList_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TestLibraryPane_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void stackPanel__SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void searchPicturBox__Click(object sender, EventArgs e)
        {

        }

        private void searchTabPage_Click(object sender, EventArgs e)
        {

        }

        private void searchPicturBox__Paint(object sender, PaintEventArgs e)
        {

        }

        private void searchButtons_Enter(object sender, EventArgs e)
        {
        }

        private void TestLibraryPane_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the components container that owns the tooltip; disposing it releases
            // the tooltip before the base class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestLibraryPane));
            this.searchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.browseLinkLabel = new System.Windows.Forms.LinkLabel();
            this.selectionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.expandAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.collapseAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.backLinkLabel = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelList = new PanelList();
            this.stackPanel = new TeamMateVSTO.Model.StackPanel();
            this.searchTabPage = new System.Windows.Forms.TabPage();
            this.searchTextBox = new OwnTextBox();
            this.searchLabel = new OwnLabel();
            this.searchSettingsButton = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.categoryTabPage = new System.Windows.Forms.TabPage();
            this.categoryComboBox = new OwnComboBox();
            this.headerLabel = new OwnLabel();
            this.selectionTabPage = new System.Windows.Forms.TabPage();
            this.insertSelectedButton = new OwnButton();
            this.markSelectedButton = new OwnButton();
            this.removeSelectedButton = new OwnButton();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.starPictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new OwnLabel();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.stackPanel.SuspendLayout();
            this.searchTabPage.SuspendLayout();
            this.categoryTabPage.SuspendLayout();
            this.selectionTabPage.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.starPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // searchLinkLabel
            // 
            resources.ApplyResources(this.searchLinkLabel, "DueZqPVV0jG");
            this.searchLinkLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.searchLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.searchLinkLabel.LinkColor = System.Drawing.SystemColors.ControlDark;
            this.searchLinkLabel.Name = "DueZqPVV0jG";
            this.searchLinkLabel.TabStop = true;
            this.searchLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SearchLinkLabel__LinkClicked);
            // 
            // browseLinkLabel
            // 
            resources.ApplyResources(this.browseLinkLabel, "uRQZqCLp5YO");
            this.browseLinkLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.browseLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.browseLinkLabel.LinkColor = System.Drawing.SystemColors.ControlDark;
            this.browseLinkLabel.Name = "uRQZqCLp5YO";
            this.browseLinkLabel.TabStop = true;
            this.browseLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BrowseLinkLabel__LinkClicked);
            // 
            // selectionLinkLabel
            // 
            resources.ApplyResources(this.selectionLinkLabel, "z7mZqf48QIf");
            this.selectionLinkLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.selectionLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.selectionLinkLabel.LinkColor = System.Drawing.SystemColors.ControlLight;
            this.selectionLinkLabel.Name = "z7mZqf48QIf";
            this.selectionLinkLabel.TabStop = true;
            this.selectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AuditLinkLabel__LinkClicked);
            this.selectionLinkLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AuditLinkLabel__MouseDoubleClick);
            // 
            // expandAllLinkLabel
            // 
            resources.ApplyResources(this.expandAllLinkLabel, "GylZqefiL7r");
            this.expandAllLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.expandAllLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.expandAllLinkLabel.LinkColor = System.Drawing.SystemColors.ControlText;
            this.expandAllLinkLabel.Name = "GylZqefiL7r";
            this.expandAllLinkLabel.TabStop = true;
            this.expandAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.expandAllLabel__LinkClicked);
            // 
            // collapseAllLinkLabel
            // 
            resources.ApplyResources(this.collapseAllLinkLabel, "tuJZqjbVrwy");
            this.collapseAllLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.collapseAllLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.collapseAllLinkLabel.LinkColor = System.Drawing.SystemColors.ControlText;
            this.collapseAllLinkLabel.Name = "tuJZqjbVrwy";
            this.collapseAllLinkLabel.TabStop = true;
            this.collapseAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.collapseAllLinkLabel_LinkClicked);
            // 
            // backLinkLabel
            // 
            resources.ApplyResources(this.backLinkLabel, "GJHZqQWDODm");
            this.backLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.backLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.backLinkLabel.LinkColor = System.Drawing.SystemColors.ControlText;
            this.backLinkLabel.Name = "GJHZqQWDODm";
            this.backLinkLabel.TabStop = true;
            this.backLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.backLabel__LinkClicked);
            // 
            // flowLayoutPanel
            // 
            resources.ApplyResources(this.flowLayoutPanel, "zq3Zqz9uQyg");
            this.flowLayoutPanel.Controls.Add(this.searchLinkLabel);
            this.flowLayoutPanel.Controls.Add(this.browseLinkLabel);
            this.flowLayoutPanel.Controls.Add(this.selectionLinkLabel);
            this.flowLayoutPanel.Name = "zq3Zqz9uQyg";
            // 
            // logoPictureBox
            // 
            resources.ApplyResources(this.logoPictureBox, "N8vZR2uW6U8");
            this.logoPictureBox.Cursor = System.Windows.Forms.Cursors.Help;
            this.logoPictureBox.Name = "N8vZR2uW6U8";
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Click += new System.EventHandler(this.logoPictureBox_Click);
            // 
            // panelList
            // 
            resources.ApplyResources(this.panelList, "vy1ZqbFMGS3");
            this.panelList.BackColor = System.Drawing.SystemColors.Window;
            this.panelList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelList.Name = "vy1ZqbFMGS3";
            this.panelList.TabIndexChanged += new System.EventHandler(this.panelList_TabIndexChanged);
            this.panelList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.panelList_KeyDown);
            // 
            // stackPanel
            // 
            resources.ApplyResources(this.stackPanel, "qWOZq5DokBa");
            this.stackPanel.Controls.Add(this.searchTabPage);
            this.stackPanel.Controls.Add(this.categoryTabPage);
            this.stackPanel.Controls.Add(this.selectionTabPage);
            this.stackPanel.Controls.Add(this.detailsTabPage);
            this.stackPanel.Name = "qWOZq5DokBa";
            this.stackPanel.SelectedIndex = 0;
            this.stackPanel.SelectedIndexChanged += new System.EventHandler(this.stackPanel__SelectedIndexChanged);
            // 
            // searchTabPage
            // 
            this.searchTabPage.BackColor = System.Drawing.Color.Transparent;
            this.searchTabPage.Controls.Add(this.searchTextBox);
            this.searchTabPage.Controls.Add(this.searchLabel);
            this.searchTabPage.Controls.Add(this.searchSettingsButton);
            this.searchTabPage.Controls.Add(this.searchButton);
            resources.ApplyResources(this.searchTabPage, "mupZqD8tsj5");
            this.searchTabPage.Name = "mupZqD8tsj5";
            this.searchTabPage.Click += new System.EventHandler(this.searchTabPage_Click);
            // 
            // searchTextBox
            // 
            resources.ApplyResources(this.searchTextBox, "UeUZqOQHKtS");
            this.searchTextBox.EnableOnForm = true;
            this.searchTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.searchTextBox.Name = "UeUZqOQHKtS";
            this.searchTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.searchTextBox.UseErrorProvider = true;
            this.searchTextBox.VisibleOnForm = true;
            // 
            // searchLabel
            // 
            resources.ApplyResources(this.searchLabel, "qtGZqMwp8XA");
            this.searchLabel.EnableOnForm = false;
            this.searchLabel.Name = "qtGZqMwp8XA";
            this.searchLabel.VisibleOnForm = false;
            // 
            // searchSettingsButton
            // 
            resources.ApplyResources(this.searchSettingsButton, "P5RZRodDVRx");
            this.searchSettingsButton.FlatAppearance.BorderSize = 0;
            this.searchSettingsButton.Image = global::TeamMateVSTO.Resources.Settings2013;
            this.searchSettingsButton.Name = "P5RZRodDVRx";
            this.searchSettingsButton.UseVisualStyleBackColor = false;
            this.searchSettingsButton.Click += new System.EventHandler(this.searchPicture__Click);
            this.searchSettingsButton.Enter += new System.EventHandler(this.searchButtons_Enter);
            this.searchSettingsButton.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.searchSettingsButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "rXwZR3Y0RwP");
            this.searchButton.FlatAppearance.BorderSize = 0;
            this.searchButton.Image = global::TeamMateVSTO.Resources.SearchGo;
            this.searchButton.Name = "rXwZR3Y0RwP";
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.Click += new System.EventHandler(this.searchButton__Click);
            this.searchButton.Enter += new System.EventHandler(this.searchButtons_Enter);
            this.searchButton.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.searchButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // categoryTabPage
            // 
            this.categoryTabPage.BackColor = System.Drawing.Color.Transparent;
            this.categoryTabPage.Controls.Add(this.categoryComboBox);
            this.categoryTabPage.Controls.Add(this.headerLabel);
            resources.ApplyResources(this.categoryTabPage, "AKNZqgvMykX");
            this.categoryTabPage.Name = "AKNZqgvMykX";
            // 
            // categoryComboBox
            // 
            resources.ApplyResources(this.categoryComboBox, "ltlZqd0hhrA");
            this.categoryComboBox.CheckEnableStatus = true;
            this.categoryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryComboBox.EnableOnForm = true;
            this.categoryComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.categoryComboBox.FormattingEnabled = true;
            this.categoryComboBox.Name = "ltlZqd0hhrA";
            this.categoryComboBox.NeedApplyFilter = false;
            this.categoryComboBox.VisibleOnForm = true;
            this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryComboBox__SelectedIndexChanged);
            // 
            // headerLabel
            // 
            resources.ApplyResources(this.headerLabel, "fIjZRZqgyR0");
            this.headerLabel.EnableOnForm = false;
            this.headerLabel.Name = "fIjZRZqgyR0";
            this.headerLabel.VisibleOnForm = false;
            // 
            // selectionTabPage
            // 
            this.selectionTabPage.BackColor = System.Drawing.Color.Transparent;
            this.selectionTabPage.Controls.Add(this.insertSelectedButton);
            this.selectionTabPage.Controls.Add(this.markSelectedButton);
            this.selectionTabPage.Controls.Add(this.removeSelectedButton);
            resources.ApplyResources(this.selectionTabPage, "BkfZqUaqNcZ");
            this.selectionTabPage.Name = "BkfZqUaqNcZ";
            // 
            // insertSelectedButton
            // 
            this.insertSelectedButton.BackColor = System.Drawing.Color.Transparent;
            this.insertSelectedButton.CustomBackColor = System.Drawing.Color.Transparent;
            this.insertSelectedButton.EnableOnForm = false;
            resources.ApplyResources(this.insertSelectedButton, "JvlZqiJcD6N");
            this.insertSelectedButton.Name = "JvlZqiJcD6N";
            this.insertSelectedButton.UseVisualStyleBackColor = true;
            this.insertSelectedButton.VisibleOnForm = false;
            this.insertSelectedButton.Click += new System.EventHandler(this.DataReqButton__Click);
            this.insertSelectedButton.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.insertSelectedButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // markSelectedButton
            // 
            this.markSelectedButton.BackColor = System.Drawing.Color.Transparent;
            this.markSelectedButton.CustomBackColor = System.Drawing.Color.Transparent;
            this.markSelectedButton.EnableOnForm = false;
            resources.ApplyResources(this.markSelectedButton, "hfiZqkEIGFb");
            this.markSelectedButton.Name = "hfiZqkEIGFb";
            this.markSelectedButton.UseVisualStyleBackColor = true;
            this.markSelectedButton.VisibleOnForm = false;
            this.markSelectedButton.Click += new System.EventHandler(this.createButton__Click);
            this.markSelectedButton.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.markSelectedButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.BackColor = System.Drawing.Color.Transparent;
            this.removeSelectedButton.CustomBackColor = System.Drawing.Color.Transparent;
            this.removeSelectedButton.EnableOnForm = false;
            resources.ApplyResources(this.removeSelectedButton, "dHNZq9DOZW3");
            this.removeSelectedButton.Name = "dHNZq9DOZW3";
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.VisibleOnForm = false;
            this.removeSelectedButton.Click += new System.EventHandler(this.exportButton__Click);
            this.removeSelectedButton.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.removeSelectedButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.BackColor = System.Drawing.Color.Transparent;
            this.detailsTabPage.Controls.Add(this.starPictureBox);
            this.detailsTabPage.Controls.Add(this.titleLabel);
            resources.ApplyResources(this.detailsTabPage, "CCWZqJT6W26");
            this.detailsTabPage.Name = "CCWZqJT6W26";
            // 
            // starPictureBox
            // 
            resources.ApplyResources(this.starPictureBox, "YWXZqXD4XhF");
            this.starPictureBox.Name = "YWXZqXD4XhF";
            this.starPictureBox.TabStop = false;
            this.starPictureBox.Click += new System.EventHandler(this.StarPictureBox__Click);
            this.starPictureBox.MouseLeave += new System.EventHandler(this.StarPictureBox__MouseLeave);
            this.starPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StarPictureBox__MouseMove);
            this.starPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StarPictureBox__MouseUp);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "gncZRNWhaZd");
            this.titleLabel.AutoEllipsis = true;
            this.titleLabel.EnableOnForm = false;
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(115)))), ((int)(((byte)(70)))));
            this.titleLabel.Name = "gncZRNWhaZd";
            this.titleLabel.VisibleOnForm = false;
            // 
            // TestLibraryPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.stackPanel);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.backLinkLabel);
            this.Controls.Add(this.collapseAllLinkLabel);
            this.Controls.Add(this.expandAllLinkLabel);
            this.DoubleBuffered = true;
            this.Name = "TestLibraryPane";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TestLibraryPane_KeyPress);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TestLibraryPane_PreviewKeyDown);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.stackPanel.ResumeLayout(false);
            this.searchTabPage.ResumeLayout(false);
            this.searchTabPage.PerformLayout();
            this.categoryTabPage.ResumeLayout(false);
            this.categoryTabPage.PerformLayout();
            this.selectionTabPage.ResumeLayout(false);
            this.detailsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.starPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
