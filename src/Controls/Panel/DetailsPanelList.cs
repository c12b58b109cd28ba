/*
 * A scrolling, top-down list of titled DetailsPanel sections describing one TestLibraryItem. Add
 * rebuilds the list: it clears the old panels, then appends one expanded panel for each non-empty
 * field of the item's Details and one for its data requirements, in a fixed order. After Add,
 * OnResize or Remove, SetupAnchors re-anchors and re-widths every panel and calls UpdateControl on
 * it. CollapseAll and ExpandAll toggle every section at once through the inner flow panel.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Controls.Panel {
    public class DetailsPanelList : UserControl {

        /// <summary>
        /// Exposes the inner flow panel that holds the sections; CollapseAll and ExpandAll walk its
        /// Controls.
        /// </summary>
        public FlowLayoutPanel Panel {
            get { return flp; }
        }

        /// <summary>
        /// Holds the item last passed to Add; Clear and Remove leave it unchanged.
        /// </summary>
        public TestLibraryItem testItem;

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flp;

        /// <summary>
        /// Only DetailsPanel children are changed; any other control is skipped by the type test.
        /// The loop runs inside a DrawingChanges scope that is disposed when the loop ends.
        /// </summary>
        public void CollapseAll() {
            using (new DrawingChanges(this.Panel)) {
                foreach (Control c in this.Panel.Controls) {
                    if (c is DetailsPanel)
                        ((DetailsPanel)c).Collapse = true;
                }
            }
        }

        /// <summary>
        /// Mirror of CollapseAll: each DetailsPanel child gets Collapse set to false.
        /// </summary>
        public void ExpandAll() {
            using (new DrawingChanges(this.Panel)) {
                foreach (Control c in this.Panel.Controls) {
                    if (c is DetailsPanel)
                        ((DetailsPanel)c).Collapse = false;
                }
            }
        }

        /// <summary>
        /// Reads testItem_.Details before clearing, so a null item or null Details throws a
        /// NullReferenceException.
        /// </summary>
        public void Add(TestLibraryItem testItem_)
        {
            // Tab order follows only the sections that are created. If Description is empty,
            // Example gets TabIndex 1, WhenandWhy gets 2, and so on.
            int tabindex = 1;

            testItem = testItem_;

            DetailsTestLibraryItem Details = testItem.Details;
            DetailsPanel dpanel;

            // Disposes the previous item's panels so repeated calls replace the list rather than
            // append to it.
            Clear();

            if (false == (string.IsNullOrEmpty(Details.Description))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.TestPanel_Description;
                dpanel.Details = Details.Description;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.Example))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.TestPanel_Example;
                dpanel.Details = Details.Example;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.WhenandWhy))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.TestPanel_Add_When_why_to_perform_the_test;
                dpanel.Details = Details.WhenandWhy;
                dpanel.Collapse = false;
            }

            // Requirements need both a non-null list and at least one entry; otherwise no panel is
            // added.
            if (testItem.DataRequirements != null)
            {
                if (testItem.DataRequirements.Count > 0)
                {
                    dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                    flp.Controls.Add(dpanel);
                    dpanel.Margin = new System.Windows.Forms.Padding(0);
                    dpanel.Title = MessagesRes.TestPanel_Add_Required_fields;
                    // Entries are joined with CRLF and no separator comes before the first. With
                    // items A and B, details becomes the formatted A, then "\r\n", then the
                    // formatted B.
                    string details = "";
                    foreach (var item in testItem.DataRequirements)
                    {
                        if(!string.IsNullOrEmpty(details))
                            details += "\r\n";
                        // The resource format string receives five arguments in this order:
                        // ReportName, ReportDescription, RequiredField2, DesiredFields2,
                        // PeriodCovered.
                        details += string.Format(MessagesRes.DetailsPanelList_Requiremens, item.ReportName,
                            item.ReportDescription, item.RequiredField2, item.DesiredFields2, item.PeriodCovered );
                    }
                    dpanel.Details = details;
                    dpanel.Collapse = false;
                }
            }

            if (false == (string.IsNullOrEmpty(Details.HowToStandalone))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.TestPanel_Add_How_to_perform_using_standalone_tools;
                dpanel.Details = Details.HowToStandalone;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.HowToCustomModule))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.TestPanel_Add_How_to_perform_using_a_custom_module;
                dpanel.Details = Details.HowToCustomModule;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.Interpreting))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.Panel_Add_Interpreting_the_results;
                dpanel.Details = Details.Interpreting;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.Assertion))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.Panel_Assertions;
                dpanel.Details = Details.Assertion;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.Tips))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.Panel_Add_Tips_and_tricks;
                dpanel.Details = Details.Tips;
                dpanel.Collapse = false;
            }

            if (false == (string.IsNullOrEmpty(Details.Keywords))) {
                dpanel = new DetailsPanel() { TabIndex = tabindex++ };
                flp.Controls.Add(dpanel);
                dpanel.Margin = new System.Windows.Forms.Padding(0);
                dpanel.Title = MessagesRes.Panel_Add_Keywords;
                dpanel.Details = Details.Keywords;
                dpanel.Collapse = false;
            }

            // Runs after all panels are added, so widths and anchors are set once per rebuild.
            SetupAnchors();
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            // Keeps the flow panel matched to the control's size before the children are
            // re-widthed from flp.Width.
            flp.Size = this.Size;

            SetupAnchors();
        }

        public void Remove(int Index)
        {
            // Throws InvalidCastException if the child at Index is not a DetailsPanel. The lookup
            // then goes by that panel's Name.
            DetailsPanel pp = (DetailsPanel)flp.Controls[Index];
            Remove(pp.Name);
        }

        public void Remove( string name ) {
            // The string indexer returns null when no child has that name, in which case nothing
            // happens.
            DetailsPanel dp = (DetailsPanel)flp.Controls[name];
            if (dp != null) {
                flp.Controls.Remove(dp);
                // Layout is redone before the panel is disposed.
                SetupAnchors();
                dp.Dispose();
            }
        }

        public void Clear()
        {
            Control c;
            // Always removes index 0, because each removal shifts the remaining children down.
            // Each child is disposed, not just detached.
            while(flp.Controls.Count > 0) {
                c = flp.Controls[0];
                flp.Controls.Remove(c);
                c.Dispose();
            }
        }

        public int Count
        {
            get
            {
                // Counts every child of the flow panel, so it equals the number of sections
                // created by the last Add minus any removed.
                return flp.Controls.Count;
            }
        }

        /// <summary>
        /// Unlike CollapseAll, this casts every child to DetailsPanel, so any other child control
        /// makes it throw.
        /// </summary>
        private void SetupAnchors() {
            if (flp.Controls.Count <= 0)
                return;

            DetailsPanel dpanel;
            for (int i = 0; i <= flp.Controls.Count - 1; i++) {
                dpanel = (DetailsPanel)flp.Controls[i];
                // Only the first panel is anchored to the top.
                if (i == 0)
                    dpanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                else
                    dpanel.Anchor = AnchorStyles.Left;
                // Leaves room for a vertical scroll bar. With flp 148 wide and a 17-pixel scroll
                // bar, each panel becomes 131 wide.
                dpanel.Width = flp.Width - SystemInformation.VerticalScrollBarWidth;
                dpanel.UpdateControl();
            }
        }

        protected override void Dispose( bool disposing ) {
            // components is only disposed when it is non-null. The base call disposes the child
            // controls, including flp and its panels.
            if (disposing && ( components != null ))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flp
            // 
            this.flp.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp.Location = new System.Drawing.Point(1, 1);
            this.flp.Margin = new System.Windows.Forms.Padding(0);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(148, 136);
            this.flp.TabIndex = 0;
            this.flp.WrapContents = false;
            this.flp.AutoScroll = true;
            // 
            // DetailsPanelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flp);
            this.Name = "DetailsPanelList";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(150, 141);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// InitializeComponent must run first, because every other member dereferences flp.
        /// </summary>
        public DetailsPanelList() {
            InitializeComponent();
        }

    }
}
