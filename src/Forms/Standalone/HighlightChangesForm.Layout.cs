/*
 * Builds every control of the highlight-changes form in code and wires their handlers. The
 * defaults are: compare worksheets, values, highlight changed cells in the third colour, and the
 * fifth colour for unchanged cells.
 */
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// The form's start and controls: each control the other parts
    /// declare, in a plain layout (top to bottom: compare mode, workbooks and worksheets, what to
    /// highlight and in which colours, options, help, buttons).
    /// </summary>
    public partial class HighlightChangesForm
    {
        public HighlightChangesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets position, size and the optional text (null keeps the default), then adds the
        /// control to its parent and returns it, so creating and assigning a control fit on one
        /// line.
        /// </summary>
        private static T Place<T>(T control, Control parent, int x, int y, int width, int height, string text = null) where T : Control
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            if (text != null)
            {
                control.Text = text;
            }
            parent.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();

            titleLabel = Place(new Label(), this, 12, 9, 480, 20, "Highlight changes");

            panel1 = Place(new Panel(), this, 12, 32, 480, 26);
            compareWorkbooksRadioButton = Place(new RadioButton(), panel1, 0, 2, 200, 22, "Compare workbooks");
            compareWorksheetsRadioButton = Place(new RadioButton(), panel1, 220, 2, 200, 22, "Compare worksheets");
            compareWorksheetsRadioButton.Checked = true;
            compareWorksheetsRadioButton.CheckedChanged += OnCompareWorksheetsRadioButtonCheckedChanged;

            latestWorkbookLabel = Place(new Label(), this, 12, 89, 140, 20, "Latest workbook");
            latestWorkbookComboBox = Place(new OwnComboBox(), this, 160, 86, 160, 21);
            latestWorksheetComboBox = Place(new OwnComboBox(), this, 330, 86, 160, 21);
            previousWorkbookLabel = Place(new Label(), this, 12, 117, 140, 20, "Previous workbook");
            previousWorkbookComboBox = Place(new OwnComboBox(), this, 160, 114, 160, 21);
            previousWorksheetComboBox = Place(new OwnComboBox(), this, 330, 114, 160, 21);
            worksheetLabel = Place(new Label(), this, 330, 64, 160, 20, "Worksheet");
            foreach (ComboBox comboBox in new ComboBox[] { latestWorkbookComboBox, latestWorksheetComboBox, previousWorkbookComboBox, previousWorksheetComboBox })
            {
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            latestWorkbookComboBox.SelectedIndexChanged += OnLatestWorkbookComboBoxSelectedIndexChanged;
            previousWorkbookComboBox.SelectedIndexChanged += OnPreviousWorkbookComboBoxSelectedIndexChanged;

            panel2 = Place(new Panel(), this, 12, 144, 480, 26);
            highlightOption1RadioButton = Place(new RadioButton(), panel2, 0, 2, 200, 22, "Values");
            highlightOption2RadioButton = Place(new RadioButton(), panel2, 220, 2, 200, 22, "Formulas only");
            highlightOption1RadioButton.Checked = true;

            colorLabel1 = Place(new Label(), this, 200, 176, 56, 20, "Yellow");
            colorLabel2 = Place(new Label(), this, 256, 176, 56, 20, "Orange");
            colorLabel3 = Place(new Label(), this, 312, 176, 56, 20, "Red");
            colorLabel4 = Place(new Label(), this, 368, 176, 56, 20, "Blue");
            colorLabel5 = Place(new Label(), this, 424, 176, 56, 20, "Green");

            hcHighCheckBox = Place(new CheckBox(), this, 12, 198, 185, 22, "Highlight changed cells");
            hcHighCheckBox.Checked = true;
            hcHighCheckBox.CheckedChanged += OnHcHighCheckBoxCheckedChanged;
            firstColorPanel = Place(new Panel(), this, 200, 198, 292, 24);
            firstColorRadioButton1 = Place(new RadioButton(), firstColorPanel, 0, 2, 40, 20);
            firstColorRadioButton2 = Place(new RadioButton(), firstColorPanel, 56, 2, 40, 20);
            firstColorRadioButton3 = Place(new RadioButton(), firstColorPanel, 112, 2, 40, 20);
            firstColorRadioButton4 = Place(new RadioButton(), firstColorPanel, 168, 2, 40, 20);
            firstColorRadioButton5 = Place(new RadioButton(), firstColorPanel, 224, 2, 40, 20);
            firstColorRadioButton3.Checked = true;

            hcSecondCheckBox = Place(new CheckBox(), this, 12, 226, 185, 22, "Highlight unchanged cells");
            hcSecondCheckBox.CheckedChanged += OnHcHighCheckBoxCheckedChanged;
            secondColorPanel = Place(new Panel(), this, 200, 226, 292, 24);
            secondColorRadioButton1 = Place(new RadioButton(), secondColorPanel, 0, 2, 40, 20);
            secondColorRadioButton2 = Place(new RadioButton(), secondColorPanel, 56, 2, 40, 20);
            secondColorRadioButton3 = Place(new RadioButton(), secondColorPanel, 112, 2, 40, 20);
            secondColorRadioButton4 = Place(new RadioButton(), secondColorPanel, 168, 2, 40, 20);
            secondColorRadioButton5 = Place(new RadioButton(), secondColorPanel, 224, 2, 40, 20);
            secondColorRadioButton6 = Place(new RadioButton(), secondColorPanel, 264, 2, 28, 20);
            secondColorRadioButton5.Checked = true;

            optionCheckBox = Place(new CheckBox(), this, 12, 256, 230, 22, "Add comments");
            hcIncludeCheckBox = Place(new CheckBox(), this, 250, 256, 240, 22, "List formulas");
            showHyperCheckBox = Place(new CheckBox(), this, 12, 282, 230, 22, "Show hyperlinks");
            hcIncludecheckBox = Place(new CheckBox(), this, 250, 282, 120, 22, "Include");
            hcIncludecheckBox.CheckedChanged += hcIncludecheckBox_CheckedChanged;
            hcSQLcheckBox = Place(new CheckBox(), this, 380, 282, 110, 22, "SQL");
            hcSQLcheckBox.Enabled = false;

            helpPanel = Place(new OwnHidePanel(), this, 12, 310, 480, 40);
            tooltipLabel = Place(new OwnTooltipLabel(), helpPanel, 0, 20, 200, 20, "Help");

            doneButton = Place(new Button(), this, 336, 360, 75, 25, "Done");
            doneButton.DialogResult = DialogResult.OK;
            doneButton.Click += OnDoneButtonClick;
            cancelButton = Place(new Button(), this, 417, 360, 75, 25, "Cancel");
            cancelButton.DialogResult = DialogResult.Cancel;

            AcceptButton = doneButton;
            CancelButton = cancelButton;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(504, 397);
            doneButton.Anchor = cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "HighlightChangesForm";
            Text = "Highlight changes";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
