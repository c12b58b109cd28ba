using System;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// One section of a test's details in the test library pane: a title that collapses and
    /// expands the section when clicked, and the section's text (simple HTML) below it.
    /// </summary>
    public class DetailsPanel : UserControl
    {
        private readonly OwnLabel titleLabel_;
        private readonly OwnHtmlTextBox detailsTextBox_;
        private bool collapse;

        public DetailsPanel()
        {
            titleLabel_ = new OwnLabel
            {
                AutoEllipsis = true,
                Cursor = Cursors.Hand,
                Font = new Font("Segoe UI", 9.75F, FontStyle.Bold),
                ForeColor = OwnColors.GreyType1,
                Location = new Point(0, 0),
                Height = Utils.DPIScaling(TaskPanel.heightPanelHeader, this)
            };
            titleLabel_.Click += (sender, e) => Collapse = !Collapse;
            detailsTextBox_ = new OwnHtmlTextBox
            {
                BorderStyle = BorderStyle.None,
                ReadOnly = true,
                ScrollBars = RichTextBoxScrollBars.None,
                BackColor = SystemColors.Window,
                Location = new Point(0, titleLabel_.Height)
            };
            Controls.Add(titleLabel_);
            Controls.Add(detailsTextBox_);
        }

        public string Title
        {
            get { return titleLabel_.Text; }
            set { titleLabel_.Text = value; AccessibleName = value; }
        }

        public string Details
        {
            get { return detailsTextBox_.TextHtml; }
            set { detailsTextBox_.TextHtml = value; }
        }

        /// <summary>
        /// A collapsed section shows its title only.
        /// </summary>
        public bool Collapse
        {
            get { return collapse; }
            set
            {
                collapse = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Fits the title and the text to the section's width and the section's height to them.
        /// </summary>
        public void UpdateControl()
        {
            titleLabel_.Width = Width;
            detailsTextBox_.Width = Width;
            detailsTextBox_.Visible = !collapse;
            if (collapse)
            {
                Height = titleLabel_.Height;
                return;
            }
            detailsTextBox_.Height = detailsTextBox_.GetPreferredSize(new Size(Width, 0)).Height;
            Height = titleLabel_.Height + detailsTextBox_.Height + Utils.DPIScaling(6, this);
        }
    }
}
