/*
 * Converts a text column on the active Excel sheet into real dates by matching each cell against a
 * user-typed mask. OnInit lists columns whose filled cells are mostly not yet dates. Choosing one
 * shows a sample and a suggested mask from TrySuggestMask. Each mask edit re-parses the static
 * currentFormat through ParseMask and refreshes the preview in FillExample. Run checks that the
 * mask has year, month and day parts, then hands the target and source ranges to RunFix, which
 * calls GetDates for each cell. GetDates splits the cell text along the parsed parts and keeps
 * every valid date that fits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Globalization;
using TeamMateVSTO.Localization;

using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
  public class FixDatesForm : BaseForm
  {
    /// <summary>
    /// ParseMask searches the mask for each entry's Mask text in this list order, so an earlier
    /// entry claims its text before later entries see what is left.
    /// </summary>
    private static readonly List<FixDateFormat> BaseFormats = new List<FixDateFormat>() {
      new FixDateFormatDayOfWeek(false),
      new FixDateFormatDayOfWeek(true),
      new FixDateFormatDayNumber(false),
      new FixDateFormatDayNumber(true),
      new FixDateFormatMonth(4),
      new FixDateFormatMonth(3),
      new FixDateFormatMonth(2),
      new FixDateFormatMonth(1),
      new FixDateFormatYear(4),
      new FixDateFormatYear(2)

    };

    /// <summary>
    /// Candidate masks for TrySuggestMask and GetSuggestListMasksFromList; they are parsed as they
    /// stand, without the Utils.ULC2DMY conversion applied to typed masks.
    /// </summary>
    private static readonly List<string> KnownMasks = new List<string>() {
      "MASK_01", "MASK_02", "MASK_03", "MASK_04", "MASK_05", "MASK_06", "MASK_07", "MASK_08",
      "MASK_09", "MASK_10", "MASK_11", "MASK_12", "MASK_13", "MASK_14", "MASK_15", "MASK_16",
      "MASK_17", "MASK_18", "MASK_19", "MASK_20", "MASK_21", "MASK_22", "MASK_23", "MASK_24",
      "MASK_25", "MASK_26", "MASK_27", "MASK_28", "MASK_29", "MASK_30", "MASK_31", "MASK_32",
      "MASK_33", "MASK_34", "MASK_35", "MASK_36", "MASK_37", "MASK_38", "MASK_39", "MASK_40",
      "MASK_41", "MASK_42", "MASK_43", "MASK_44", "MASK_45", "MASK_46", "MASK_47", "MASK_48",
      "MASK_49", "MASK_50", "MASK_51", "MASK_52", "MASK_53", "MASK_54", "MASK_55", "MASK_56",
      "MASK_57", "MASK_58", "MASK_59", "MASK_60", "MASK_61", "MASK_62", "MASK_63", "MASK_64",
      "MASK_65", "MASK_66", "MASK_67", "MASK_68", "MASK_69", "MASK_70", "MASK_71", "MASK_72",
      "MASK_73", "MASK_74", "MASK_75", "MASK_76", "MASK_77", "MASK_78", "MASK_79", "MASK_80",
      "MASK_81", "MASK_82", "MASK_83", "MASK_84", "MASK_85", "MASK_86", "MASK_87", "MASK_88",
      "MASK_89", "MASK_90", "MASK_91", "MASK_92", "MASK_93", "MASK_94", "MASK_95", "MASK_96"
    };


    // index of excel column of selected source column
    int sourceColumnIndex;

    /// <summary>
    /// Static, so every instance shares it. It is rewritten by mask edits and by both RunFix
    /// overloads, and read by GetFormatError and FillExample. It starts from an empty mask, which
    /// has no parts.
    /// </summary>
    static FullFixDateFormat currentFormat = new FullFixDateFormat( string.Empty);

    /// <summary>
    /// Set once in OnInit; every data range in this form spans row 2 to this row.
    /// </summary>
    private int lastRowIndex;
    /// <summary>
    /// A new result column is placed just after this column.
    /// </summary>
    private int lastColumnIndex;

    /// <summary>
    /// Rows 2..lastRowIndex of the chosen column. Run uses it as the source, and in replace mode
    /// also as the target.
    /// </summary>
    private Range sourceRange;

    private System.ComponentModel.IContainer components;

    public FixDatesForm() {
      InitializeComponent();
      // Header text that Run writes into row 1 when it creates a new column.
      columnCaptions_ = new List<string> { MessagesRes.FixDatesForm_Column_Date };
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override bool OnInit() {
      try {
        lastRowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);
        lastColumnIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);
        foreach (Range c in SheetHelper.GetColumnRange(ActiveSheet))
        {
          double valuesCount = 0;
          double emptyCellsCount = 0;
          double notDateValuesCount = 0;

          Range valuesRange = ActiveSheet.Range[ActiveSheet.Cells[2, c.Column], ActiveSheet.Cells[lastRowIndex, c.Column]];
          using (CellValuesByColumn values = new CellValuesByColumn(valuesRange, true))
          {
            // Taken once for the whole range, so every cell is judged against the column's format
            // rather than its own.
            string numberFormat = valuesRange.NumberFormat.ToString();
            object value = null;
            object columnCaption = null;

            for (int i = 1; i <= values.Length; i++) {
              value = values[i, 1];

              //Define the Cell Type by checking its value and number format
              if (!string.IsNullOrEmpty(Convert.ToString(value))) {
                if (!Utils.IsNumeric(value) || !StringHelper.IsDateFormat(numberFormat)) {
                  notDateValuesCount++;
                }
              }
              else {
                emptyCellsCount++;
              }
              valuesCount++;
            }
            columnCaption = Utils.GetValue(c);

            //Calculate the percentage of filled cells that are not dates yet
            if ((notDateValuesCount / (valuesCount - emptyCellsCount)) > 0.8) {
              sourceComboBox.Items.Add(columnCaption.ToString());
            }
          }
        }
        return base.OnInit();
      }
      catch (Exception ex) {
        // Any failure while scanning is logged against the workbook title, and returning false
        // ends initialisation.
        EventLogHelper.LogException (ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
        return false;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOkButtonClick(object sender, EventArgs e) {
      TryRun (null, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool RunFix( Range resultRange,  Range sourceRange, string mask) {
      Worksheet sourceSheet = (Worksheet) resultRange.Parent;
      bool retval = false;
      int iColumn = resultRange.Column;
      currentFormat = ParseMask (Utils.ULC2DMY( mask));

      using (var previousValues = new CellValuesByColumn (resultRange)) {
        using (var values = new CellValuesByColumn (sourceRange)) {
          for (int i = 1; i <= values.Length; i++) {
            List<DateTime> dates = GetDates (Convert.ToString (values [i, 1]), currentFormat);
            if (dates.Count > 0) {
              previousValues [i, 1] = dates [0].ToOADate ();
            }
            if (dates.Count > 1) {
              // i + 1 turns the 1-based range index into a sheet row, because the ranges built in
              // this form start at row 2.
              Range cell = (Range) sourceSheet.Cells[i + 1, iColumn];
              string errorText = MessagesRes.FixDatesForm_Conflicted_dates + ":" + Environment.NewLine + string.Join (Environment.NewLine, dates.ConvertAll ((dateTime) => dateTime.ToString ("d")).ToArray ());
              cell.AddComment (errorText);
              cell.Interior.ColorIndex = ColorIndex.Red;
              retval = true;
            }
          }
          resultRange.NumberFormat = Utils.GetCurrentCultureInfo().DateTimeFormat.ShortDatePattern;
        }
      }

      return retval;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool RunFix (AnyValuesCM values, int idxCol, string mask, bool needConvert) {
      bool retval = false;
      currentFormat = ParseMask (Utils.ULC2DMY( mask));
      object value = null;
      for (int i = 1; i <= values.Lenght; i++) {
        value = values[i,idxCol];
        List<DateTime> dates = GetDates (Convert.ToString(value) ,currentFormat);
        if (dates.Count > 0) {
          if (needConvert) {
            values[i, idxCol] = Utils.DateTime2String (dates[0]);
          } else {
            values[i, idxCol] = dates[0].ToOADate();
          }
        }else {
          values [i, idxCol] = value;
        }

      }
      values.SetNumberFormat (idxCol, Utils.CultureInfo.DateTimeFormat.ShortDatePattern);
      
      return retval;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Run () {

      string error;
      Worksheet worksheet;
      int iColumn;
      Range vals;

      SetStep (MessagesRes.ProgressForm_Prepare, true);
      error = GetFormatError ();
      if (!string.IsNullOrEmpty (error)) {
        progress_.Stop ();
        ViewsHelper.ShowMessage (error);
        return;
      }

      worksheet = ActiveSheet;
      if (newColumnRadioButton.Checked) {
        // New-column mode writes into the first column after the used area, with the header in row
        // 1 and values from row 2.
        iColumn = lastColumnIndex + 1;
        vals = worksheet.Range[worksheet.Cells[2, iColumn], worksheet.Cells[lastRowIndex, iColumn]];

        CheckColumnCaptions (worksheet);
        worksheet.Cells[1, iColumn] = columnCaptions_ [0];
      } else {
        iColumn = sourceColumnIndex;
        // Replace mode overwrites the source cells in place.
        vals = sourceRange;
      }

      bool hadError = RunFix (vals, sourceRange, maskTextBox.Text);
      if (hadError) {
        progress_.Stop ();
        ViewsHelper.ShowMessage (MessagesRes.FixDatesForm_Some_rows_has_conflicts);
      }
      DialogResult = DialogResult.OK;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetFormatError() {
      if (currentFormat.YearFormatIndex == -1)
        return MessagesRes.FixDatesForm_Please_specify_year_part_in_the_mask;
      if (currentFormat.MonthFormatIndex == -1)
        return MessagesRes.FixDatesForm_Please_specify_month_part_in_the_mask;
      if (currentFormat.DayFormatIndex == -1)
        return MessagesRes.FixDatesForm_Please_specify_day_part_in_the_mask;
      return string.Empty;
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<DateTime> GetDates(string text,  FullFixDateFormat fullFormat) {
      List<FixDateFormat> formats = fullFormat.Formats;
      var candidates = new List<KeyValuePair<List<int>, string>>() { new KeyValuePair<List<int>, string>(new List<int>(), text) };
      foreach (FixDateFormat format in formats)
        candidates = format.FindCandidates(candidates);


      var results = new List<DateTime>();
      foreach (var candidate in candidates) {
        if (string.IsNullOrEmpty(candidate.Value) && fullFormat.YearFormatIndex >= 0 && fullFormat.MonthFormatIndex >= 0 && fullFormat.DayFormatIndex >= 0) {
          //At this point:
          //   1) We matched all full format.
          //   2) We parsed all month names, day of week.
          //So lets try to build a Date
          int year = formats[fullFormat.YearFormatIndex].GetResultPart(text, candidate.Key, fullFormat.YearFormatIndex);
          int month = formats[fullFormat.MonthFormatIndex].GetResultPart(text, candidate.Key, fullFormat.MonthFormatIndex);
          int day = formats[fullFormat.DayFormatIndex].GetResultPart(text, candidate.Key, fullFormat.DayFormatIndex);
          DateTime date;
          try {
            // Impossible combinations, such as month 2 with day 30, throw here, and that candidate
            // is skipped.
            date = new DateTime(year, month, day);
          } catch (Exception) {
            continue;
          }
          bool notmatch = false;
          for (int i = 0; i < formats.Count; i++) {
            bool mat = formats[i].Check(date, text, candidate.Key, i);
            if (!mat) {
              notmatch = true;
              break;
            }
          }
          if (!notmatch) {
            results.Add(date);
          }
        }
      }
      return results;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<DateTime> GetDates2(string text,  FullFixDateFormat fullFormat) {
      List<FixDateFormat> formats = fullFormat.Formats;
      var candidates = new List<KeyValuePair<List<int>, string>>() { new KeyValuePair<List<int>, string>(new List<int>(), text) };
      foreach (FixDateFormat format in formats)
          candidates = format.FindCandidates2(candidates);

      var results = new List<DateTime>();
      foreach (var candidate in candidates) {
        if (string.IsNullOrEmpty(candidate.Value) && fullFormat.YearFormatIndex >= 0 && fullFormat.MonthFormatIndex >= 0 && fullFormat.DayFormatIndex >= 0) {
          //At this point:
          //   1) We matched all full format.
          //   2) We parsed all month names, day of week.
          //So lets try to build a Date
          int year = formats[fullFormat.YearFormatIndex].GetResultPart(text, candidate.Key, fullFormat.YearFormatIndex);
          int month = formats[fullFormat.MonthFormatIndex].GetResultPart(text, candidate.Key, fullFormat.MonthFormatIndex);
          int day = formats[fullFormat.DayFormatIndex].GetResultPart(text, candidate.Key, fullFormat.DayFormatIndex);
          DateTime date;
          try {
            date = new DateTime(year, month, day);
          } catch (Exception) {
            continue;
          }

          bool notmatch = false;
          for (int i = 0; i < formats.Count; i++) {
            bool mat = formats[i].Check(date, text, candidate.Key, i);
            if (!mat) {
              notmatch = true;
              break;
            }
          }
          if (!notmatch) {
            results.Add(date);
          }
        }
      }

      candidates.Clear();
      candidates = null;
      return results;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSourceComboBoxSelectedIndexChanged(object sender, EventArgs e) {
      if (sourceComboBox.SelectedIndex != -1) {
        Worksheet worksheet = ActiveSheet;
        sourceColumnIndex = BaseForm.GetColumnIndexByCaptionGeneral (worksheet, sourceComboBox.SelectedItem, XlFindLookIn.xlValues);

        sourceRange = worksheet.Range[worksheet.Cells[2, sourceColumnIndex], worksheet.Cells[lastRowIndex, sourceColumnIndex]];
        sampleLabel.Text = Convert.ToString (((Range) sourceRange.Cells [1, 1]).Value);
        maskTextBox.Text = Utils.DMY2ULC( TrySuggestMask (sourceRange));
      } else {
        sampleLabel.Text = string.Empty;
      }

      FillExample ();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string TrySuggestMask(Excel.Range sourceRange_) {
      using (CellValuesByColumn valuesFromField = new CellValuesByColumn(sourceRange_))
      {
        var unices = new Dictionary<string, string>();
        var approvedformats = new List<FullFixDateFormat>();

        //Get list of all masks
        foreach (string mask in KnownMasks)
        {
          approvedformats.Add(ParseMask(mask));
        };

        // A separate copy, so removing masks leaves approvedformats untouched.
        var approvedNoGuessFormats = new List<FullFixDateFormat>(approvedformats);
        for (int i = 1; i <= valuesFromField.Length; i++) {
          string value = Convert.ToString(valuesFromField[i, 1]);
          if (!unices.ContainsKey(value) && !string.IsNullOrEmpty(value))
          {
            unices[value] = value;
            // Walking backwards keeps RemoveAt from shifting entries that have not been visited
            // yet.
            for (int j = approvedNoGuessFormats.Count - 1; j >= 0; j--) {
              FullFixDateFormat format = approvedNoGuessFormats[j];
              List<DateTime> dates = GetDates(value, format);
              if (dates.Count == 0) {
                approvedNoGuessFormats.RemoveAt(j);
              }
            }
            if (approvedNoGuessFormats.Count == 0) {
              return string.Empty;
            }else if (approvedNoGuessFormats.Count == 1) {
              return approvedNoGuessFormats[0].Mask;
            }
          }

        }
      }

      return string.Empty;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetTimeMask(List<string> lstDates)
    {
      string[] masks = new string[] { "HH:mm", "HH:mm:ss", "HH:mm:ss.fffffff", "HH:mm:ss.ffffff", "HH:mm:ss.fffff", "HH:mm:ss.ffff", "HH:mm:ss.fff", "HH:mm:ss.ff", "HH:mm:ss.fffffff" };

      // Single-element array reused for the TryParseExact overload that takes a format array.
      string[] tempArr = new string[1];
      Dictionary<string, int> dictMaskResults = new Dictionary<string, int>();

      int emptyFieldCount = 0;

      for (int i = 0; i < lstDates.Count; i++)
      {
        string fieldValue = Convert.ToString(lstDates[i]);

        if (string.IsNullOrEmpty(fieldValue))
        {
          emptyFieldCount++;
        }
        else
        {
          foreach (string mask in masks)
          {
            tempArr[0] = mask;
            DateTime parsedTime;
            bool isTime = DateTime.TryParseExact(fieldValue, tempArr, Utils.CultureInfo, DateTimeStyles.None, out parsedTime);
            if (isTime)
            {
              if (!dictMaskResults.ContainsKey(mask))
              {
                dictMaskResults.Add(mask, 0);
              }
              dictMaskResults[mask]++;
            }
          }
        }
      }

      foreach (KeyValuePair<string, int> kvp in dictMaskResults)
      {
        // to detect one suitable mask only
        string key = kvp.Key;
        if (kvp.Value >= lstDates.Count - emptyFieldCount)
          return key;
      }

      return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<FullFixDateFormat> GetSuggestListMasksFromList(List<string> lstDates)
    {
      var unices = new Dictionary<string, string>();
      var approvedformats = new List<FullFixDateFormat>();

      //Get list of all masks
      foreach (string mask in KnownMasks)
      {
        approvedformats.Add(ParseMask(mask));
      };

      var approvedNoGuessFormats = new List<FullFixDateFormat>(approvedformats);
      for (int i = 0; i < lstDates.Count; i++)
      {
        string value = Convert.ToString(lstDates[i]);
        if (!unices.ContainsKey(value) && !string.IsNullOrEmpty(value))
        {
          unices[value] = value;
          for (int j = approvedNoGuessFormats.Count - 1; j >= 0; j--)
          {
            FullFixDateFormat format = approvedNoGuessFormats[j];
            List<DateTime> dates = GetDates(value, format);
            if (dates.Count == 0)
            {
              approvedNoGuessFormats.RemoveAt(j);
            }            
          }
        }


      }
      if (approvedNoGuessFormats.Count == 0)
        return approvedNoGuessFormats;

      return approvedNoGuessFormats;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetSuggestMaskFromList(List<string> lstDates)
    {
      List<FullFixDateFormat> formats = GetSuggestListMasksFromList(lstDates);
      if (formats.Count == 0)
        return String.Empty;
      else if (formats.Count == 1)
      {
        return formats[0].Mask;
      }
      return String.Empty;
    }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMaskTextBoxTextChanged(object sender, EventArgs e)
        {
            int selectionStart;
            int selectionLength;

            selectionStart = maskTextBox.SelectionStart;
            selectionLength = maskTextBox.SelectionLength;
            maskTextBox.Text = maskTextBox.Text.ToUpper();

            //Need this because maskTextBox.Text.ToUpper() changes position
            maskTextBox.SelectionStart = selectionStart;

            maskTextBox.SelectionLength = selectionLength;
      currentFormat = ParseMask( (Utils.ULC2DMY(maskTextBox.Text)));
      FillExample();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static FullFixDateFormat ParseMask(string mask)
    {

      FullFixDateFormat retval = new FullFixDateFormat(mask);

      List<FixDateFormat> masks = retval.Formats;

      if (string.IsNullOrEmpty(mask))
        return retval;
      masks.Add(new FixDateFormatDelimiter(mask));

      //Split the delimiter parts by every known date part
      foreach (FixDateFormat df in BaseFormats)
      {
        // Backwards, so inserting the split parts does not disturb indexes still to be visited.
        for (int j = masks.Count - 1; j >= 0; j--)
        {
          FixDateFormatDelimiter delimiter = masks[j] as FixDateFormatDelimiter;
          if (delimiter == null)
            continue;

          List<FixDateFormat> parts = new List<FixDateFormat>();
          string rest = delimiter.Delimiters;
          int pos;
          while ((pos = rest.IndexOf(df.Mask)) != -1)
          {
            if (pos > 0)
              parts.Add(new FixDateFormatDelimiter(rest.Substring(0, pos)));
            parts.Add(df);
            rest = pos + df.Mask.Length < rest.Length ? rest.Substring(pos + df.Mask.Length) : string.Empty;
          }
          if (parts.Count == 0)
            continue;

          if (!string.IsNullOrEmpty(rest))
            parts.Add(new FixDateFormatDelimiter(rest));
          masks.RemoveAt(j);
          // After reversing, inserting each part at j restores the original order: [a,b,c] becomes
          // [c,b,a], and inserting c, then b, then a at j yields a,b,c.
          parts.Reverse();
          foreach (FixDateFormat part in parts)
            masks.Insert(j, part);
        }
      }

      // When a type occurs more than once, the last index wins.
      for (int i = 0; i < masks.Count; i++)
      {
        FixDateFormatType fmt = masks[i].Type;
        switch (fmt)
        {
          case FixDateFormatType.Year:
            retval.YearFormatIndex = i;
            break;
          case FixDateFormatType.Months:
            retval.MonthFormatIndex = i;
            break;
          case FixDateFormatType.Day:
            retval.DayFormatIndex = i;
            break;

        }
      }
      return retval;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FixDatesForm_Load(object sender, EventArgs e) {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillExample() {
      List<DateTime> dates;
      if (sourceComboBox.SelectedIndex == -1)
      {
        resultLabel.Text = string.Empty;
        return;
      }
      if (string.IsNullOrEmpty(maskTextBox.Text)) {
        resultLabel.Text = string.Empty;
        return;
      }

      string s = GetFormatError();
      if (string.IsNullOrEmpty(s)) {
        dates = GetDates(sampleLabel.Text, currentFormat);
        if (dates.Count > 0) {
          resultLabel.Text = string.Join ("; ", dates.ConvertAll ((dateTime) => dateTime.ToString (Utils.GetCurrentCultureInfo().DateTimeFormat.ShortDatePattern)).ToArray ());
        } else {
          resultLabel.Text = MessagesRes.FixDatesForm_None;
        }
      } else {
        resultLabel.Text = s;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixDatesForm));
      okButton = new System.Windows.Forms.Button();
      sourceComboBox = new OwnComboBox();
      maskTextBox = new Controls.OwnTextBox();
      sampleLabel = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      cancelButton = new System.Windows.Forms.Button();
      replaceRadioButton = new RadioButton();
      newColumnRadioButton = new RadioButton();
      resultLabel = new System.Windows.Forms.Label();
      label4 = new System.Windows.Forms.Label();
      tooltipLabel = new OwnTooltipLabel();
      panel1 = new System.Windows.Forms.Panel();
      panel1.SuspendLayout();
      this.SuspendLayout();

      resources.ApplyResources(okButton, "hw351oZHcf");
      okButton.Name = "hw351oZHcf";
      okButton.UseVisualStyleBackColor = true;
      okButton.Click += OnOkButtonClick;

      resources.ApplyResources(sourceComboBox, "nc45KVFT4X");
      sourceComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
      sourceComboBox.CheckEnableStatus = true;
      sourceComboBox.DrawMode = DrawMode.OwnerDrawFixed;
      sourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      sourceComboBox.EnableOnForm = true;
      sourceComboBox.FormattingEnabled = true;
      sourceComboBox.Name = "nc45KVFT4X";
      sourceComboBox.NeedApplyFilter = false;
      sourceComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
      sourceComboBox.VisibleOnForm = true;
      sourceComboBox.SelectedIndexChanged += OnSourceComboBoxSelectedIndexChanged;

      resources.ApplyResources(maskTextBox, "KL25nmF8wD");
      maskTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
      maskTextBox.EnableOnForm = true;
      maskTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
      maskTextBox.Name = "KL25nmF8wD";
      maskTextBox.Type = DataType.Text;
      maskTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
      maskTextBox.VisibleOnForm = true;
      maskTextBox.TextChanged += OnMaskTextBoxTextChanged;

      resources.ApplyResources(sampleLabel, "cCy5LDwy6c");
      sampleLabel.Name = "cCy5LDwy6c";

      resources.ApplyResources((object)label1, "FI85SeGZKb");
      label1.Name = "FI85SeGZKb";
      resources.ApplyResources((object)label2, "hTx5BM6w2f");
      label2.Name = "hTx5BM6w2f";
      resources.ApplyResources((object)label3, "mbO57gOBDU");
      label3.Name = "mbO57gOBDU";
      resources.ApplyResources((object)cancelButton, "af45A7sja9");
      cancelButton.DialogResult = DialogResult.Cancel;
      cancelButton.Name = "af45A7sja9";
      cancelButton.UseVisualStyleBackColor = true;
      replaceRadioButton.Checked = true;
      resources.ApplyResources((object)replaceRadioButton, "WEh5GuimvF");
      replaceRadioButton.Name = "WEh5GuimvF";
      replaceRadioButton.TabStop = true;
      replaceRadioButton.UseVisualStyleBackColor = true;
      resources.ApplyResources((object)newColumnRadioButton, "tfc5wfxevU");
      newColumnRadioButton.Name = "tfc5wfxevU";
      newColumnRadioButton.TabStop = true;
      newColumnRadioButton.UseVisualStyleBackColor = true;
      resources.ApplyResources((object)resultLabel, "zFo5WoWWAg");
      resultLabel.Name = "zFo5WoWWAg";
      resources.ApplyResources((object)label4, "hDs5F759o9");
      label4.Name = "hDs5F759o9";
      tooltipLabel.ActiveLinkColor = OwnColors.Blue;
      resources.ApplyResources((object)tooltipLabel, "z2H5yB2t6a");
      tooltipLabel.ForeColor = OwnColors.Blue;
      tooltipLabel.LinkBehavior = LinkBehavior.NeverUnderline;
      tooltipLabel.LinkColor = OwnColors.Blue;
      tooltipLabel.Name = "z2H5yB2t6a";
      tooltipLabel.TabStop = true;
      panel1.Controls.Add(this.replaceRadioButton);
      panel1.Controls.Add(this.newColumnRadioButton);
      resources.ApplyResources(panel1, "panel1");
      panel1.Name = "panel1";
      resources.ApplyResources((object)this, "$this");

      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(panel1);
      this.Controls.Add(tooltipLabel);
      this.Controls.Add(resultLabel);
      this.Controls.Add(label4);
      this.Controls.Add(cancelButton);
      this.Controls.Add(okButton);
      this.Controls.Add(sourceComboBox);
      this.Controls.Add(maskTextBox);
      this.Controls.Add(sampleLabel);
      this.Controls.Add(label1);
      this.Controls.Add(label2);
      this.Controls.Add(label3);
      this.Name = "FixDatesForm";
      this.Load += FixDatesForm_Load;
      panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }


    private System.Windows.Forms.Button okButton;
    private OwnComboBox sourceComboBox;
    private Controls.OwnTextBox maskTextBox;
    private System.Windows.Forms.Label sampleLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button cancelButton;
    /// <summary>
    /// Run reads only newColumnRadioButton; this button is its alternative within panel1.
    /// </summary>
    private System.Windows.Forms.RadioButton replaceRadioButton;
    private System.Windows.Forms.RadioButton newColumnRadioButton;
    private System.Windows.Forms.Label resultLabel;
    private System.Windows.Forms.Label label4;
    private OwnTooltipLabel tooltipLabel;
    private System.Windows.Forms.Panel panel1;

     
  }
}
