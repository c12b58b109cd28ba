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
        /// <summary>
        /// Opens the search-settings dialog and, only when it closes with OK, reruns the search
        /// through the search button's handler, so a cancelled dialog leaves the current results
        /// untouched.
        /// </summary>
        private void searchPicture__Click(object sender, EventArgs e)
        {
            TestPaneSearchSettingForm testPaneSearchSettingForm = new TestPaneSearchSettingForm();
            testPaneSearchSettingForm
            .Init(BaseForm.model_, false, true, null);
            if (testPaneSearchSettingForm.ShowDialog() == DialogResult.OK)
            {
                // Null sender and args are passed, so searchButton__Click must not rely on either.
                searchButton__Click(null, null);
            }
        }

        private void MouseLeave_event(object sender, EventArgs e)
        {
            // Cursor.Current only lasts until the next mouse message, so the hand cursor is set
            // again on every MouseMove rather than once on enter.
            Cursor.Current = Cursors.Arrow;
        }

        private void MouseMove_event(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The topic file name is resolved through Utils.GetHelpTopic before it is handed to
            // the help factory.
            string topicName = "Test_Library.htm";
            BaseForm.model_.HelpFactory
            .SetTopic(Utils.GetHelpTopic(topicName), null);
        }

        private void testPanelList1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void testPanelList1_KeyDown(object sender, KeyEventArgs e)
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

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void searchPicturBox__Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Enter(object sender, EventArgs e)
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
            // djPZqlmIqOT is the components container that owns the tooltip; disposing it releases
            // the tooltip before the base class disposes the child controls.
            if (disposing && (djPZqlmIqOT != null))
            {
                djPZqlmIqOT.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.djPZqlmIqOT = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestLibraryPane));
            this.DueZqPVV0jG = new System.Windows.Forms.LinkLabel();
            this.uRQZqCLp5YO = new System.Windows.Forms.LinkLabel();
            this.z7mZqf48QIf = new System.Windows.Forms.LinkLabel();
            this.GylZqefiL7r = new System.Windows.Forms.LinkLabel();
            this.tuJZqjbVrwy = new System.Windows.Forms.LinkLabel();
            this.GJHZqQWDODm = new System.Windows.Forms.LinkLabel();
            this.zq3Zqz9uQyg = new System.Windows.Forms.FlowLayoutPanel();
            this.N8vZR2uW6U8 = new System.Windows.Forms.PictureBox();
            this.dPRZRhGRSOl = new System.Windows.Forms.ToolTip(this.djPZqlmIqOT);
            this.vy1ZqbFMGS3 = new PanelList();
            this.qWOZq5DokBa = new TeamMateVSTO.Model.StackPanel();
            this.mupZqD8tsj5 = new System.Windows.Forms.TabPage();
            this.UeUZqOQHKtS = new OwnTextBox();
            this.qtGZqMwp8XA = new OwnLabel();
            this.P5RZRodDVRx = new System.Windows.Forms.Button();
            this.rXwZR3Y0RwP = new System.Windows.Forms.Button();
            this.AKNZqgvMykX = new System.Windows.Forms.TabPage();
            this.ltlZqd0hhrA = new OwnComboBox();
            this.fIjZRZqgyR0 = new OwnLabel();
            this.BkfZqUaqNcZ = new System.Windows.Forms.TabPage();
            this.JvlZqiJcD6N = new OwnButton();
            this.hfiZqkEIGFb = new OwnButton();
            this.dHNZq9DOZW3 = new OwnButton();
            this.CCWZqJT6W26 = new System.Windows.Forms.TabPage();
            this.YWXZqXD4XhF = new System.Windows.Forms.PictureBox();
            this.gncZRNWhaZd = new OwnLabel();
            this.zq3Zqz9uQyg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.N8vZR2uW6U8)).BeginInit();
            this.qWOZq5DokBa.SuspendLayout();
            this.mupZqD8tsj5.SuspendLayout();
            this.AKNZqgvMykX.SuspendLayout();
            this.BkfZqUaqNcZ.SuspendLayout();
            this.CCWZqJT6W26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YWXZqXD4XhF)).BeginInit();
            this.SuspendLayout();
            // 
            // DueZqPVV0jG
            // 
            resources.ApplyResources(this.DueZqPVV0jG, "DueZqPVV0jG");
            this.DueZqPVV0jG.ForeColor = System.Drawing.SystemColors.Window;
            this.DueZqPVV0jG.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DueZqPVV0jG.LinkColor = System.Drawing.SystemColors.ControlDark;
            this.DueZqPVV0jG.Name = "DueZqPVV0jG";
            this.DueZqPVV0jG.TabStop = true;
            this.DueZqPVV0jG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SearchLinkLabel__LinkClicked);
            // 
            // uRQZqCLp5YO
            // 
            resources.ApplyResources(this.uRQZqCLp5YO, "uRQZqCLp5YO");
            this.uRQZqCLp5YO.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.uRQZqCLp5YO.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.uRQZqCLp5YO.LinkColor = System.Drawing.SystemColors.ControlDark;
            this.uRQZqCLp5YO.Name = "uRQZqCLp5YO";
            this.uRQZqCLp5YO.TabStop = true;
            this.uRQZqCLp5YO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BrowseLinkLabel__LinkClicked);
            // 
            // z7mZqf48QIf
            // 
            resources.ApplyResources(this.z7mZqf48QIf, "z7mZqf48QIf");
            this.z7mZqf48QIf.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.z7mZqf48QIf.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.z7mZqf48QIf.LinkColor = System.Drawing.SystemColors.ControlLight;
            this.z7mZqf48QIf.Name = "z7mZqf48QIf";
            this.z7mZqf48QIf.TabStop = true;
            this.z7mZqf48QIf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AuditLinkLabel__LinkClicked);
            this.z7mZqf48QIf.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AuditLinkLabel__MouseDoubleClick);
            // 
            // GylZqefiL7r
            // 
            resources.ApplyResources(this.GylZqefiL7r, "GylZqefiL7r");
            this.GylZqefiL7r.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.GylZqefiL7r.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.GylZqefiL7r.LinkColor = System.Drawing.SystemColors.ControlText;
            this.GylZqefiL7r.Name = "GylZqefiL7r";
            this.GylZqefiL7r.TabStop = true;
            this.GylZqefiL7r.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.expandAllLabel__LinkClicked);
            // 
            // tuJZqjbVrwy
            // 
            resources.ApplyResources(this.tuJZqjbVrwy, "tuJZqjbVrwy");
            this.tuJZqjbVrwy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.tuJZqjbVrwy.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tuJZqjbVrwy.LinkColor = System.Drawing.SystemColors.ControlText;
            this.tuJZqjbVrwy.Name = "tuJZqjbVrwy";
            this.tuJZqjbVrwy.TabStop = true;
            this.tuJZqjbVrwy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // GJHZqQWDODm
            // 
            resources.ApplyResources(this.GJHZqQWDODm, "GJHZqQWDODm");
            this.GJHZqQWDODm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.GJHZqQWDODm.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.GJHZqQWDODm.LinkColor = System.Drawing.SystemColors.ControlText;
            this.GJHZqQWDODm.Name = "GJHZqQWDODm";
            this.GJHZqQWDODm.TabStop = true;
            this.GJHZqQWDODm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.backLabel__LinkClicked);
            // 
            // zq3Zqz9uQyg
            // 
            resources.ApplyResources(this.zq3Zqz9uQyg, "zq3Zqz9uQyg");
            this.zq3Zqz9uQyg.Controls.Add(this.DueZqPVV0jG);
            this.zq3Zqz9uQyg.Controls.Add(this.uRQZqCLp5YO);
            this.zq3Zqz9uQyg.Controls.Add(this.z7mZqf48QIf);
            this.zq3Zqz9uQyg.Name = "zq3Zqz9uQyg";
            // 
            // N8vZR2uW6U8
            // 
            resources.ApplyResources(this.N8vZR2uW6U8, "N8vZR2uW6U8");
            this.N8vZR2uW6U8.Cursor = System.Windows.Forms.Cursors.Help;
            this.N8vZR2uW6U8.Name = "N8vZR2uW6U8";
            this.N8vZR2uW6U8.TabStop = false;
            this.N8vZR2uW6U8.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // vy1ZqbFMGS3
            // 
            resources.ApplyResources(this.vy1ZqbFMGS3, "vy1ZqbFMGS3");
            this.vy1ZqbFMGS3.BackColor = System.Drawing.SystemColors.Window;
            this.vy1ZqbFMGS3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.vy1ZqbFMGS3.Name = "vy1ZqbFMGS3";
            this.vy1ZqbFMGS3.TabIndexChanged += new System.EventHandler(this.testPanelList1_TabIndexChanged);
            this.vy1ZqbFMGS3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testPanelList1_KeyDown);
            // 
            // qWOZq5DokBa
            // 
            resources.ApplyResources(this.qWOZq5DokBa, "qWOZq5DokBa");
            this.qWOZq5DokBa.Controls.Add(this.mupZqD8tsj5);
            this.qWOZq5DokBa.Controls.Add(this.AKNZqgvMykX);
            this.qWOZq5DokBa.Controls.Add(this.BkfZqUaqNcZ);
            this.qWOZq5DokBa.Controls.Add(this.CCWZqJT6W26);
            this.qWOZq5DokBa.Name = "qWOZq5DokBa";
            this.qWOZq5DokBa.SelectedIndex = 0;
            this.qWOZq5DokBa.SelectedIndexChanged += new System.EventHandler(this.stackPanel__SelectedIndexChanged);
            // 
            // mupZqD8tsj5
            // 
            this.mupZqD8tsj5.BackColor = System.Drawing.Color.Transparent;
            this.mupZqD8tsj5.Controls.Add(this.UeUZqOQHKtS);
            this.mupZqD8tsj5.Controls.Add(this.qtGZqMwp8XA);
            this.mupZqD8tsj5.Controls.Add(this.P5RZRodDVRx);
            this.mupZqD8tsj5.Controls.Add(this.rXwZR3Y0RwP);
            resources.ApplyResources(this.mupZqD8tsj5, "mupZqD8tsj5");
            this.mupZqD8tsj5.Name = "mupZqD8tsj5";
            this.mupZqD8tsj5.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // UeUZqOQHKtS
            // 
            resources.ApplyResources(this.UeUZqOQHKtS, "UeUZqOQHKtS");
            this.UeUZqOQHKtS.EnableOnForm = true;
            this.UeUZqOQHKtS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.UeUZqOQHKtS.Name = "UeUZqOQHKtS";
            this.UeUZqOQHKtS.Type = TeamMateVSTO.Model.DataType.Text;
            this.UeUZqOQHKtS.UseErrorProvider = true;
            this.UeUZqOQHKtS.VisibleOnForm = true;
            // 
            // qtGZqMwp8XA
            // 
            resources.ApplyResources(this.qtGZqMwp8XA, "qtGZqMwp8XA");
            this.qtGZqMwp8XA.EnableOnForm = false;
            this.qtGZqMwp8XA.Name = "qtGZqMwp8XA";
            this.qtGZqMwp8XA.VisibleOnForm = false;
            // 
            // P5RZRodDVRx
            // 
            resources.ApplyResources(this.P5RZRodDVRx, "P5RZRodDVRx");
            this.P5RZRodDVRx.FlatAppearance.BorderSize = 0;
            this.P5RZRodDVRx.Image = global::TeamMateVSTO.Resources.Settings2013;
            this.P5RZRodDVRx.Name = "P5RZRodDVRx";
            this.P5RZRodDVRx.UseVisualStyleBackColor = false;
            this.P5RZRodDVRx.Click += new System.EventHandler(this.searchPicture__Click);
            this.P5RZRodDVRx.Enter += new System.EventHandler(this.button1_Enter);
            this.P5RZRodDVRx.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.P5RZRodDVRx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // rXwZR3Y0RwP
            // 
            resources.ApplyResources(this.rXwZR3Y0RwP, "rXwZR3Y0RwP");
            this.rXwZR3Y0RwP.FlatAppearance.BorderSize = 0;
            this.rXwZR3Y0RwP.Image = global::TeamMateVSTO.Resources.SearchGo;
            this.rXwZR3Y0RwP.Name = "rXwZR3Y0RwP";
            this.rXwZR3Y0RwP.UseVisualStyleBackColor = false;
            this.rXwZR3Y0RwP.Click += new System.EventHandler(this.searchButton__Click);
            this.rXwZR3Y0RwP.Enter += new System.EventHandler(this.button1_Enter);
            this.rXwZR3Y0RwP.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.rXwZR3Y0RwP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // AKNZqgvMykX
            // 
            this.AKNZqgvMykX.BackColor = System.Drawing.Color.Transparent;
            this.AKNZqgvMykX.Controls.Add(this.ltlZqd0hhrA);
            this.AKNZqgvMykX.Controls.Add(this.fIjZRZqgyR0);
            resources.ApplyResources(this.AKNZqgvMykX, "AKNZqgvMykX");
            this.AKNZqgvMykX.Name = "AKNZqgvMykX";
            // 
            // ltlZqd0hhrA
            // 
            resources.ApplyResources(this.ltlZqd0hhrA, "ltlZqd0hhrA");
            this.ltlZqd0hhrA.CheckEnableStatus = true;
            this.ltlZqd0hhrA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ltlZqd0hhrA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ltlZqd0hhrA.EnableOnForm = true;
            this.ltlZqd0hhrA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ltlZqd0hhrA.FormattingEnabled = true;
            this.ltlZqd0hhrA.Name = "ltlZqd0hhrA";
            this.ltlZqd0hhrA.NeedApplyFilter = false;
            this.ltlZqd0hhrA.VisibleOnForm = true;
            this.ltlZqd0hhrA.SelectedIndexChanged += new System.EventHandler(this.categoryComboBox__SelectedIndexChanged);
            // 
            // fIjZRZqgyR0
            // 
            resources.ApplyResources(this.fIjZRZqgyR0, "fIjZRZqgyR0");
            this.fIjZRZqgyR0.EnableOnForm = false;
            this.fIjZRZqgyR0.Name = "fIjZRZqgyR0";
            this.fIjZRZqgyR0.VisibleOnForm = false;
            // 
            // BkfZqUaqNcZ
            // 
            this.BkfZqUaqNcZ.BackColor = System.Drawing.Color.Transparent;
            this.BkfZqUaqNcZ.Controls.Add(this.JvlZqiJcD6N);
            this.BkfZqUaqNcZ.Controls.Add(this.hfiZqkEIGFb);
            this.BkfZqUaqNcZ.Controls.Add(this.dHNZq9DOZW3);
            resources.ApplyResources(this.BkfZqUaqNcZ, "BkfZqUaqNcZ");
            this.BkfZqUaqNcZ.Name = "BkfZqUaqNcZ";
            // 
            // JvlZqiJcD6N
            // 
            this.JvlZqiJcD6N.BackColor = System.Drawing.Color.Transparent;
            this.JvlZqiJcD6N.CustomBackColor = System.Drawing.Color.Transparent;
            this.JvlZqiJcD6N.EnableOnForm = false;
            resources.ApplyResources(this.JvlZqiJcD6N, "JvlZqiJcD6N");
            this.JvlZqiJcD6N.Name = "JvlZqiJcD6N";
            this.JvlZqiJcD6N.UseVisualStyleBackColor = true;
            this.JvlZqiJcD6N.VisibleOnForm = false;
            this.JvlZqiJcD6N.Click += new System.EventHandler(this.DataReqButton__Click);
            this.JvlZqiJcD6N.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.JvlZqiJcD6N.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // hfiZqkEIGFb
            // 
            this.hfiZqkEIGFb.BackColor = System.Drawing.Color.Transparent;
            this.hfiZqkEIGFb.CustomBackColor = System.Drawing.Color.Transparent;
            this.hfiZqkEIGFb.EnableOnForm = false;
            resources.ApplyResources(this.hfiZqkEIGFb, "hfiZqkEIGFb");
            this.hfiZqkEIGFb.Name = "hfiZqkEIGFb";
            this.hfiZqkEIGFb.UseVisualStyleBackColor = true;
            this.hfiZqkEIGFb.VisibleOnForm = false;
            this.hfiZqkEIGFb.Click += new System.EventHandler(this.createButton__Click);
            this.hfiZqkEIGFb.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.hfiZqkEIGFb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // dHNZq9DOZW3
            // 
            this.dHNZq9DOZW3.BackColor = System.Drawing.Color.Transparent;
            this.dHNZq9DOZW3.CustomBackColor = System.Drawing.Color.Transparent;
            this.dHNZq9DOZW3.EnableOnForm = false;
            resources.ApplyResources(this.dHNZq9DOZW3, "dHNZq9DOZW3");
            this.dHNZq9DOZW3.Name = "dHNZq9DOZW3";
            this.dHNZq9DOZW3.UseVisualStyleBackColor = true;
            this.dHNZq9DOZW3.VisibleOnForm = false;
            this.dHNZq9DOZW3.Click += new System.EventHandler(this.exportButton__Click);
            this.dHNZq9DOZW3.MouseLeave += new System.EventHandler(this.MouseLeave_event);
            this.dHNZq9DOZW3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove_event);
            // 
            // CCWZqJT6W26
            // 
            this.CCWZqJT6W26.BackColor = System.Drawing.Color.Transparent;
            this.CCWZqJT6W26.Controls.Add(this.YWXZqXD4XhF);
            this.CCWZqJT6W26.Controls.Add(this.gncZRNWhaZd);
            resources.ApplyResources(this.CCWZqJT6W26, "CCWZqJT6W26");
            this.CCWZqJT6W26.Name = "CCWZqJT6W26";
            // 
            // YWXZqXD4XhF
            // 
            resources.ApplyResources(this.YWXZqXD4XhF, "YWXZqXD4XhF");
            this.YWXZqXD4XhF.Name = "YWXZqXD4XhF";
            this.YWXZqXD4XhF.TabStop = false;
            this.YWXZqXD4XhF.Click += new System.EventHandler(this.StarPictureBox__Click);
            this.YWXZqXD4XhF.MouseLeave += new System.EventHandler(this.StarPictureBox__MouseLeave);
            this.YWXZqXD4XhF.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StarPictureBox__MouseMove);
            this.YWXZqXD4XhF.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StarPictureBox__MouseUp);
            // 
            // gncZRNWhaZd
            // 
            resources.ApplyResources(this.gncZRNWhaZd, "gncZRNWhaZd");
            this.gncZRNWhaZd.AutoEllipsis = true;
            this.gncZRNWhaZd.EnableOnForm = false;
            this.gncZRNWhaZd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(115)))), ((int)(((byte)(70)))));
            this.gncZRNWhaZd.Name = "gncZRNWhaZd";
            this.gncZRNWhaZd.VisibleOnForm = false;
            // 
            // TestLibraryPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zq3Zqz9uQyg);
            this.Controls.Add(this.vy1ZqbFMGS3);
            this.Controls.Add(this.qWOZq5DokBa);
            this.Controls.Add(this.N8vZR2uW6U8);
            this.Controls.Add(this.GJHZqQWDODm);
            this.Controls.Add(this.tuJZqjbVrwy);
            this.Controls.Add(this.GylZqefiL7r);
            this.DoubleBuffered = true;
            this.Name = "TestLibraryPane";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TestLibraryPane_KeyPress);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TestLibraryPane_PreviewKeyDown);
            this.zq3Zqz9uQyg.ResumeLayout(false);
            this.zq3Zqz9uQyg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.N8vZR2uW6U8)).EndInit();
            this.qWOZq5DokBa.ResumeLayout(false);
            this.mupZqD8tsj5.ResumeLayout(false);
            this.mupZqD8tsj5.PerformLayout();
            this.AKNZqgvMykX.ResumeLayout(false);
            this.AKNZqgvMykX.PerformLayout();
            this.BkfZqUaqNcZ.ResumeLayout(false);
            this.CCWZqJT6W26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YWXZqXD4XhF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
