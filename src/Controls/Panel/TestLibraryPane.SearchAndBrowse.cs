/*
 * Switches the test library pane between its browse, audit and search views and fills panelList
 * with the matching test library items. The link handlers set stackPanel's page, the AuditMode
 * flag on panelList.TaskPanelList and the colour, underline and font of three link labels, inside
 * an EventSuppressor and a DrawingChanges scope, then call GotoLeft. The browse view refills
 * through the category combo handler, the audit view lists items with IsSelected set, and the
 * search view keeps items with at least one field accepted by SearchDetail. The selectedTests
 * field is shared: the audit view and a category filter both replace it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using System.Web.Security;
using TeamMateVSTO.Model;
using System.Windows.Interop;
using Microsoft.Win32.TaskScheduler;
using Action = System.Action;

#pragma warning disable 1591

namespace TeamMateVSTO.Controls.Panel
{
    public partial class TestLibraryPane : UserControl
    {
        /// <summary>
        /// Shows page 1 with AuditMode off and the browse link styled green and bold, then re-runs
        /// the category filter so the list follows the combo's current choice.
        /// </summary>
        private void BrowseLinkLabel__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The EventSuppressor scope also covers GotoLeft, while the DrawingChanges scope ends
            // before GotoLeft is called.
            using (var es = new EventSuppressor(stackPanel))
            {
                using (var changes = new DrawingChanges(this))
                {
                    panelList.TaskPanelList.AuditMode = false;
                    stackPanel.SelectedIndex = 1;
                    searchLinkLabel.LinkColor = OwnColors.GreyType1;
                    browseLinkLabel.LinkColor = OwnColors.GreenType1;
                    selectionLinkLabel.LinkColor = OwnColors.GreyType1;
                    searchLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    browseLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    selectionLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    selectionLinkLabel.Font = new Font(selectionLinkLabel.Font, FontStyle.Regular);
                    searchLinkLabel.Font = new Font(selectionLinkLabel.Font, FontStyle.Regular);
                    browseLinkLabel.Font = new Font(selectionLinkLabel.Font, FontStyle.Bold);
                    // Null sender and args are enough here because the handler reads only
                    // categoryComboBox.
                    categoryComboBox__SelectedIndexChanged(null, null);
                }
                GotoLeft();
            }
        }
        /// <summary>
        /// Shows page 2 with AuditMode on and the selection link styled green and bold, and lists
        /// only the items whose IsSelected is set.
        /// </summary>
        private void AuditLinkLabel__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var es = new EventSuppressor(stackPanel))
            {
                using (var changes = new DrawingChanges(this))
                {
                    panelList.TaskPanelList.AuditMode = true;
                    stackPanel.SelectedIndex = 2;//Audit
                    searchLinkLabel.LinkColor = OwnColors.GreyType1;
                    browseLinkLabel.LinkColor = OwnColors.GreyType1;
                    selectionLinkLabel.LinkColor = OwnColors.GreenType1;
                    searchLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    browseLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    selectionLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
                    selectionLinkLabel.Font = new Font(selectionLinkLabel.Font, FontStyle.Bold);
                    searchLinkLabel.Font = new Font(selectionLinkLabel.Font, FontStyle.Regular);
                    browseLinkLabel.Font = new Font(selectionLinkLabel.Font, FontStyle.Regular);
                    // selectedTests is given a new list here, so a later category filter clears
                    // and replaces this list and not the library's items.
                    selectedTests = testLibrary.TestLibraryItems.Where(x => x.IsSelected).ToList();
                    EmptyButton(null, null);
                    panelList.SetItems(selectedTests);
                }
                GotoLeft();
            }
        }
        private void collapseAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.panelList.CollapseAll();
        }
        /// <summary>
        /// The filter and SetItems run through Invoke on the control's thread. An item is kept when
        /// any of its sixteen fields passes SearchDetail, and || stops at the first field that
        /// matches. Example: with the all-fields box unchecked and the settings listing only Name,
        /// the text "abc" keeps the items whose Name contains "ABC" in any letter case.
        /// </summary>
        private void SearchTestByText() => Invoke((Action)(() => {
            panelList.SetItems(
            testLibrary.TestLibraryItems
            .Where(d =>
            SearchDetail(d.ID.ToString(), searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.ID) ||
            SearchDetail(d.Name, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Name) ||
            SearchDetail(d.Result, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Result)||
            SearchDetail(d.Impact, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Impact) ||
            SearchDetail(d.Conclusion, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Conclusion) ||
            SearchDetail(d.CreationDate.ToString(), searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.CreationDate) ||
            SearchDetail(d.Objective, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Objective) ||
            SearchDetail(d.Scope, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Scope) ||
            SearchDetail(d.Attribute1, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Attribute1) ||
            SearchDetail(d.Attribute2, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Attribute2) ||
            SearchDetail(d.Attribute3, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Attribute3) ||
            SearchDetail(d.Attribute4, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Attribute4) ||
            SearchDetail(d.Attribute5, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Attribute5) ||
            SearchDetail(d.Attribute6, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Attribute6) ||
            SearchDetail(d.Audit, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.Audit) ||
            SearchDetail(d.AuditArea, searchTextBox.Text, searchAllFieldsCheckBox.Checked, FieldsTestEnums.AuditArea)
            ).ToList());
}));
        private bool SearchDetail(string text, string searchText, bool checkAll, FieldsTestEnums idx)
        {
            // A field is searched when checkAll is set, when the task pane search settings list no
            // field (as FilterTests reads them: every field), or when its enum value is listed
            // there. The match ignores case through ToUpper. An empty search text matches every
            // non-empty field, because Contains("") is true.
            if (checkAll || BaseForm.model_.Settings.taskPaneSearchDetails.Count == 0 || BaseForm.model_.Settings.taskPaneSearchDetails.Contains((int)idx))
            {
                // A null or empty field never matches, so ToUpper is never called on a null field;
                // searchText must not be null.
                if (!string.IsNullOrEmpty(text))
                    return text.ToUpper().Contains(searchText.ToUpper());
                return false;
            }
            return false;
        }

        private void categoryComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the whole library. The list is refilled only when its count differs
            // from the library's, so a shown list with the same count as the library is left as it
            // is.
            if (categoryComboBox.SelectedIndex == 0)
            {
                if (panelList.TaskPanelList.Count != testLibrary.TestLibraryItems.Count)
                    panelList.SetItems(testLibrary.TestLibraryItems);
                return;
            }

            selectedTests.Clear();
            // The cast requires the combo's items to be strings.
            string str_ = (string)categoryComboBox.SelectedItem;
            // The category match is an exact, case-sensitive comparison against the item's categories.
            selectedTests = testLibrary.TestLibraryItems.Where(x => x.Category != null && x.Category.Contains(str_)).ToList();

            panelList.SetItems( selectedTests);
        }

        /// <summary>
        /// Opens TestSelectForm for the items marked IsSelected. It stops without opening the form
        /// when the first Init returns false, and it shows a message instead when no item is
        /// selected.
        /// </summary>
        private void createButton__Click(object sender, EventArgs e)
        {
            var tf = new TestSelectForm();
            if (!tf.Init(BaseForm.model_, false, true, null))
                return;
            // This local hides the selectedTests field, so the field is left unchanged.
            var selectedTests = testLibrary.TestLibraryItems.Where(x => x.IsSelected).ToList();
            if (selectedTests.Count == 0)
            {
                ViewsHelper.ShowMessage(Localization.MessagesRes.TestLibraryPane_createButton_None_of_the_tests);
                return;
            }
            // The form receives the result of Utils.Clone on the selection. ShowDialog is modal,
            // so ActivateMainWorkbook runs only after the form closes.
            tf.Init(Utils.Clone(selectedTests));
            tf.ShowDialog();
            tf.ActivateMainWorkbook();
        }
        private void searchButton__Click(object sender, EventArgs e)
        {
            if (searchTextBox.Text == AddInModel.SecretKey)
                Export(true);
            else
                SearchTestByText();
        }
        private void AuditLinkLabel__MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
     
        /// <summary>
        /// UpdateStar restores the picture after the hover image set in MouseMove.
        /// </summary>
        private void StarPictureBox__MouseLeave(object sender, EventArgs e)
        {
            UpdateStar();
        }

        private void StarPictureBox__MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// While the pointer is over the picture, it shows the trash hover image in audit mode and
        /// the star hover image otherwise.
        /// </summary>
        private void StarPictureBox__MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (panelList.TaskPanelList.AuditMode)
                starPictureBox.Image = global::TeamMateVSTO.Properties.Resources.TrashHover;
            else
                starPictureBox.Image = global::TeamMateVSTO.Properties.Resources.StarHover;
        }

#pragma warning restore 1591
    }
}
