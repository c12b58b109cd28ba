using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// Lets the user tick the tests of the library that are to be exported.
    /// </summary>
    public class SelectTestForm : BaseForm
    {
        private CheckedListBox testsListBox;
        private Button okButton;
        private Button cancelButton;

        /// <summary>
        /// The ticked tests, filled when the user clicks OK.
        /// </summary>
        public List<TestLibraryItem> SelectedTestLibraryItem = new List<TestLibraryItem>();

        public SelectTestForm(List<TestLibraryItem> tests)
        {
            testsListBox = new CheckedListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 200), CheckOnClick = true, DisplayMember = "Title" };
            okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(156, 220), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 220), Size = new System.Drawing.Size(75, 23) };
            testsListBox.Items.AddRange(tests.Cast<object>().ToArray());
            okButton.Click += (s, e) => SelectedTestLibraryItem = testsListBox.CheckedItems.Cast<TestLibraryItem>().ToList();
            Controls.AddRange(new Control[] { testsListBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 255);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
