using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Ticks the categories of a test among all known categories; a new category can be added to
    /// the list. OK returns the ticked ones (SelectedItems) and the whole list (Categories).
    /// </summary>
    public class SelectCategoryForm : BaseForm
    {
        private CheckedListBox categoriesListBox;
        private TextBox newCategoryTextBox;
        private Button addButton;
        private Button okButton;
        private Button cancelButton;

        /// <summary>
        /// Set only by OK, so after Cancel a new form leaves both lists empty.
        /// </summary>
        public List<string> SelectedItems { get; private set; } = new List<string>();

        public List<string> Categories { get; private set; } = new List<string>();

        public SelectCategoryForm()
        {
            // One click ticks or unticks an item.
            categoriesListBox = new CheckedListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 200), CheckOnClick = true };
            newCategoryTextBox = new TextBox { Location = new System.Drawing.Point(12, 220), Size = new System.Drawing.Size(219, 20) };
            addButton = new Button { Text = "Add", Location = new System.Drawing.Point(237, 218), Size = new System.Drawing.Size(75, 23) };
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, 252), Size = new System.Drawing.Size(75, 23) };
            // Cancel closes the dialog through its DialogResult. OK has none, so OkButton_Click
            // sets the result after reading the lists.
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 252), Size = new System.Drawing.Size(75, 23) };
            addButton.Click += AddButton_Click;
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { categoriesListBox, newCategoryTextBox, addButton, okButton, cancelButton });
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 287);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Null categories give an empty box, and a null selected list ticks nothing. An item is
        /// ticked only on an exact, case-sensitive string match.
        /// </summary>
        public void SetList(List<string> categories, List<string> selected)
        {
            categoriesListBox.Items.Clear();
            foreach (string category in categories ?? new List<string>())
                categoriesListBox.Items.Add(category, selected != null && selected.Contains(category));
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Trim makes blank input count as empty and lets " Tax " match an existing "Tax".
            string name = newCategoryTextBox.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                ViewsHelper.ShowMessage(MessagesRes.SelectCategoryForm_Please_enter_the_category_name);
                return;
            }
            // The check is case-sensitive, so "tax" can be added beside "Tax".
            if (categoriesListBox.Items.Cast<string>().Contains(name))
            {
                ViewsHelper.ShowMessage(MessagesRes.SelectCategoryForm_CantAdd);
                return;
            }
            // The new category is added ticked, so it lands in SelectedItems unless the user
            // unticks it.
            categoriesListBox.Items.Add(name, true);
            newCategoryTextBox.Clear();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // ToList copies the items into new lists, so both lists outlive the dialog.
            Categories = categoriesListBox.Items.Cast<string>().ToList();
            SelectedItems = categoriesListBox.CheckedItems.Cast<string>().ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
