/*
 * Shows one entry of a test list as a row. The header holds a title, an owner icon, a star button
 * and a run button, and below it the detail box shows the item's HTML description. The row follows
 * its item through PropertyChanged, routing Star and User changes to the image updaters and
 * Collapse changes out through ClickCollapse. Clicks and keys either toggle the item's Collapse
 * and Star values or raise ClickDetail, ClickStar and ClickTest for the owner to handle. OnLoad
 * places the header controls once, ReSize re-lays the row on every resize, and GetPreferredHeight
 * reports the height needed for the current collapse state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Web;

using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Controls.Panel
{
    public class TaskPanel : UserControl
    {
        /// <summary>
        /// Unscaled height of a collapsed row before padding. It is shared by every TaskPanel, set
        /// to 19 by the static constructor and DPI-scaled in GetPreferredHeight.
        /// </summary>
        public static int heightPanelHeader;
        public static int heightPanelDetail;

        /// <summary>
        /// The entry this row shows, fixed at construction; OnLoad, UpdateStar, UpdateUser and the
        /// click handlers all read or flip its properties.
        /// </summary>
        private readonly TestLibraryItem item;

        /// <summary>
        /// Raised with the item, not this panel, as sender when the detail text is clicked, Right
        /// is pressed on the header, or Space is pressed on the detail panel.
        /// </summary>
        public EventHandler ClickDetail;
        /// <summary>
        /// Raised with this panel as sender whenever the item's Collapse changes, whether it was
        /// toggled here or elsewhere; resizing the row is left to its handlers.
        /// </summary>
        public EventHandler ClickCollapse;
        /// <summary>
        /// Raised after the star button has flipped the item's Star value.
        /// </summary>
        public EventHandler ClickStar;
        /// <summary>
        /// Raised by a run button click; the panel itself does nothing else on that click.
        /// </summary>
        public EventHandler ClickTest;

        #region Designer

        private ToolTip toolTip_;
        private IContainer components;

        private SelectablePanel pnlHeader_;
        private OwnLabel titleLabel_;

        private SelectablePanel pnlDetail_;
        private PictureBox pictureBoxHuman_;

        public OwnHtmlTextBox DetailLabel_;

        private OwnNoFocusCueButton starButton_;
        private OwnNoFocusCueButton runTestButton_;

        #endregion

        #region Solution Panel (Treeview)

        /// <summary>
        /// True while the mouse is over the row, its header, its icon or its star button.
        /// DetailLabel__MouseMove sets it, DetailLabel__MouseLeave clears it, and UpdateStar reads
        /// it to choose hover images.
        /// </summary>
        private bool mouseOverOnText_ = false;

        #endregion

        public TestLibraryItem TestLibraryItem
        {
            get
            {
                return item;
            }
        }

        /// <summary>
        /// The item must be non-null: it is subscribed to at once, and OnLoad later reads its Title
        /// and Details.Description.
        /// </summary>
        public TaskPanel(TestLibraryItem item, ToolTip toolTip)
        {
            this.item = item;
            toolTip_ = toolTip;
            InitializeComponent();
            // Star, Collapse and User changes of the item redraw this row.
            item.PropertyChanged += ItemOnPropertyChanged;
        }

        #region UserControl Overrides

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetPreferredHeight()
        {
            // A collapsed row is the scaled header height only. An expanded row is the larger of
            // the detail text's measured and preferred heights, plus the header panel and one
            // scaled pixel.
            int height = 0;
            Size previewSize = new Size();
            int textWidth;

            if (item.Collapse)
            {
                height = Utils.DPIScaling(heightPanelHeader, this);
            }
            else
                try
                {
                    // The text may use the space from its left edge to the detail panel's right
                    // edge; a height of 0 lets the measured height follow the wrapped text.
                    textWidth = pnlDetail_.Width - DetailLabel_.Location.X;
                    previewSize = DetailLabel_.GetPreferredSize(new Size(textWidth, 0));
                    height = previewSize.Height;
                    height = Math.Max(height, DetailLabel_.PreferredHeight) + pnlHeader_.Height + Utils.DPIScaling(1, this);
                }
                catch (Exception e)
                {

                }

            // Six scaled pixels are added in both states, so if scaling leaves values unchanged a
            // collapsed row is 19 + 6 = 25. If measuring throws, height stays 0 and only this
            // padding is returned.
            return height + Utils.DPIScaling(6, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // The focused row and its detail box take the control color; OnLeave puts both back to
            // the window color.
            this.BackColor = SystemColors.Control;
            DetailLabel_.BackColor = SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.BackColor = SystemColors.Window;
            DetailLabel_.BackColor = SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            int buttonY = 0;
            float dpiX;

            DetailLabel_.ForeColor = OwnColors.GreyType1;
            titleLabel_.ForeColor = OwnColors.GreyType1;

            titleLabel_.Text = item.Title;
            pnlHeader_.AccessibleDescription = item.Title;

            pnlDetail_.AccessibleDescription = item.Details.Description;
            DetailLabel_.TextHtml = item.Details.Description;

            // Centres the buttons on the title line and lifts them one scaled pixel, clamped at 0.
            // With the designer sizes and unchanged scaling: 6 + 39/2 - 31/2 - 1 = 6 + 19 - 15 - 1
            // = 9.
            buttonY = titleLabel_.Location.Y + (titleLabel_.Height / 2) - (starButton_.Height / 2) - Utils.DPIScaling(1, null);
            buttonY = buttonY < 0 ? 0 : buttonY;

            // The icon sits at x 1, one scaled pixel lower than the buttons.
            pictureBoxHuman_.Location = new Point(1, buttonY + Utils.DPIScaling(1, null));

            starButton_.Location = new Point(starButton_.Location.X, buttonY);
            runTestButton_.Location = new Point(runTestButton_.Location.X, buttonY);

            // The detail box is scaled by screen DPI over 96, so 144 DPI scales it by 1.5.
            dpiX = DetailLabel_.CreateGraphics().DpiX;
            DetailLabel_.WordWrap = true;
            DetailLabel_.Scale(new SizeF(dpiX / 96, dpiX / 96));
            // The text starts 2 pixels right of the title and reaches the star button's right
            // edge; ReSize later replaces this size with the measured one.
            DetailLabel_.Location = new Point(titleLabel_.Location.X + 2, DetailLabel_.Location.Y);
            DetailLabel_.Width = starButton_.Location.X + starButton_.Width - DetailLabel_.Location.X;
        }

        #endregion

        #region Callbacks

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StarPictureBoxOnPaint(object sender, PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ItemOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Property names are compared as exact strings; any other name is ignored.
            if (propertyChangedEventArgs.PropertyName == "Star")
            {
                UpdateStar();
            }
            if (propertyChangedEventArgs.PropertyName == "Collapse")
            {
                if (ClickCollapse != null)
                {
                    ClickCollapse(this, null);
                }
            }
            if (propertyChangedEventArgs.PropertyName == "User")
            {
                UpdateUser();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStar()
        {
            // There are four outcomes. An unstarred row shows no image, or the hover star while
            // the mouse is over it. A starred row in audit mode shows the trash image on hover and
            // nothing otherwise. A starred row outside audit mode shows the filled star.
            PaneListView.TestPanelList Parent;

            // The default accessible name is set first and replaced only for starred rows in audit
            // mode.
            starButton_.AccessibleName = MessagesRes.TaskPanel_Include_in_Audit_Program;

            // mouseOverOnText_ keeps the button image while the user's mouse is over the panel
            if (item.Star == StarEnum.NotStarred && mouseOverOnText_ == false)
            {
                starButton_.BackgroundImage = null;
                return;
            }

            // Without a parent, hover and starred rows keep whatever image they already had.
            if (this.Parent == null)
                return;

            if (item.Star == StarEnum.NotStarred)
            {
                starButton_.BackgroundImage = Resources.StarHover;
                return;
            }

            // The grandparent must be a TestPanelList, or this cast throws.
            Parent = (PaneListView.TestPanelList)this.Parent.Parent;
            if (Parent.AuditMode == true)
            {
                starButton_.AccessibleName = MessagesRes.TaskPanel_Remove_from_Audit_Program;
                if (mouseOverOnText_ == false)
                {
                    starButton_.BackgroundImage = null;
                }
                else
                {
                    starButton_.BackgroundImage = Resources.Trash;
                }
            }
            else
            {
                starButton_.BackgroundImage = Resources.StarOn;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateUser()
        {
            String path;
            Image Image1_;

            if (this.Parent == null)
                return;

            // User takes precedence over Company; with neither value set to 1, the default icon is
            // shown.
            if (item.User == 1)
            {
                pictureBoxHuman_.Image = Resources.head;
            }
            else if (item.Company == 1)
            {
                // The company icon path depends on the UI culture in the shared settings.
                path = Utils.GetCulturePath(BaseForm.model_.Settings.UICulture, Utils.CompanyIcon);
                if (File.Exists(path))
                {

                    Image1_ = Image.FromFile(path);
                    // Only icons of at most 16x16 are shown from the file; larger ones fall back
                    // to the built-in office icon. The image loaded for this check is disposed
                    // right after it, so the file handle is released.
                    if (Image1_.Width <= 16 && Image1_.Height <= 16)
                    {
                        pictureBoxHuman_.ImageLocation = path;
                    }
                    else
                    {
                        pictureBoxHuman_.Image = Resources.Office;
                    }
                    Image1_.Dispose();
                }                
                else
                {
                    pictureBoxHuman_.Image = Resources.Office;
                }
            }
            else
            {
                pictureBoxHuman_.Image = Resources.main16x16;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pictureBoxExpandCollapse_Click(object sender, EventArgs e)
        {
            // Taking focus first gives the row its OnEnter shading; the toggle then reaches
            // ClickCollapse through ItemOnPropertyChanged.
            Focus();
            item.Collapse = !item.Collapse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void starButton__Click(object sender, EventArgs e)
        {
            // Any positive Star value becomes 0, and 0 becomes 1.
            item.Star = item.Star > 0 ? 0 : 1;

            if (ClickStar != null)
            {
                ClickStar(this, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runTestButton__Click(object sender, EventArgs e)
        {
            if (ClickTest != null)
            {
                ClickTest(this, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            // Only the star image is removed; the item's Star value is left as it is.
            starButton_.BackgroundImage = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdatePicture()
        {
            PaneListView.TestPanelList Parent;

            if (this.Parent == null)
                return;

            Parent = (PaneListView.TestPanelList)this.Parent.Parent;
            // The star is redrawn only when it has no image or the list is in audit mode. The
            // owner icon is refreshed whenever the row has a parent.
            if (starButton_.BackgroundImage == null || Parent.AuditMode == true)
                UpdateStar();

            UpdateUser();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailLabel__Click(object sender, EventArgs e)
        {
            if (ClickDetail != null)
            {
                // Unlike the other events, the sender here is the item rather than the panel.
                ClickDetail(this.item, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            // Messages with code 0x84 are answered with -1 and skip the base handling; all other
            // messages go to the base.
            if (m.Msg == 0x84)
            {
                m.Result = new IntPtr(-1);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailLabel__MouseMove(object sender, MouseEventArgs e)
        {
            // The header, the icon, the star button and the control itself share this handler, so
            // hovering any of them counts as hovering the row.
            mouseOverOnText_ = true;

            UpdateStar();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailLabel__MouseLeave(object sender, EventArgs e)
        {
            mouseOverOnText_ = false;

            UpdateStar();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReSize()
        {
            int width = 0;
            Size previewSize;

            // Both panels follow the control's width. The detail box is measured at the remaining
            // width and gets that size, and its panel is 5 scaled pixels taller than the text.
            pnlDetail_.Width = this.Width;
            pnlHeader_.Width = this.Width;

            width = pnlDetail_.Width - DetailLabel_.Location.X;

            previewSize = DetailLabel_.GetPreferredSize(new Size(width, 0));

            pnlDetail_.Height = previewSize.Height + Utils.DPIScaling(5, this);

            DetailLabel_.Size = previewSize;

            // With unchanged scaling and designer sizes, the title width is 712 - 32 - 33 - 33 - 7
            // = 607.
            titleLabel_.Width = this.Width - pictureBoxHuman_.Width - runTestButton_.Width - starButton_.Width - Utils.DPIScaling(7, this);

            // The buttons are pinned to the right edge: the run button flush right and the star just left
            // of it with a 4-pixel gap.
            starButton_.Location = new Point(this.Width - runTestButton_.Width - starButton_.Width - 4, starButton_.Location.Y);
            runTestButton_.Location = new Point(this.Width - runTestButton_.Width, runTestButton_.Location.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnResize(EventArgs e)
        {
            // Every resize re-runs the full row layout.
            ReSize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runTestButton__MouseLeave(object sender, EventArgs e)
        {
            // The cursor changes over the run button only when the item's details have a
            // CustomModule.
            if (item.Details.CustomModule != null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runTestButton__MouseMove(object sender, MouseEventArgs e)
        {
            if (item.Details.CustomModule != null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TaskPanel_KeyDown(object sender, KeyEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailLabel__KeyDown(object sender, KeyEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailLabel__KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void headerButtons_Enter(object sender, EventArgs e)
        {
            starButton_.Refresh();
            runTestButton_.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void headerButtons_Leave(object sender, EventArgs e)
        {
            starButton_.Refresh();
            runTestButton_.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void starButton__Paint(object sender, PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runTestButton__Paint(object sender, PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnlHeader_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // In the header, Right opens the details and Space toggles collapse; other keys do
            // nothing here.
            if (e.KeyCode == Keys.Right)
            {
                if (ClickDetail != null)
                {
                    ClickDetail(this.item, null);
                }
            }
            else if (e.KeyCode == Keys.Space)
            {
                item.Collapse = !item.Collapse;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnlDetail_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // In the detail panel, only Space opens the details.
            if (e.KeyCode == Keys.Space)
            {
                if (ClickDetail != null)
                {
                    ClickDetail(this.item, null);
                }
            }
        }

        #endregion

        #region Dispose

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls go through
            // base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Layout stays suspended while the children are built. Positions are in designer pixels,
        /// rescaled by the font-based AutoScaleMode, and the mouse hover handlers are wired to the
        /// header, icon, star button, detail box and the control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            pnlDetail_ = new SelectablePanel();
            DetailLabel_ = new OwnHtmlTextBox();
            pnlHeader_ = new SelectablePanel();
            titleLabel_ = new OwnLabel();
            pictureBoxHuman_ = new PictureBox();
            starButton_ = new OwnNoFocusCueButton();
            runTestButton_ = new OwnNoFocusCueButton();
            pnlDetail_.SuspendLayout();
            pnlHeader_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxHuman_).BeginInit();
            SuspendLayout();
            // 
            // pnlDetail_
            // 
            pnlDetail_.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlDetail_.BackColor = System.Drawing.Color.Transparent;
            pnlDetail_.Controls.Add(DetailLabel_);
            pnlDetail_.Location = new Point(0, 44);
            pnlDetail_.Margin = new Padding(0);
            pnlDetail_.Name = "pnlDetail_";
            pnlDetail_.Size = new Size(712, 144);
            pnlDetail_.TabIndex = 1;
            pnlDetail_.TabStop = true;
            pnlDetail_.PreviewKeyDown += new PreviewKeyDownEventHandler(pnlDetail_PreviewKeyDown);
            // 
            // DetailLabel_
            // 
            DetailLabel_.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DetailLabel_.BackColor = SystemColors.Window;
            DetailLabel_.BorderStyle = BorderStyle.None;
            DetailLabel_.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailLabel_.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            DetailLabel_.Location = new Point(43, 3);
            DetailLabel_.Margin = new Padding(0);
            DetailLabel_.Name = "DetailLabel_";
            DetailLabel_.ReadOnly = true;
            DetailLabel_.ScrollBars = RichTextBoxScrollBars.None;
            DetailLabel_.Size = new Size(664, 132);
            DetailLabel_.TabIndex = 0;
            DetailLabel_.Text = "";
            DetailLabel_.TextHtml = null;
            DetailLabel_.ZoomFactor = 0.99F;
            DetailLabel_.Click += new EventHandler(DetailLabel__Click);
            DetailLabel_.KeyDown += new KeyEventHandler(DetailLabel__KeyDown);
            DetailLabel_.KeyPress += new KeyPressEventHandler(DetailLabel__KeyPress);
            DetailLabel_.MouseLeave += new EventHandler(DetailLabel__MouseLeave);
            DetailLabel_.MouseMove += new MouseEventHandler(DetailLabel__MouseMove);
            // 
            // pnlHeader_
            // 
            pnlHeader_.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlHeader_.BackColor = System.Drawing.Color.Transparent;
            pnlHeader_.Controls.Add(titleLabel_);
            pnlHeader_.Controls.Add(pictureBoxHuman_);
            pnlHeader_.Controls.Add(starButton_);
            pnlHeader_.Controls.Add(runTestButton_);
            pnlHeader_.Location = new Point(0, 0);
            pnlHeader_.Margin = new Padding(0);
            pnlHeader_.Name = "pnlHeader_";
            pnlHeader_.Size = new Size(712, 44);
            pnlHeader_.TabIndex = 0;
            pnlHeader_.TabStop = true;
            pnlHeader_.Click += new EventHandler(pictureBoxExpandCollapse_Click);
            pnlHeader_.MouseLeave += new EventHandler(DetailLabel__MouseLeave);
            pnlHeader_.MouseMove += new MouseEventHandler(DetailLabel__MouseMove);
            pnlHeader_.PreviewKeyDown += new PreviewKeyDownEventHandler(pnlHeader_PreviewKeyDown);
            // 
            // titleLabel_
            // 
            titleLabel_.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            titleLabel_.AutoEllipsis = true;
            titleLabel_.EnableOnForm = false;
            titleLabel_.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            titleLabel_.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            titleLabel_.Location = new Point(38, 6);
            titleLabel_.Margin = new Padding(7, 0, 7, 0);
            titleLabel_.Name = "label1_";
            titleLabel_.Size = new Size(568, 39);
            titleLabel_.TabIndex = 0;
            titleLabel_.Text = "";
            titleLabel_.VisibleOnForm = false;
            titleLabel_.Click += new EventHandler(pictureBoxExpandCollapse_Click);
            // 
            // pictureBoxHuman_
            // 
            pictureBoxHuman_.BackColor = System.Drawing.Color.Transparent;
            pictureBoxHuman_.Image = Resources.main16x16;
            pictureBoxHuman_.Location = new Point(2, 11);
            pictureBoxHuman_.Margin = new Padding(7, 6, 7, 6);
            pictureBoxHuman_.Name = "pictureBoxHuman_";
            pictureBoxHuman_.Size = new Size(32, 31);
            pictureBoxHuman_.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxHuman_.TabIndex = 4;
            pictureBoxHuman_.TabStop = false;
            pictureBoxHuman_.MouseLeave += new EventHandler(DetailLabel__MouseLeave);
            pictureBoxHuman_.MouseMove += new MouseEventHandler(DetailLabel__MouseMove);
            // 
            // starButton_
            // 
            starButton_.AccessibleName = "Include in Audit Program";
            starButton_.BackgroundImageLayout = ImageLayout.Stretch;
            starButton_.FlatAppearance.BorderSize = 0;
            starButton_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            starButton_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            starButton_.FlatStyle = FlatStyle.Flat;
            starButton_.Location = new Point(616, 11);
            starButton_.Margin = new Padding(7, 6, 7, 6);
            starButton_.Name = "starButton_";
            starButton_.Size = new Size(33, 31);
            starButton_.TabIndex = 7;
            starButton_.UseVisualStyleBackColor = false;
            starButton_.Click += new EventHandler(starButton__Click);
            starButton_.Enter += new EventHandler(headerButtons_Enter);
            starButton_.Leave += new EventHandler(headerButtons_Leave);
            starButton_.MouseLeave += new EventHandler(DetailLabel__MouseLeave);
            starButton_.MouseMove += new MouseEventHandler(DetailLabel__MouseMove);
            // 
            // runTestButton_
            // 
            runTestButton_.AccessibleName = "Clear";
            runTestButton_.BackgroundImageLayout = ImageLayout.Stretch;
            runTestButton_.Cursor = Cursors.Hand;
            runTestButton_.FlatAppearance.BorderSize = 0;
            runTestButton_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            runTestButton_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            runTestButton_.FlatStyle = FlatStyle.Flat;
            runTestButton_.Location = new Point(667, 11);
            runTestButton_.Margin = new Padding(7, 6, 7, 6);
            runTestButton_.Name = "button2";
            runTestButton_.Size = new Size(33, 31);
            runTestButton_.TabIndex = 8;
            runTestButton_.UseVisualStyleBackColor = false;
            runTestButton_.Click += new EventHandler(runTestButton__Click);
            runTestButton_.Enter += new EventHandler(headerButtons_Enter);
            runTestButton_.Leave += new EventHandler(headerButtons_Leave);
            // 
            // TaskPanel
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(pnlDetail_);
            this.Controls.Add(pnlHeader_);
            this.DoubleBuffered = true;
            this.Margin = new Padding(0);
            this.Name = "TaskPanel";
            this.Size = new Size(712, 194);
            this.KeyDown += new KeyEventHandler(TaskPanel_KeyDown);
            this.MouseLeave += new EventHandler(DetailLabel__MouseLeave);
            this.MouseMove += new MouseEventHandler(DetailLabel__MouseMove);
            pnlDetail_.ResumeLayout(false);
            pnlHeader_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxHuman_).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



        [MethodImpl(MethodImplOptions.NoInlining)]
        static TaskPanel()
        {
            // These are public static fields, so assigning them later changes the heights for
            // every TaskPanel.
            heightPanelHeader = 19;
            heightPanelDetail = 30;
        }
    }
}
