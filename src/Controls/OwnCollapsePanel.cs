using System;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Section of a pane with a title bar (TitlePanel) that folds the section to its title and
    /// opens it again. Expanded, the panel is as tall as its visible controls need.
    /// </summary>
    public class OwnCollapsePanel : System.Windows.Forms.Panel
    {
        private const int TitleHeight = 22;
        internal readonly TitlePanel titlePanel;
        internal PictureBox pictureHelpBox;
        private bool expanded = true;
        private bool enableHelpButton;
        private string textPane = string.Empty;

        public event EventHandler ClickHelpButton;

        public OwnCollapsePanel()
        {
            titlePanel = new TitlePanel(this);
            titlePanel.Dock = DockStyle.Top;
            titlePanel.Height = Utils.DPIScaling(TitleHeight);
            Controls.Add(titlePanel);
        }

        public bool Expanded
        {
            get { return expanded; }
            set { Expand(value); }
        }

        /// <summary>
        /// The title shown in the title bar.
        /// </summary>
        public string TextPane
        {
            get { return textPane; }
            set
            {
                textPane = value;
                titlePanel.Invalidate();
            }
        }

        /// <summary>
        /// Shows a help picture at the right end of the title bar; a click on it raises
        /// ClickHelpButton.
        /// </summary>
        public bool EnableHelpButton
        {
            get { return enableHelpButton; }
            set
            {
                enableHelpButton = value;
                if (value && pictureHelpBox == null)
                {
                    pictureHelpBox = new PictureBox();
                    pictureHelpBox.Size = new Size(titlePanel.Height, titlePanel.Height);
                    pictureHelpBox.Dock = DockStyle.Right;
                    pictureHelpBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    pictureHelpBox.Cursor = Cursors.Hand;
                    pictureHelpBox.Click += (sender, e) =>
                    {
                        if (ClickHelpButton != null)
                            ClickHelpButton(this, e);
                    };
                    titlePanel.Controls.Add(pictureHelpBox);
                }
                if (pictureHelpBox != null)
                    pictureHelpBox.Visible = value;
            }
        }

        public void Expand(bool expand)
        {
            expanded = expand;
            foreach (Control control in Controls)
            {
                if (control != titlePanel)
                    control.Visible = expand;
            }
            UpdateSize();
            titlePanel.Invalidate();
        }

        /// <summary>
        /// Fits the height to the title alone when folded, or to the lowest visible control when
        /// open.
        /// </summary>
        public void UpdateSize()
        {
            int height = titlePanel.Height;
            if (expanded)
            {
                foreach (Control control in Controls)
                {
                    if (control != titlePanel && control.Visible)
                        height = Math.Max(height, control.Bottom + control.Margin.Bottom);
                }
            }
            Height = height + Padding.Bottom;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != titlePanel)
                e.Control.Visible = expanded;
        }
    }
}
