/*
 * A dialog that adds a new column to the right of the active sheet's used range and fills it with
 * text built from the dates in a chosen column. Typed or button-built format masks are uppercased
 * and cut into date parts and literal delimiters. FormatDate joins those parts for any date. The
 * same parts drive the live preview of the column's first numeric date and the per-row values
 * written by Run. Run also adds a tool comment to the sheet describing the mask and, for quarter
 * or fiscal-year parts, the chosen first month.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using XlFindLookIn = Microsoft.Office.Interop.Excel.XlFindLookIn;

namespace TeamMateVSTO.Forms.Standalone
{
  public class AddDateColumnForm : BaseForm
  {
    /// <summary>
    /// The fixed set of mask parts, built once in the constructor and tried against each mask in
    /// list order.
    /// </summary>
    public List<BaseDateFormat> baseFormats_;
    /// <summary>
    /// The current mask cut into parts in left-to-right order, rebuilt on every mask text change
    /// and read by FormatDate.
    /// </summary>
    public List<BaseDateFormat> formats_;
    /// <summary>
    /// First numeric value found in the selected source column, read as an OLE Automation date;
    /// today when no column is selected.
    /// </summary>
    private DateTime sampleDate_;
    /// <summary>
    /// Sheet bounds captured once in OnInit; Run reads rows 2 through lastRowIndex_ and writes the
    /// new column at lastColumnIndex_ + 1.
    /// </summary>
    private int lastRowIndex_;
    private int lastColumnIndex_;
    private IContainer components;
    private Button dmyButton;
    private Button mmyButton;
    private Button mdButton;
    private Button dmButton;
    private Button myButton;
    private Button mButton;
    private Button okButton;
    private OwnComboBox sourceComboBox;
    private Button yButton;
    private OwnTextBox formatMaskTextBox;
    private GroupBox fiscalYearGroupBox;
    private Button quarterYearButton;
    private Label firstMonthLabel;
    private Button quarterButton;
    private OwnComboBox firstMonthComboBox;
    private Label exampleLabel;
    private Label originalTextLabel;
    private Label formatMaskLabel;
    private Button slashButton;
    private GroupBox formatMaskGroupBox;
    private Button dashButton;
    private Button monthLetterButton;
    private Button quarterLetterButton;
    private Button yearLetterButton;
    private Button monthNameButton;
    private Button lowercaseMButton;
    private Button weekNumberButton;
    private Button dayMonthButton;
    private Button cancelButton;
    private Label optionsLabel;
    private OwnTooltipLabel wikiLinkLabel;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override bool OnInit()
    {
      try
      {
        // Bounds are read only when the form opens, so the source range and target column reflect
        // the sheet as it was at that moment.
        lastRowIndex_ = SheetHelper.GetLastRowIndex(ActiveSheet);
        lastColumnIndex_ = SheetHelper.GetLastColumnIndex(ActiveSheet);
        BindingComboBox(sourceComboBox, DataTypeCombo.Date, null, false);
        // Month names come from the current culture's "MMMM" format for the months of 2000, so
        // index 0 is January; DateFormatQuarter holds this combo box and reads its selection.
        for (int index = 0; index < 12; ++index)
        {
          DateTime dateTime = new DateTime(2000, 1, 1);
          DateTime dt = dateTime.AddMonths(index);
          string s = dt.ToString("MMMM");
          firstMonthComboBox.Items.Add(s);
        }
        firstMonthComboBox.SelectedIndex = 0;
        // These captions are set before the loops below, which also pass them through DMY2ULC;
        // Controls is not recursive, so the nested fiscal-year box's children need their own loop.
        yearLetterButton.Text = "Y";
        quarterLetterButton.Text = "Q";
        monthLetterButton.Text = "M";
        dashButton.Text = "-";
        slashButton.Text = "/";
        foreach (Control control in formatMaskGroupBox.Controls)
          control.Text = Utils.DMY2ULC(control.Text);
        foreach (Control control in fiscalYearGroupBox.Controls)
          control.Text = Utils.DMY2ULC(control.Text);
        return base.OnInit();
      }
      catch (Exception ex)
      {
        // Errors while opening are logged against the workbook title and reported to the caller as
        // a failed init.
        EventLogHelper.LogException(ex, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
        return false;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnFormatMaskButtonClick(object sender, EventArgs e)
    {
      Button button = (Button) sender;
      // Appending changes Text and so raises OnFormatTextBoxTextChanged, which reparses the whole
      // mask and refreshes the preview.
      formatMaskTextBox.Text = formatMaskTextBox.Text + Utils.DMY2ULC(Utils.ToString(button.Tag));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSourceComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
      // Row 1 is the header, so values start at row 2, and CellValues is indexed from 1. If no
      // cell holds a double, sampleDate_ keeps its previous value.
      if (sourceComboBox.SelectedIndex != -1)
      {
        Worksheet activeSheet = ActiveSheet;
        int columnIndexByCaptionGeneral = BaseForm.GetColumnIndexByCaptionGeneral(activeSheet, sourceComboBox.SelectedItem, XlFindLookIn.xlValues);
        CellValues cellValues = new CellValues(activeSheet.Range[activeSheet.Cells[2, columnIndexByCaptionGeneral], activeSheet.Cells[lastRowIndex_, columnIndexByCaptionGeneral]]);
        for (int row = 1; row <= cellValues.Length; ++row)
        {
          object obj = cellValues[row, 1];
          if (obj is double)
          {
            sampleDate_ = DateTime.FromOADate(Convert.ToDouble(obj));
            break;
          }
        }
      }
      else
        sampleDate_ = DateTime.Today;
      FillExample();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnFormatTextBoxTextChanged(object sender, EventArgs e)
    {
      // Replacing Text moves the caret, so the selection is saved and restored around the
      // uppercase conversion.
      int selectionStart = formatMaskTextBox.SelectionStart;
      int selectionLength = formatMaskTextBox.SelectionLength;
      formatMaskTextBox.Text = formatMaskTextBox.Text.ToUpper();
      formatMaskTextBox.SelectionStart = selectionStart;
      formatMaskTextBox.SelectionLength = selectionLength;
      formats_.Clear();
      if (!string.IsNullOrEmpty(formatMaskTextBox.Text))
      {
        // The whole converted mask starts as one delimiter. Each base format then splits every
        // delimiter piece that contains its mask, and matched pieces are no longer split by later
        // formats.
        formats_.Add((BaseDateFormat) new DateFormatDelimiter(Utils.ULC2DMY(formatMaskTextBox.Text)));
        foreach (BaseDateFormat baseFormat in baseFormats_)
        {
          // Walking backward means inserting the split pieces at index1 never shifts pieces not
          // yet visited.
          for (int index1 = formats_.Count - 1; index1 >= 0; --index1)
          {
            DateFormatDelimiter dateFormatDelimiter = formats_[index1] as DateFormatDelimiter;
            if (dateFormatDelimiter != null)
            {
              List<BaseDateFormat> baseDateFormatList = new List<BaseDateFormat>();
              string str1 = dateFormatDelimiter.Mask;
              int num;
              // Trace with a converted mask of dd.MM.yyyy: the yyyy pass gives [dd.MM., yyyy], the
              // MM pass gives [dd., MM, ., yyyy], and the dd pass gives [dd, ., MM, ., yyyy].
              while ((num = str1.IndexOf(baseFormat.Mask)) != -1)
              {
                if (num > 0)
                  baseDateFormatList.Add((BaseDateFormat) new DateFormatDelimiter(str1.Substring(0, num)));
                baseDateFormatList.Add(baseFormat);
                // The ternary avoids calling Substring past the end when the match closes the
                // piece.
                str1 = num + baseFormat.Mask.Length < str1.Length ? str1.Substring(num + baseFormat.Mask.Length) : string.Empty;
              }
              if (baseDateFormatList.Count != 0)
              {
                if (!string.IsNullOrEmpty(str1))
                  baseDateFormatList.Add((BaseDateFormat) new DateFormatDelimiter(str1));
                formats_.RemoveAt(index1);
                // Inserting the reversed list item by item at the same index leaves the pieces in
                // their original order.
                baseDateFormatList.Reverse();
                foreach (BaseDateFormat baseDateFormat in baseDateFormatList)
                  formats_.Insert(index1, baseDateFormat);
              }
            }
          }
        }
      }
      FillExample();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillExample()
    {
      // The preview is blank unless a mask exists and a source column is selected.
      if (string.IsNullOrEmpty(formatMaskTextBox.Text))
        exampleLabel.Text = string.Empty;
      else if (sourceComboBox.SelectedIndex != -1)
      {
        exampleLabel.Text = FormatDate(sampleDate_);
      }
      else
        exampleLabel.Text = string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOkButtonClick(object sender, EventArgs e)
    {
      TryRun(null, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Run()
    {
      base.Run();
      Worksheet activeSheet = ActiveSheet;
      // The source column is found by its caption text each time Run executes.
      int index = BaseForm.GetColumnIndexByCaptionGeneral(activeSheet, sourceComboBox.SelectedItem, XlFindLookIn.xlValues);
      CheckColumnCaptions(activeSheet);
      int num1 = lastColumnIndex_ + 1;
      // The header goes into row 1 of the new column; CheckColumnCaptions runs first so
      // columnCaptions_[0] is ready.
      SetColumnCaption(activeSheet.Cells[1, num1], columnCaptions_[0]);
      CellValues cellValues1 = new CellValues(activeSheet.Range[activeSheet.Cells[2, index], activeSheet.Cells[lastRowIndex_, index]]);
      using (CellValues cellValues2 = new CellValues(activeSheet.Range[activeSheet.Cells[2, num1], activeSheet.Cells[lastRowIndex_, num1]]))
      {
        // Row key of the source maps to the same row of the target; cells that are not doubles
        // leave the target cell untouched.
        for (int key = 1; key <= cellValues1.Length; ++key)
        {
          object obj = cellValues1[key, 1];
          if (obj is double)
          {
            DateTime sourceDate = DateTime.FromOADate(Convert.ToDouble(obj));
            cellValues2[key, 1] = FormatDate(sourceDate);
          }
        }
      }
      string str1 = string.Format(TeamMateVSTO.Localization.MessagesRes.ManipulateTextHelper_AddDateColumm, (object) sourceComboBox.Text, (object) formatMaskTextBox.Text);
      // The break adds the first-month text at most once, however many quarter or fiscal-year
      // parts the mask holds.
      foreach (BaseDateFormat format in formats_)
      {
        if (format is DateFormatFiscalYear || format is DateFormatQuarter)
        {
          str1 = str1 + TeamMateVSTO.Model.Utils.ULC2DMY(TeamMateVSTO.Localization.MessagesRes.AddDateColumnForm_FirstMonthCaption) + string.Format(TeamMateVSTO.Localization.MessagesRes.AddDateColumnForm_StartMonth, firstMonthComboBox.SelectedItem);
          break;
        }
      }
      BaseForm.AddToolComment(BaseForm.model_.ExcelApplication.ActiveSheet, TeamMateVSTO.Localization.ToolbarsRes.AddDateColumn_Text, str1);
      DialogResult = DialogResult.OK;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string FormatDate(DateTime sourceDate)
    {
      // Each part formats the same date and the outputs are joined in mask order; an empty
      // formats_ yields an empty string.
      StringBuilder stringBuilder = new StringBuilder();
      foreach (BaseDateFormat format in formats_)
        stringBuilder.Append(format.Format(sourceDate));
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnFirstMonthComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
      // The preview is refreshed because quarter parts depend on the chosen first month.
      FillExample();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AddDateColumnForm()
    {
        // Must run before baseFormats_ is built, since DateFormatQuarter is given
        // firstMonthComboBox, which is null until this call.
        InitializeComponent();
        columnCaptions_ = new List<string> { TeamMateVSTO.Localization.MessagesRes.AddDateColumnForm_Column_Date };
        // The parts a mask is cut into, longest first within each letter, as OnFormatTextBoxTextChanged
        // matches them in list order; masks are in the DMY letters ULC2DMY gives.
        formats_ = new List<BaseDateFormat>();
        baseFormats_ = new List<BaseDateFormat>
        {
          new DateFormatToString("yyyy", "yyyy"), new DateFormatToString("yy", "yy"),
          new DateFormatToString("MMMM", "MMMM"), new DateFormatToString("MMM", "MMM"),
          new DateFormatToString("MM", "MM"), new DateFormatToString("M", "MM", true),
          new DateFormatToString("dd", "dd"), new DateFormatToString("d", "dd", true),
          new DateFormatQuarter("Q", firstMonthComboBox), new DateFormatWeekNumber { Mask = "N" }
        };
    }

    /// <summary>
    /// Designer layout: every mask button shares OnFormatMaskButtonClick, and its Tag is the text
    /// it appends to the mask, with captions loaded from resources.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (AddDateColumnForm));
      this.dmyButton = new Button();
      this.mmyButton = new Button();
      this.mdButton = new Button();
      this.dmButton = new Button();
      this.myButton = new Button();
      this.mButton = new Button();
      this.okButton = new Button();
      this.sourceComboBox = new OwnComboBox();
      this.yButton = new Button();
      this.formatMaskTextBox = new OwnTextBox();
      this.fiscalYearGroupBox = new GroupBox();
      this.quarterYearButton = new Button();
      this.firstMonthLabel = new Label();
      this.quarterButton = new Button();
      this.firstMonthComboBox = new OwnComboBox();
      this.exampleLabel = new Label();
      this.originalTextLabel = new Label();
      this.formatMaskLabel = new Label();
      this.slashButton = new Button();
      this.formatMaskGroupBox = new GroupBox();
      this.dashButton = new Button();
      this.monthLetterButton = new Button();
      this.quarterLetterButton = new Button();
      this.yearLetterButton = new Button();
      this.monthNameButton = new Button();
      this.lowercaseMButton = new Button();
      this.weekNumberButton = new Button();
      this.dayMonthButton = new Button();
      this.cancelButton = new Button();
      this.optionsLabel = new Label();
      this.wikiLinkLabel = new OwnTooltipLabel();
      this.fiscalYearGroupBox.SuspendLayout();
      this.formatMaskGroupBox.SuspendLayout();
      this.SuspendLayout();
      resources.ApplyResources((object) this.dmyButton, "TranslateButtonDMY_DText");
      this.dmyButton.Name = "TranslateButtonDMY_DText";
      this.dmyButton.Tag = (object) "1";
      this.dmyButton.UseVisualStyleBackColor = true;
      this.dmyButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.mmyButton, "TranslateButtonMMY_DText");
      this.mmyButton.Name = "TranslateButtonMMY_DText";
      this.mmyButton.Tag = (object) "01";
      this.mmyButton.UseVisualStyleBackColor = true;
      this.mmyButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.mdButton, "TranslateButtonMD_MText");
      this.mdButton.Name = "TranslateButtonMD_MText";
      this.mdButton.Tag = (object) "0";
      this.mdButton.UseVisualStyleBackColor = true;
      this.mdButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.dmButton, "TranslateButtonDM_DText");
      this.dmButton.Name = "TranslateButtonDM_DText";
      this.dmButton.Tag = (object) "1";
      this.dmButton.UseVisualStyleBackColor = true;
      this.dmButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.myButton, "TranslateButtonMY_DText");
      this.myButton.Name = "TranslateButtonMY_DText";
      this.myButton.Tag = (object) "01";
      this.myButton.UseVisualStyleBackColor = true;
      this.myButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.mButton, "TranslateButtonM_DText");
      this.mButton.Name = "TranslateButtonM_DText";
      this.mButton.Tag = (object) "0";
      this.mButton.UseVisualStyleBackColor = true;
      this.mButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.okButton, "OkButtonText");
      this.okButton.Name = "OkButtonText";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new EventHandler(this.OnOkButtonClick);
      resources.ApplyResources((object) this.sourceComboBox, "Date1ComboBoxText");
      this.sourceComboBox.BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
      this.sourceComboBox.CheckEnableStatus = true;
      this.sourceComboBox.DrawMode = DrawMode.OwnerDrawFixed;
      this.sourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.sourceComboBox.EnableOnForm = true;
      this.sourceComboBox.FormattingEnabled = true;
      this.sourceComboBox.Name = "Date1ComboBoxText";
      this.sourceComboBox.NeedApplyFilter = false;
      this.sourceComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
      this.sourceComboBox.VisibleOnForm = true;
      this.sourceComboBox.SelectedIndexChanged += new EventHandler(this.OnSourceComboBoxSelectedIndexChanged);
      resources.ApplyResources((object) this.yButton, "TranslateButtonY_DText");
      this.yButton.Name = "TranslateButtonY_DText";
      this.yButton.Tag = (object) "01";
      this.yButton.UseVisualStyleBackColor = true;
      this.yButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.formatMaskTextBox, "FormatMaskText");
      this.formatMaskTextBox.BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
      this.formatMaskTextBox.EnableOnForm = true;
      this.formatMaskTextBox.ForeColor = SystemColors.WindowText;
      this.formatMaskTextBox.Name = "FormatMaskText";
      this.formatMaskTextBox.Type = DataType.Text;
      this.formatMaskTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
      this.formatMaskTextBox.VisibleOnForm = true;
      this.formatMaskTextBox.TextChanged += new EventHandler(this.OnFormatTextBoxTextChanged);
      this.fiscalYearGroupBox.Controls.Add((Control) this.quarterYearButton);
      this.fiscalYearGroupBox.Controls.Add((Control) this.firstMonthLabel);
      this.fiscalYearGroupBox.Controls.Add((Control) this.quarterButton);
      this.fiscalYearGroupBox.Controls.Add((Control) this.firstMonthComboBox);
      resources.ApplyResources((object) this.fiscalYearGroupBox, "TranslateLabelFiscalYearOptions_DText");
      this.fiscalYearGroupBox.Name = "TranslateLabelFiscalYearOptions_DText";
      this.fiscalYearGroupBox.TabStop = false;
      resources.ApplyResources((object) this.quarterYearButton, "TranslateButtonQQ.QQQQ");
      this.quarterYearButton.Name = "TranslateButtonQQ.QQQQ";
      this.quarterYearButton.Tag = (object) "''Q\"\".\"\"\"\"";
      this.quarterYearButton.UseVisualStyleBackColor = true;
      this.quarterYearButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.firstMonthLabel, "TranslateLabelFirstMonth_DText");
      this.firstMonthLabel.Name = "TranslateLabelFirstMonth_DText";
      resources.ApplyResources((object) this.quarterButton, "TranslateButtonQ_DText");
      this.quarterButton.Name = "TranslateButtonQ_DText";
      this.quarterButton.Tag = (object) "0";
      this.quarterButton.UseVisualStyleBackColor = true;
      this.quarterButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.firstMonthComboBox, "Date2ComboBoxText");
      this.firstMonthComboBox.CheckEnableStatus = true;
      this.firstMonthComboBox.DrawMode = DrawMode.OwnerDrawFixed;
      this.firstMonthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.firstMonthComboBox.EnableOnForm = true;
      this.firstMonthComboBox.FormattingEnabled = true;
      this.firstMonthComboBox.Name = "Date2ComboBoxText";
      this.firstMonthComboBox.NeedApplyFilter = false;
      this.firstMonthComboBox.VisibleOnForm = true;
      this.firstMonthComboBox.SelectedIndexChanged += new EventHandler(this.OnFirstMonthComboBoxSelectedIndexChanged);
      resources.ApplyResources((object) this.exampleLabel, "FormatMaskTextViewr_DText");
      this.exampleLabel.Name = "FormatMaskTextViewr_DText";
      resources.ApplyResources((object) this.originalTextLabel, "OriginalTextLabel_DText");
      this.originalTextLabel.Name = "OriginalTextLabel_DText";
      resources.ApplyResources((object) this.formatMaskLabel, "FormatMaskText_DText");
      this.formatMaskLabel.Name = "FormatMaskText_DText";
      resources.ApplyResources((object) this.slashButton, "TranslateButtonD_MText");
      this.slashButton.Name = "TranslateButtonD_MText";
      this.slashButton.Tag = (object) "/";
      this.slashButton.UseVisualStyleBackColor = true;
      this.slashButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      this.formatMaskGroupBox.Controls.Add((Control) this.mButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.fiscalYearGroupBox);
      this.formatMaskGroupBox.Controls.Add((Control) this.dmyButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.mmyButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.mdButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.dmButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.yButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.myButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.slashButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.dashButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.monthLetterButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.quarterLetterButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.yearLetterButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.monthNameButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.lowercaseMButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.weekNumberButton);
      this.formatMaskGroupBox.Controls.Add((Control) this.dayMonthButton);
      resources.ApplyResources((object) this.formatMaskGroupBox, "TranslateLabelFormatMaskOptions_DText");
      this.formatMaskGroupBox.Name = "TranslateLabelFormatMaskOptions_DText";
      this.formatMaskGroupBox.TabStop = false;
      resources.ApplyResources((object) this.dashButton, "TranslateButtonDash_DText");
      this.dashButton.Name = "TranslateButtonDash_DText";
      this.dashButton.Tag = (object) "-";
      this.dashButton.UseVisualStyleBackColor = true;
      this.dashButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.monthLetterButton, "TranslateButtonM_MText");
      this.monthLetterButton.Name = "TranslateButtonM_MText";
      this.monthLetterButton.Tag = (object) "M";
      this.monthLetterButton.UseVisualStyleBackColor = true;
      this.monthLetterButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.quarterLetterButton, "TranslateButtonQQ_DText");
      this.quarterLetterButton.Name = "TranslateButtonQQ_DText";
      this.quarterLetterButton.Tag = (object) "Q";
      this.quarterLetterButton.UseVisualStyleBackColor = true;
      this.quarterLetterButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.yearLetterButton, "TranslateButtonY_MText");
      this.yearLetterButton.Name = "TranslateButtonY_MText";
      this.yearLetterButton.Tag = (object) "Y";
      this.yearLetterButton.UseVisualStyleBackColor = true;
      this.yearLetterButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.monthNameButton, "TranslateButtonMMMM");
      this.monthNameButton.Name = "TranslateButtonMMMM";
      this.monthNameButton.Tag = (object) "MMMM";
      this.monthNameButton.UseVisualStyleBackColor = true;
      this.monthNameButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.lowercaseMButton, "TranslateButtonM");
      this.lowercaseMButton.Name = "TranslateButtonM";
      this.lowercaseMButton.Tag = (object) "m";
      this.lowercaseMButton.UseVisualStyleBackColor = true;
      this.lowercaseMButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.weekNumberButton, "TranslateButtonWN");
      this.weekNumberButton.Name = "TranslateButtonWN";
      this.weekNumberButton.Tag = (object) "'W'N";
      this.weekNumberButton.UseVisualStyleBackColor = true;
      this.weekNumberButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.dayMonthButton, "TranslateButtonDD_MText");
      this.dayMonthButton.Name = "TranslateButtonDD_MText";
      this.dayMonthButton.Tag = (object) "DD/M";
      this.dayMonthButton.UseVisualStyleBackColor = true;
      this.dayMonthButton.Click += new EventHandler(this.OnFormatMaskButtonClick);
      resources.ApplyResources((object) this.cancelButton, "CancelButtonText");
      this.cancelButton.DialogResult = DialogResult.Cancel;
      this.cancelButton.Name = "CancelButtonText";
      this.cancelButton.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.optionsLabel, "OptinsLabelText");
      this.optionsLabel.Name = "OptinsLabelText";
      this.wikiLinkLabel.ActiveLinkColor = OwnColors.Blue;
      resources.ApplyResources((object) this.wikiLinkLabel, "WikiLinkText");
      this.wikiLinkLabel.ForeColor = OwnColors.Blue;
      this.wikiLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
      this.wikiLinkLabel.LinkColor = OwnColors.Blue;
      this.wikiLinkLabel.Name = "WikiLinkText";
      this.wikiLinkLabel.TabStop = true;
      resources.ApplyResources((object) this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.wikiLinkLabel);
      this.Controls.Add((Control) this.okButton);
      this.Controls.Add((Control) this.sourceComboBox);
      this.Controls.Add((Control) this.formatMaskTextBox);
      this.Controls.Add((Control) this.exampleLabel);
      this.Controls.Add((Control) this.originalTextLabel);
      this.Controls.Add((Control) this.formatMaskLabel);
      this.Controls.Add((Control) this.formatMaskGroupBox);
      this.Controls.Add((Control) this.cancelButton);
      this.Controls.Add((Control) this.optionsLabel);
      this.Name = "AddDateColumnForm";
      this.fiscalYearGroupBox.ResumeLayout(false);
      this.formatMaskGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
