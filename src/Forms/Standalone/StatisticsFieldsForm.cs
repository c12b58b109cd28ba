/*
 * Shows every given summary function with a tick box, pre-ticking those already in the caller's
 * list; Init must run first, and OK rewrites that same list in place while Cancel leaves it
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Lets the user tick the summary functions of the advanced summary; OK writes the ticked ones
    /// back into the caller's selection list.
    /// </summary>
    public class StatisticsFieldsForm : BaseForm
    {
        /// <summary>
        /// The same list object the caller passed to Init, not a copy, so edits made here reach the
        /// caller.
        /// </summary>
        private List<ConsolidationFunctionData> selectedFunctions_;

        private CheckedListBox functionsCheckedListBox_;
        private Button okButton_;
        private Button cancelButton_;

        public StatisticsFieldsForm()
        {
            InitializeComponent();
        }

        public void Init(List<ConsolidationFunctionData> functions, List<ConsolidationFunctionData> selectedFunctions)
        {
            selectedFunctions_ = selectedFunctions;
            functionsCheckedListBox_.Items.Clear();
            foreach (var function in functions)
            {
                // Ticked when the selection holds an equal item, as List.Contains decides.
                functionsCheckedListBox_.Items.Add(function, selectedFunctions.Contains(function));
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // Cleared first so the result holds only the ticked items, in the order they appear in
            // the box.
            selectedFunctions_.Clear();
            foreach (ConsolidationFunctionData function in functionsCheckedListBox_.CheckedItems)
            {
                selectedFunctions_.Add(function);
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            functionsCheckedListBox_ = new CheckedListBox { CheckOnClick = true, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(240, 200) };
            okButton_ = new Button { Text = "OK", Location = new System.Drawing.Point(96, 222), Size = new System.Drawing.Size(75, 25) };
            okButton_.Click += OnOkButtonClick;
            cancelButton_ = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(177, 222), Size = new System.Drawing.Size(75, 25) };
            AcceptButton = okButton_;
            CancelButton = cancelButton_;
            ClientSize = new System.Drawing.Size(264, 259);
            Controls.AddRange(new Control[] { functionsCheckedListBox_, okButton_, cancelButton_ });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StatisticsFieldsForm";
            Text = "Statistics";
        }
    }
}
