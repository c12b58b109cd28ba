/*
 * Provides a panel that collapses to just its show/hide link or expands to the bottom of its
 * lowest visible child, shifting the parent's height by the same amount so the surrounding layout
 * follows. Clicking the link or calling Expand sets the state, raises ClickHideButton, then
 * resizes. Nothing resizes until Init has run, which also starts the panel collapsed.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class OwnHidePanel
        : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Until Init sets this, UpdatePanel returns at once, so state changes made earlier only
        /// flip CollapseState.
        /// </summary>
        private bool initialized;
        private readonly LinkLabel hideLabel;

        // The show/hide link at the panel's top, which collapses and expands the panel.
        public OwnHidePanel()
        {
            hideLabel = new LinkLabel { AutoSize = true };
            hideLabel.LinkClicked += LabelOnLinkClicked;
            Controls.Add(hideLabel);
        }

        [System.ComponentModel.Browsable(true)]
        public event EventHandler<EventArgs> ClickHideButton;

        [System.ComponentModel.Description("Hide/Show Panel")]
        public bool CollapseState { get; set; }

        private void LabelOnLinkClicked(object sender, LinkLabelLinkClickedEventArgs linkLabelLinkClickedEventArgs)
        {
            CollapseState = !CollapseState;
            if (ClickHideButton != null)
            {
                // Handlers run after the state flips but before the panel resizes.
                ClickHideButton(sender, new EventArgs());
            }
            UpdatePanel();
        }

        public void Expand()
        {
            CollapseState = false;
            if (ClickHideButton != null)
            {
                ClickHideButton(this, new EventArgs());
            }
            UpdatePanel();
        }

        public void Init()
        {
            initialized = true;
            CollapseState = true;
            UpdatePanel();
        }

        public void UpdatePanel()
        {
            if (!initialized)
            {
                return;
            }
            UpdateStatus();
            // Anchoring to the top alone while resizing keeps the parent height change below from
            // stretching this panel again through a bottom anchor; the original anchor is restored
            // afterward.
            AnchorStyles anchor = Anchor;
            Anchor = AnchorStyles.Top;
            if (this.CollapseState)
                UpdateSizeCollapse();
            else
                UpdateSizeExpand();
            Anchor = anchor;
        }

        private void UpdateSizeCollapse()
        {
            int height = this.Height;
            // For example, a 200-pixel panel with a 20-pixel link and 3-pixel top padding becomes
            // 23 pixels, and the parent shrinks by 177.
            base.Height = hideLabel.Height + this.Padding.Top;
            Parent.Height += Height - height;
        }

        private void UpdateSizeExpand()
        {
            // A hidden panel keeps its current height.
            if (!Visible)
            {
                return;
            }
            int num = 0;
            foreach (Control control in Controls)
            {
                if (!control.Visible)
                {
                    continue;
                }
                // The link label counts here too when visible, and no bottom padding is added.
                num = Math.Max(num, control.Bottom);
            }
            int height = Height;
            Height = num;
            Parent.Height += Height - height;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
        }

        private void UpdateStatus()
        {
            if (CollapseState)
            {
                hideLabel.Text = MessagesRes.OwnHidePanel_Show;
                hideLabel.LinkColor = OwnColors.GreenType3;
                hideLabel.ActiveLinkColor = OwnColors.Red;
            }
            else
            {
                hideLabel.Text = MessagesRes.OwnHidePanel_Hide;
                hideLabel.LinkColor = OwnColors.Red;
                hideLabel.ActiveLinkColor = OwnColors.GreenType3;
            }
        }
    }
}
