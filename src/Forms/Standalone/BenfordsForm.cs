/*
 * Runs one or more digit-distribution tests on a numeric column of the active worksheet. OnInit
 * rejects empty sheets and sheets with no numeric columns, sets the form's default state and
 * records the sheet's last used row and column. Run copies the sheet, adds one caption column per
 * checked test to the copy, and calls PerformTest for each checked test in a fixed order. Each
 * test's constants are held in four-entry arrays that share one index, from 0 to 3, in that same
 * order.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using GroupBox = System.Windows.Forms.GroupBox;
using Label = System.Windows.Forms.Label;
using Control = System.Windows.Forms.Control;

namespace TeamMateVSTO.Forms.Standalone
{
  public partial class BenfordsForm : BaseForm
  {
    #region form data
    private readonly CheckBox[] checkdigitBy;
    /// <summary>
    /// Each row holds ten expected probabilities for one test, and the test index picks the row.
    /// </summary>
    private readonly double[][] expectedProb = new double[4][]
    {
      new double[10] {0.301, 0.176, 0.125, 0.097, 0.079, 0.067, 0.058, 0.051, 0.046, 0.042},
      new double[10] {0.122, 0.114, 0.109, 0.104, 0.10, 0.097, 0.093, 0.09, 0.088, 0.0850},
      new double[10] {0.1018, 0.10138, 0.10097, 0.10057, 0.10018, 0.09979, 0.09942, 0.09904, 0.09868, 0.09832},
      new double[10] {9.8037E-05, 0.0010208, 0.0010118, 0.0010027, 0.00099404, 0.00098542, 0.00097685, 0.00096832, 0.00095985, 0.00095143}
    };
    private readonly string[] digitCaptions_ = new string[4]
    {
      "Mala_Cod_2d_digit_first_digits_test",
      "Mala_Cod_first_2_digits_test",
      "Mala_Cod_3d_digit_last_2_digits_test",
      "Mala_Cod_Last_Digit_test"
    };
    /// <summary>
    /// Each test has a cell formula template whose %1 placeholder stands for a cell reference; the
    /// first two tests take the leftmost two characters and the last two take the rightmost
    /// characters.
    /// </summary>
    private readonly string[] columnNameFormulas_ = new string[4]
    {
      "LEFT(%1,2)",
      "LEFT(%1,2)",
      "RIGHT(%1,2)",
      "RIGHT(%1,1)"
    };
    private readonly int[] expectedProbIndex_ = new int[4]
    {
      0,
      1,
      2,
      3
    };
    /// <summary>
    /// Gives each test its inclusive range of digit values together with maxIndex_: test 1 covers
    /// 10 to 99, which is 90 two-digit values, and the others cover 0 to 9.
    /// </summary>
    private readonly int[] minIndex_ = new int[4]
    {
      0,
      10,
      0,
      0
    };
    private readonly int[] maxIndex_ = new int[4]
    {
      9,
      99,
      9,
      9
    };
    private readonly string[] errString0_ = new string[2]
    {
      TeamMateVSTO.Localization.MessagesRes.BenfordsForm_All_cells_must_have_numerical_data,
      null
    };
    private readonly string[] errString1_ = new string[2]
    {
      TeamMateVSTO.Localization.MessagesRes.Many_calculations_in_your_Excel_file_we_recommend_you_to_switch_off_Autorecalculation,
      TeamMateVSTO.Localization.MessagesRes.Many_calculations_in_your_Excel_file_we_recommend_you_to_switch_off_Autorecalculation
    };
    private readonly int[] columnNamesIndex_ = new int[4]
    {
      29,
      31,
      14,
      6
    };
    /// <summary>
    /// Holds the sheet's last used column on entry, and Run increases it once for each caption
    /// column it adds.
    /// </summary>
    private int lastColumnIndex_;
    private int lastRowIndex_;
    private Worksheet dataSheet_;
    private IContainer components;
    private Button doneButton_;
    private Button cancelButton_;
    private OwnComboBox fieldComboBox;
    private Label columnLabel_;
    private CheckBox cd_2d_f_;
    private CheckBox cd_2d_l_;
    private CheckBox cd_6p_x_;
    private CheckBox cd_1d_;
    private GroupBox zMalaGroup_;
    private CheckBox chiSquareCheckBox;
    private CheckBox zScoreCheckBox;
    private CheckBox madCheckBox;
    private OwnTextBox significanceTextBox;
    private Label resultLabel_;
    private OwnHidePanel hidePanel_;
    private OwnTooltipLabel tooltipLabel_;
    private OwnGroupBox digitsGroup_;
    #endregion

    #region form processing
    /// <summary>
    /// Returns false to stop the form from opening, both on the two precondition failures and on
    /// any exception, which is logged first.
    /// </summary>
    protected override bool OnInit()
    {
      try
      {
        if (function_.Count(ActiveSheet.Cells) == 0)//Empty sheet
        {
          ViewsHelper.ShowMessage(MessagesRes.BenfordsForm_This_is_an_empty_sheet);
          return false;
        }
        hidePanel_.Init();
        lastRowIndex_ = SheetHelper.GetLastRowIndex(ActiveSheet);
        lastColumnIndex_ = SheetHelper.GetLastColumnIndex(ActiveSheet);
        BindingComboBox(fieldComboBox, DataTypeCombo.Numeric, null, false);
        if (fieldComboBox.Items.Count == 0)
        {
          ViewsHelper.ShowMessage(MessagesRes.BenfordsForm_Sorry_not_any_numerical_columns_founded_to_test);
          return false;
        }
        double result = 0.05;

        // The default significance of 0.05 is formatted with the add-in's culture, so the decimal
        // separator matches what the text box expects when it is parsed.
        significanceTextBox.Text = result.ToString(Utils.CultureInfo);

        // Calling the handlers directly with null arguments paints the initial valid or invalid
        // colours before the user changes anything.
        OnBenfordsColumnSelectedIndexChanged(null, null);

        OnDigitsCheckBoxCheckedChanged(null, null);

        zScoreCheckBox.Checked = true;

        return true;
      }
      catch (Exception exception)
      {
        EventLogHelper.LogException(exception, model_.ExcelApplication.ActiveWorkbook.Title, null);
        return false;
      }
    }
    private void OnDigitsCheckBoxCheckedChanged(object sender, EventArgs e)
    {
      // At least one test must be checked; otherwise the group is marked invalid and UpdateError
      // records it.
      bool isValid = cd_2d_f_.Checked || cd_2d_l_.Checked || cd_6p_x_.Checked || cd_1d_.Checked;
      digitsGroup_.BackColor = isValid ? OwnColors.Control : OwnColors.InvalidValue;
      foreach (Control control in digitsGroup_.Controls)
      {
        control.ForeColor = isValid ? SystemColors.ControlText : SystemColors.ControlText;
      }
      UpdateError(digitsGroup_);
    }
    private void OnDoneButtonClick(object sender, EventArgs e)
    {
      TryRun(null, true);
    }
    private void OnBenfordsColumnSelectedIndexChanged(object sender, EventArgs e)
    {
      // An index of -1 means no column is selected, which is shown as invalid.
      fieldComboBox.BackColor = fieldComboBox.SelectedIndex == -1 ? OwnColors.InvalidValue : OwnColors.ValidValue;
    }
    #endregion

    #region processing
    public override void Run()
    {
      // Work is done on a copy that gets a random name and is stored in temporySheet, so the
      // user's sheet is left as it was.
      SetStep(MessagesRes.ProgressForm_Copying_Source, true);

      //copy selected sheet
      object columnName = fieldComboBox.SelectedItem;
      Worksheet sheet = ActiveSheet;
      dataSheet_ = BookHelper.CopySheet(sheet, Utils.GetRndName());
      temporySheet = dataSheet_;

      CheckColumnCaptions(dataSheet_);
      int captionColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, columnName, XlFindLookIn.xlValues);


      //get range with data
      Range range = ActiveSheet.Range[ActiveSheet.Cells[2, lastColumnIndex_ + 1], ActiveSheet.Cells[lastRowIndex_, lastColumnIndex_ + 1]];

      // This is a cancellation checkpoint before any columns are added.
      if (Cancel(false, true)) return;

      // Captions go into consecutive free columns of the copy in test order. For example, with
      // last column 5 and tests 0 and 3 checked, the captions land in columns 6 and 7.
      if (cd_2d_f_.Checked)
      {
        SetColumnCaption(dataSheet_.Cells[1, lastColumnIndex_ + 1], columnCaptions_[0]);
        lastColumnIndex_++;
      }
      if (cd_2d_l_.Checked)
      {
        SetColumnCaption(dataSheet_.Cells[1, lastColumnIndex_ + 1], columnCaptions_[1]);
        lastColumnIndex_++;
      }
      if (cd_6p_x_.Checked)
      {
        SetColumnCaption(dataSheet_.Cells[1, lastColumnIndex_ + 1], columnCaptions_[2]);
        lastColumnIndex_++;
      }
      if (cd_1d_.Checked)
      {
        SetColumnCaption(dataSheet_.Cells[1, lastColumnIndex_ + 1], columnCaptions_[3]);
        lastColumnIndex_++;
      }

      // After each test the range moves one column right, so every test writes into the column its
      // caption took. In the example above, test 0 uses column 6 and test 3 uses column 7.
      if (cd_2d_f_.Checked)
      {
        PerformTest(range, captionColumnIndex, 0, sheet);
        range = range.Offset[0, 1];
      }
      if (cd_2d_l_.Checked)
      {
        PerformTest(range, captionColumnIndex, 1, sheet);
        range = range.Offset[0, 1];
      }

      if (cd_6p_x_.Checked)
      {
        PerformTest(range, captionColumnIndex, 2, sheet);
        range = range.Offset[0, 1];
      }

      if (cd_1d_.Checked)
      {
        PerformTest(range, captionColumnIndex, 3, sheet);
      }

      Cancel(false, true);
    }
    #endregion
  }
}
