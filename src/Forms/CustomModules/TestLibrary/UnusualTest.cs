/*
 * Runs an Excel-based test that, for each transaction value (optionally within a group), collects
 * the result-field values seen on its rows and writes a combined string for them into a new
 * calculated risk-factor column. When pivot results are on, combinations are counted by hash and
 * only the least frequent ones, limited by a threshold, are written. PrepareRun does the data pass
 * and fills uniqueValuesList and moreResultsFound, so it must run before Run and UpdateAuditLog
 * read them. Run then builds either a detail report keyed by those unique strings or a pivot
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using Globalization = System.Globalization;
using TeamMateVSTO.Localization;
using PivotField = TeamMateVSTO.Model.PivotFieldDescr;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
  /// <summary>
  /// Configuration form for the test; its controls' saved values are read through test.GetValue and
  /// test.GetText rather than from the controls directly.
  /// </summary>
  public class UnusualTest : TestForm
  {
    public UnusualTest()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Distinct non-empty and empty combination strings written in PrepareRun; Run turns its sorted
    /// keys into report output names.
    /// </summary>
    private SortedList<string, bool> uniqueValuesList = new SortedList<string, bool>();
    /// <summary>
    /// Set in PrepareRun when threshold ties let more combinations through than the X limit asked
    /// for; UpdateAuditLog then logs a note.
    /// </summary>
    private bool moreResultsFound = false;
    /// <summary>
    /// Designer container, disposed in Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Writes the chosen settings to the audit log in the order they appear on the form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override void UpdateAuditLog()
    {
      string tmp_str;
      String threshold;
      // The threshold is stored in UK number format, for example "1,000.5", and is re-formatted
      // here in the user's culture for display.
      threshold = Utils.DoubleToString(Utils.ToDouble(test.GetValue(UnusualTestForm.ThresholdTextBox), Globalization.NumberStyles.AllowLeadingSign | Globalization.NumberStyles.AllowDecimalPoint | Globalization.NumberStyles.AllowThousands, Utils.ukCulture), Utils.CultureInfo);
      AuditLog(lblTrans, GetTextValueControl(cmbTransFields));
      AuditLog(lblResult, GetTextValueControl(cmbResultFields));
      AuditLog(chkPivotResults, GetBoolValueControl(chkPivotResults) ? MessagesRes.CustomModule_True : MessagesRes.CustomModule_False);
      // The combination threshold and grouping field matter only with pivot results, so they are
      // logged only then.
      if (GetBoolValueControl(chkPivotResults))
      {
        tmp_str = GetTextValueControl(cmbResultFields, typeof(UnusualCombinationEnum), false, false, UnusualTestForm.UnusualCombination);
        // The combination description contains "#" as a placeholder, which becomes the formatted
        // threshold, for example "less than # times" with 5 becomes "less than 5 times".
        tmp_str = tmp_str.Replace("#", threshold);
        AuditLog(cmdDefineComboProps, string.Format(string.Format(MessagesRes.UnusualTest_Threshold, tmp_str)));
        AuditLog(lblGrouping, "#" + GetTextValueControl(cmbGrouping));
      }
      AuditLog(chkRareCombinations, GetBoolValueControl(chkRareCombinations) ? MessagesRes.CustomModule_True : MessagesRes.CustomModule_False);
      AuditLog(chkCalculate, GetBoolValueControl(chkCalculate) ? MessagesRes.CustomModule_True : MessagesRes.CustomModule_False);
      // The amount field is used only when processing as maximum results, so it is logged only
      // then.
      if (GetBoolValueControl(chkCalculate))
        AuditLog(null, "#" + test.GetText(lblAmount), GetTextValueControl(cmbAmountFields));
      if (moreResultsFound)
        AuditLog(null, string.Format(MessagesRes.UnusualTest_More, threshold), DelimiterLogEnum.CR);
      // Logs the caption of whichever output radio button is selected, trying basic, then details,
      // then summary columns.
      AuditLog(opOutputBasic, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(opOutputBasic) ? opOutputBasic.Text : (GetBoolValueControl(rdSimpleColumn) ? rdSimpleColumn.Text : rdSummaryColumns.Text));
    }

    /// <summary>
    /// Blank risk-factor cells score 0 and non-blank ones score 10, both scored on the calculated
    /// risk-factor column.
    /// </summary>
    public override List<TransactionScoreItem> GetTransactionScore()
    {
      return new List<TransactionScoreItem>() {
        new TransactionScoreItem() { Name = MessagesRes.Cell_Blank, Score = 0, CalculateColumn = test.GetText(lblRiskFactor), Test = this },
        new TransactionScoreItem() { Name = MessagesRes.Cell_NotBlank, Score = 10, CalculateColumn = test.GetText(lblRiskFactor), Test = this }
      };
    }

    protected override bool OnInit()
    {
      // Combos are rebound on every init so their lists follow the current field set; the amount
      // combo only offers numeric fields.
      this.BindCombobox(this.cmbTransFields, AnyFields);
      this.BindCombobox(cmbResultFields, AnyFields);
      this.BindCombobox(cmbGrouping, AnyFields);
      this.BindCombobox(this.cmbAmountFields, NumberFields);

      // Handlers are attached only on the first init, so repeated OnInit calls do not fire
      // CheckedChanged or the define dialog twice.
      if (!IsInit)
      {
        this.cmdDefineComboProps.Text = MessagesRes.UnusualTest_Define;
        this.cmdDefineComboProps.Click += new System.EventHandler(this.DefineButtonOnClick);
        this.chkPivotResults.CustomCheckedChanged += new System.EventHandler(this.CheckedChanged);
        this.chkCalculate.CustomCheckedChanged += new System.EventHandler(this.CheckedChanged);
      }
      return true;
    }

    public override void UpdateForm()
    {
      // The combination button and grouping combo only apply to pivot results, and the amount
      // field only to maximum-results processing.
      SetEnabled(this.cmdDefineComboProps, this.chkPivotResults.Checked);
      SetEnabled(this.cmbGrouping, this.chkPivotResults.Checked);
      SetEnabled(this.cmbAmountFields, this.chkCalculate.Checked);
      SetEnabled(this.lblAmount, this.chkCalculate.Checked);
    }


    private void CheckedChanged(object sender, EventArgs e)
    {
      UpdateForm();
    }

    private void DefineButtonOnClick(object sender, EventArgs e)
    {
      UnusualTestForm tmp = new UnusualTestForm();
      // The dialog is shown only when its OnInit succeeds; it edits the threshold and combination
      // type stored on the same test.
      if (tmp.OnInit(BaseForm.model_, test, !runTimeMode))
        tmp.ShowDialog();
    }

    /// <summary>
    /// Makes two passes over the destination rows: the first builds a map of group to transaction
    /// to UnusaulCombinationItem, the second writes each row's combination string and counts result
    /// rows.
    /// </summary>
    public override void PrepareRun()
    {
      bool ContainBlanks, ContainNotBlanks;
      string amountFieldName;
      int DelimiterValue;
      string groupFieldName;
      string transFieldName;
      string accFieldName;
      double WorkDouble;
      UnusualCombinationEnum WorkCombinationType;
      Boolean UniqueCombination, ProcessRareCombination, ProcessMaxResult;

      transFieldName = test.GetValue(cmbTransFields);
      accFieldName = test.GetValue(cmbResultFields);
      amountFieldName = test.GetValue(cmbAmountFields);
      groupFieldName = test.GetValue(cmbGrouping);

      // Pivot results switch on grouping and the hash-frequency filter below; without it every row
      // gets its combination string.
      UniqueCombination = Utils.ToBoolean(test.GetValue(chkPivotResults));
      ProcessRareCombination = Utils.ToBoolean(test.GetValue(chkRareCombinations));
      ProcessMaxResult = Utils.ToBoolean(test.GetValue(chkCalculate));

      // Parsed with the UK culture to match how the threshold is stored.
      WorkDouble = Utils.ToDouble(test.GetValue(UnusualTestForm.ThresholdTextBox), Globalization.NumberStyles.AllowLeadingSign | Globalization.NumberStyles.AllowDecimalPoint | Globalization.NumberStyles.AllowThousands, Utils.ukCulture);
      WorkCombinationType = (UnusualCombinationEnum)Utils.ToInt(test.GetValue(UnusualTestForm.UnusualCombination));

      string RiskFactorName = test.GetText(lblRiskFactor);

      // Which output names the report keeps decides whether blank rows, non-blank rows, or both
      // count toward CountResult.
      ContainBlanks = GetReportProperty().ContainBlanksOutputNames();
      ContainNotBlanks = GetReportProperty().ContainNotBlanksOutputNames();

      if (Cancel(false, true))
        return;

      SortedList<string, TransItem> TransMap = new SortedList<string, TransItem>();
      using (AnyValuesCM data = new AnyValuesCM(module_.GetDestinationData(test), false, false))
      {
        // Adds the risk-factor text column and keeps its index for writing results in the second
        // pass.
        DelimiterValue = data.AddColumn(RiskFactorName, DataTypeTest.Text);

        // получим индексы столбцов в массиве данных для указанных полей
        int AmountIndex = data.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == amountFieldName));
        // Fields are matched by ID in AnyFields; the amount field also comes from AnyFields even
        // though its combo lists NumberFields.
        int AccIndex = data.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == accFieldName));
        int GroupIndex = data.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == groupFieldName));
        int TransIndex = data.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == transFieldName));

        // отметить транзакции из группы отношений
        for (int Row = 1; Row <= data.Lenght; Row++)
        {
          // Cancellation is checked every 1000 rows to keep the loop responsive without checking
          // each row.
          if (Row % 1000 == 0)
          {
            if (Cancel(false, true))
              return;
          }

          // Without pivot results, or with no grouping field, every row falls into the single
          // empty-string group.
          string GroupString = String.Empty;
          string TransString = Utils.ToString(data[Row, TransIndex]);
          string AccString = Utils.ToString(data[Row, AccIndex]);
          Boolean ValidItem = true;

          if (UniqueCombination && (GroupIndex >= 0))
            GroupString = Utils.ToString(data[Row, GroupIndex]);

          // With maximum-results processing, a row whose amount is negative is added as not valid;
          // the row is still counted.
          if ((ProcessMaxResult) && Utils.ToDouble(data[Row, AmountIndex], Globalization.NumberStyles.AllowLeadingSign | Globalization.NumberStyles.AllowDecimalPoint | Globalization.NumberStyles.AllowThousands, null) < 0)
            ValidItem = false;

          // Group and transaction entries are created on first sight, so every row's keys exist in
          // the map before the second pass.
          if (!TransMap.ContainsKey(GroupString))
            TransMap.Add(GroupString, new TransItem());

          SortedList<string, UnusaulCombinationItem> TransSubKeys = TransMap[GroupString].TransList;

          if (!TransSubKeys.ContainsKey(TransString))
            TransSubKeys.Add(TransString, new UnusaulCombinationItem(ProcessMaxResult));

          UnusaulCombinationItem UnusaulCombination = TransSubKeys[TransString];
          UnusaulCombination.Count++;

          // With non-matching pairs on, a result value is added only when Contain reports it
          // absent for that validity; otherwise every row's value is added.
          if (ProcessRareCombination)
          {
            if (!UnusaulCombination.Contain(AccString, ValidItem))
              UnusaulCombination.Add(AccString, ValidItem);
          }
          else
          {
            UnusaulCombination.Add(AccString, ValidItem);
          }
        }

        // Counts, per group, how many transactions share each UnusaulCombinationItem hash value.
        if (UniqueCombination)
        {
          //Составная таблица ~ несколько таблиц. По каждой транзакции считаем количество её возникновения.
          //Во времення таблице хранинтся хэш(Транзакция + Счет); Количество

          foreach (KeyValuePair<string, TransItem> Item in TransMap)
          {
            foreach (KeyValuePair<string, UnusaulCombinationItem> SubItem in Item.Value.TransList)
            {
              int Current = 0;
              Current = SubItem.Value.GetHashCode();
              if (!Item.Value.HashList.ContainsKey(Current))
              {
                Item.Value.HashList.Add(Current, 0);
              }
              Item.Value.HashList[Current] = Item.Value.HashList[Current] + 1;
            }
          }

          foreach (KeyValuePair<string, TransItem> Item in TransMap)
          {
            // Hashes are sorted by ascending count, so the rarest combinations come first.
            List<KeyValuePair<int, int>> Sorted = Item.Value.HashList.OrderBy(x => x.Value).ToList();
            int Summa = Sorted.Sum(x => x.Value);
            double res = 0;
            // X and ComnX use the threshold as is; the percentage types take that share of the
            // group's transaction count, rounded up, for example 25 transactions at 10 gives
            // ceiling of 2.5, which is 3.
            switch (WorkCombinationType)
            {
              case UnusualCombinationEnum.X:
                res = WorkDouble;
                break;

              case UnusualCombinationEnum.Xproc:
                res = Math.Ceiling(Summa * WorkDouble / 100);
                break;

              case UnusualCombinationEnum.ComnX:
                res = WorkDouble;
                break;

              case UnusualCombinationEnum.CombXproc:
                res = Math.Ceiling(Summa * WorkDouble / 100);
                break;
            }

            // HashList is rebuilt to hold only the hashes that pass the threshold; the second pass
            // tests membership against it.
            Item.Value.HashList.Clear();
            int Count = 1;
            int Last = 0;

            foreach (KeyValuePair<int, int> TmpItem in Sorted)
            {
              // X types keep the first res hashes plus any that tie the count of the last one
              // kept. With counts 1,1,2,2,5 and res 3: three are kept, the fourth ties at 2 so it
              // is kept and moreResultsFound is set, and 5 stops the loop. If res is below 1,
              // nothing is kept.
              if (WorkCombinationType == UnusualCombinationEnum.X || WorkCombinationType == UnusualCombinationEnum.Xproc)
              {
                if (Count > res)
                {
                  if (Last != TmpItem.Value)
                    break;
                  this.moreResultsFound = true;
                }

                Item.Value.HashList.Add(TmpItem.Key, TmpItem.Value);
                Last = TmpItem.Value;
              }
              else
              {
                // Combination types keep every hash whose count is below res; with counts
                // 1,1,2,2,5 and res 3, the first four are kept.
                if (TmpItem.Value >= res)
                  break;

                Item.Value.HashList.Add(TmpItem.Key, TmpItem.Value);
              }

              Count++;
            }
          }
        }


        // отметить записи по транзакциям
        for (int Row = 1; Row <= data.Lenght; Row++)
        {
          if (Row % 1000 == 0)
          {
            if (Cancel(false, true))
              return;
          }

          Boolean _ContainBlanks = true;
          string GroupString = String.Empty;
          string TransString = Utils.ToString(data[Row, TransIndex]);

          // Keys must be derived exactly as in the first pass, or the lookup below throws for a
          // missing group or transaction.
          if (UniqueCombination && (GroupIndex >= 0))
            GroupString = Utils.ToString(data[Row, GroupIndex]);

          UnusaulCombinationItem UnusaulCombination = TransMap[GroupString].TransList[TransString];

          if (UniqueCombination)
          {
            int Current = UnusaulCombination.GetHashCode();
            // Only rows whose combination hash survived the threshold get a value; the others stay
            // blank.
            if (TransMap[GroupString].HashList.ContainsKey(Current))
            {
              string DataToHashValue = UnusaulCombination.ToComplexString();
              data[Row, DelimiterValue] = DataToHashValue;
              _ContainBlanks = false;

              if (!this.uniqueValuesList.ContainsKey(DataToHashValue))
                this.uniqueValuesList.Add(DataToHashValue, true);
            } 
          }
          else
          {
            string DataValue = UnusaulCombination.ToComplexString();
            data[Row, DelimiterValue] = DataValue;
            _ContainBlanks = false;
          }

          // A row counts as a result when its blank or filled state matches an output name
          // selected in the report properties.
          if ((_ContainBlanks && ContainBlanks) || (!_ContainBlanks && ContainNotBlanks))
            this.CountResult++;
        }
      }

      if (Cancel(false, true))
        return;

      TransMap.Clear();
      Utils.Release(ref TransMap);
    }

    /// <summary>
    /// By default the report outputs only non-blank rows, meaning rows that received a combination
    /// string.
    /// </summary>
    public override ReportProperty GetDefaultReportProperty()
    {
      ReportProperty Result = new ReportProperty();
      Result.OutputNames.Add(MessagesRes.Cell_NotBlank);
      return Result;
    }

    public override void Run()
    {
      string notBlanks;
      bool ColumnBreakdowns;
      string ColumnName;

      // Summary-columns output produces nothing here.
      if (Utils.ToBoolean(test.GetValue(rdSummaryColumns)))
        return;

      ColumnName = test.GetText(lblRiskFactor);
      notBlanks = test.GetText(lblOutputSheet);
      ColumnBreakdowns = Utils.ToBoolean(test.GetValue(rdSimpleColumn));

      if (Cancel(false, true))
        return;

      if (ColumnBreakdowns)
      {
        ReportProperty rProp = GetReportProperty();
        List<string> out_n = new List<string>();

        // Output names become the individual combination strings, sorted by the SortedList, with
        // the empty string appended when blanks are requested.
        if (rProp.OutputNames.Contains(MessagesRes.Cell_NotBlank))
        {
          foreach (KeyValuePair<string, bool> c in this.uniqueValuesList)
          {
            if (String.IsNullOrEmpty(c.Key))
              continue;
            out_n.Add(c.Key);
          }
        }

        if (rProp.OutputNames.Contains(MessagesRes.Cell_Blank))
          out_n.Add(String.Empty);

        rProp.OutputNames = out_n;

        CreateReport(notBlanks, GetCustomColumnByName(ColumnName), rProp);
      }
      else
      {
        string _tmp = GetCustomColumnByName(test.GetText(lblRiskFactor)).ID;
        // The pivot table is built on the risk-factor column; if creation returns null, sheet
        // naming and table conversion are skipped.
        PivotTableProperty Prop = GetPivotTableProperty(false);

        PivotTable t_Table = CreatePivotTable(MessagesRes.QuickVisualizer_DefResolver, Prop, _tmp);
        if (t_Table == null)
          return;

        BookHelper.SetSheetName(t_Table.Parent, BaseForm.model_, notBlanks, null);
      }

      SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(lblOutputSheet)));
      // Moves to the first cell of the result sheet and formats the output sheet as a table.
      ConvertToTable(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, notBlanks), false, false, true);
    }

    /// <summary>
    /// Builds a count of the risk-factor column with row fields nested in order: grouping (only
    /// with pivot results and a grouping chosen), then risk factor, then transaction field.
    /// </summary>
    public override PivotTableProperty GetDefaultPivotTableValue()
    {
      PivotTableProperty prop;
      bool ColumnBreakdowns;
      string ColumnName, Header;

      ColumnBreakdowns = Utils.ToBoolean(test.GetValue(chkPivotResults));

      string xc;
      xc = test.GetValue(cmbGrouping);
      string  k;
      k = test.GetValue(cmbTransFields);

      ColumnName = GetCustomColumnByName(test.GetText(lblRiskFactor)).ID;

      prop = new PivotTableProperty();
      Header = String.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(lblRiskFactor));
      prop.Fields.Add(new PivotDataFieldDescr(ColumnName, Header, XlConsolidationFunction.xlCount, "", false));

      if (ColumnBreakdowns && !String.IsNullOrEmpty(xc))
        prop.Fields.Add(new PivotField(xc, XlPivotFieldOrientation.xlRowField, String.Empty));

      prop.Fields.Add(new PivotField(GetCustomColumnByName(test.GetText(lblRiskFactor)).ID, XlPivotFieldOrientation.xlRowField, String.Empty));
      prop.Fields.Add(new PivotField(k, XlPivotFieldOrientation.xlRowField, String.Empty));
      return prop;

    }

    public override void SetDefaultValue()
    {
      // A threshold that parses to 0 is replaced with 10.
      if (Utils.ToDouble(test.GetValue(UnusualTestForm.ThresholdTextBox), Globalization.NumberStyles.AllowLeadingSign | Globalization.NumberStyles.AllowDecimalPoint | Globalization.NumberStyles.AllowThousands, null) == 0)
      {
        test.SetValue(UnusualTestForm.ThresholdTextBox, 10);
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Managed designer components are released only on an explicit dispose; the base class then
      // releases its own resources.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором форм Windows

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnusualTest));
      this.cmbTransFields = new TeamMateVSTO.Controls.OwnComboBox();
      this.lblTrans = new TeamMateVSTO.Controls.OwnLabel();
      this.picTrans = new TeamMateVSTO.Controls.OwnPictureBox();
      this.lblRiskFactor = new TeamMateVSTO.Controls.OwnLabel();
      this.lblOutputSheet = new TeamMateVSTO.Controls.OwnLabel();
      this.chkPivotResults = new TeamMateVSTO.Controls.OwnCheckBox();
      this.picPivotResults = new TeamMateVSTO.Controls.OwnPictureBox();
      this.pnlOutput = new System.Windows.Forms.Panel();
      this.opOutputBasic = new TeamMateVSTO.Controls.OwnRadioButton();
      this.rdSummaryColumns = new TeamMateVSTO.Controls.OwnRadioButton();
      this.picOutputType = new TeamMateVSTO.Controls.OwnPictureBox();
      this.rdSimpleColumn = new TeamMateVSTO.Controls.OwnRadioButton();
      this.cmdDefine = new TeamMateVSTO.Controls.OwnButton();
      this.picDefine = new TeamMateVSTO.Controls.OwnPictureBox();
      this.cmbResultFields = new TeamMateVSTO.Controls.OwnComboBox();
      this.lblResult = new TeamMateVSTO.Controls.OwnLabel();
      this.picResult = new TeamMateVSTO.Controls.OwnPictureBox();
      this.chkRareCombinations = new TeamMateVSTO.Controls.OwnCheckBox();
      this.picRareCombinations = new TeamMateVSTO.Controls.OwnPictureBox();
      this.chkCalculate = new TeamMateVSTO.Controls.OwnCheckBox();
      this.picCalculate = new TeamMateVSTO.Controls.OwnPictureBox();
      this.cmbAmountFields = new TeamMateVSTO.Controls.OwnComboBox();
      this.lblAmount = new TeamMateVSTO.Controls.OwnLabel();
      this.picAmount = new TeamMateVSTO.Controls.OwnPictureBox();
      this.cmbGrouping = new TeamMateVSTO.Controls.OwnComboBox();
      this.lblGrouping = new TeamMateVSTO.Controls.OwnLabel();
      this.picGrouping = new TeamMateVSTO.Controls.OwnPictureBox();
      this.cmdDefineComboProps = new TeamMateVSTO.Controls.OwnButton();
      this.picDefineComboProps = new TeamMateVSTO.Controls.OwnPictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.picTrans)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picPivotResults)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picOutputType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picDefine)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picRareCombinations)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picCalculate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picGrouping)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picDefineComboProps)).BeginInit();
      this.pnlOutput.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmbTransFields
      // 
      this.cmbTransFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.cmbTransFields.CheckEnableStatus = true;
      this.cmbTransFields.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cmbTransFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTransFields.EnableOnForm = true;
      this.cmbTransFields.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbTransFields.FormattingEnabled = true;
      this.cmbTransFields.Location = new System.Drawing.Point(26, 36);
      this.cmbTransFields.Name = "cmbTransFields";
      this.cmbTransFields.NeedApplyFilter = false;
      this.cmbTransFields.Size = new System.Drawing.Size(121, 21);
      this.cmbTransFields.TabIndex = 0;
      this.cmbTransFields.Tag = "N";
      this.cmbTransFields.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
      this.cmbTransFields.VisibleOnForm = true;
      // 
      // lblTrans
      // 
      this.lblTrans.EnableOnForm = false;
      this.lblTrans.Location = new System.Drawing.Point(23, 19);
      this.lblTrans.Name = "lblTrans";
      this.lblTrans.Size = new System.Drawing.Size(143, 14);
      this.lblTrans.TabIndex = 0;
      this.lblTrans.Tag = "N!";
      this.lblTrans.Text = "TRANSACTION FIELD";
      this.lblTrans.VisibleOnForm = false;
      // 
      // picTrans
      // 
      this.picTrans.EnableOnForm = false;
      this.picTrans.Location = new System.Drawing.Point(12, 41);
      this.picTrans.Name = "Picture1";
      this.picTrans.Size = new System.Drawing.Size(16, 16);
      this.picTrans.TabIndex = 8;
      this.picTrans.TabStop = false;
      this.picTrans.Tag = "YY";
      this.picTrans.VisibleOnForm = false;
      // 
      // lblRiskFactor
      // 
      this.lblRiskFactor.AutoSize = true;
      this.lblRiskFactor.Enabled = false;
      this.lblRiskFactor.EnableOnForm = false;
      this.lblRiskFactor.Location = new System.Drawing.Point(5, 105);
      this.lblRiskFactor.Name = "Label5";
      this.lblRiskFactor.Size = new System.Drawing.Size(95, 13);
      this.lblRiskFactor.TabIndex = 11;
      this.lblRiskFactor.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
      this.lblRiskFactor.Text = "RISK FACTOR NAME";
      this.lblRiskFactor.Visible = false;
      this.lblRiskFactor.VisibleOnForm = false;
      // 
      // lblOutputSheet
      // 
      this.lblOutputSheet.AutoSize = true;
      this.lblOutputSheet.Enabled = false;
      this.lblOutputSheet.EnableOnForm = false;
      this.lblOutputSheet.Location = new System.Drawing.Point(450, 105);
      this.lblOutputSheet.Name = "Label2";
      this.lblOutputSheet.Size = new System.Drawing.Size(101, 13);
      this.lblOutputSheet.TabIndex = 15;
      this.lblOutputSheet.Tag = "N+";
      this.lblOutputSheet.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
      this.lblOutputSheet.Text = "OUTPUT RESULTS TO";
      this.lblOutputSheet.Visible = false;
      this.lblOutputSheet.VisibleOnForm = false;
      // 
      // chkPivotResults
      // 
      this.chkPivotResults.Checked = true;
      this.chkPivotResults.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPivotResults.EnableOnForm = false;
      this.chkPivotResults.Location = new System.Drawing.Point(181, 32);
      this.chkPivotResults.Name = "cmdActionSimple";
      this.chkPivotResults.Size = new System.Drawing.Size(184, 17);
      this.chkPivotResults.TabIndex = 2;
      this.chkPivotResults.Tag = "YY";
      this.chkPivotResults.Text = "PIVOT TABLE RESULTS";
      this.chkPivotResults.UseVisualStyleBackColor = true;
      this.chkPivotResults.VisibleOnForm = false;
      // 
      // picPivotResults
      // 
      this.picPivotResults.EnableOnForm = false;
      this.picPivotResults.Location = new System.Drawing.Point(167, 35);
      this.picPivotResults.Name = "Picture3";
      this.picPivotResults.Size = new System.Drawing.Size(16, 16);
      this.picPivotResults.TabIndex = 67;
      this.picPivotResults.TabStop = false;
      this.picPivotResults.Tag = "N!";
      this.picPivotResults.VisibleOnForm = false;
      // 
      // pnlOutput
      // 
      this.pnlOutput.Controls.Add(this.cmdDefine);
      this.pnlOutput.Controls.Add(this.picDefine);
      this.pnlOutput.Controls.Add(this.opOutputBasic);
      this.pnlOutput.Controls.Add(this.rdSummaryColumns);
      this.pnlOutput.Controls.Add(this.rdSimpleColumn);
      this.pnlOutput.Controls.Add(this.picOutputType);
      this.pnlOutput.Location = new System.Drawing.Point(692, 20);
      this.pnlOutput.Name = "Panel1";
      this.pnlOutput.Size = new System.Drawing.Size(145, 65);
      this.pnlOutput.TabIndex = 8;
      this.pnlOutput.Tag = "YY";
      // 
      // opOutputBasic
      // 
      this.opOutputBasic.Checked = true;
      this.opOutputBasic.EnableOnForm = true;
      this.opOutputBasic.Location = new System.Drawing.Point(16, 1);
      this.opOutputBasic.Name = "opOutputBasic";
      this.opOutputBasic.Size = new System.Drawing.Size(118, 17);
      this.opOutputBasic.TabIndex = 0;
      this.opOutputBasic.TabStop = true;
      this.opOutputBasic.Tag = "YY";
      this.opOutputBasic.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
      this.opOutputBasic.Text = "Basic";
      this.opOutputBasic.UseVisualStyleBackColor = true;
      this.opOutputBasic.VisibleOnForm = true;
      // 
      // rdSummaryColumns
      // 
      this.rdSummaryColumns.EnableOnForm = true;
      this.rdSummaryColumns.Location = new System.Drawing.Point(16, 43);
      this.rdSummaryColumns.Name = "rdSummaryColumns";
      this.rdSummaryColumns.Size = new System.Drawing.Size(119, 17);
      this.rdSummaryColumns.TabIndex = 2;
      this.rdSummaryColumns.Tag = "YY";
      this.rdSummaryColumns.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
      this.rdSummaryColumns.Text = "Summary Columns";
      this.rdSummaryColumns.UseVisualStyleBackColor = true;
      this.rdSummaryColumns.VisibleOnForm = true;
      // 
      // picOutputType
      // 
      this.picOutputType.EnableOnForm = false;
      this.picOutputType.Location = new System.Drawing.Point(2, 25);
      this.picOutputType.Name = "Picture3";
      this.picOutputType.Size = new System.Drawing.Size(16, 16);
      this.picOutputType.TabIndex = 34;
      this.picOutputType.TabStop = false;
      this.picOutputType.Tag = "YY";
      this.picOutputType.VisibleOnForm = false;
      // 
      // rdSimpleColumn
      // 
      this.rdSimpleColumn.EnableOnForm = true;
      this.rdSimpleColumn.Location = new System.Drawing.Point(16, 22);
      this.rdSimpleColumn.Name = "rdSimpleColumn";
      this.rdSimpleColumn.Size = new System.Drawing.Size(83, 17);
      this.rdSimpleColumn.TabIndex = 1;
      this.rdSimpleColumn.Tag = "YY";
      this.rdSimpleColumn.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
      this.rdSimpleColumn.Text = "Details";
      this.rdSimpleColumn.UseVisualStyleBackColor = true;
      this.rdSimpleColumn.VisibleOnForm = true;
      // 
      // cmdDefine
      // 
      this.cmdDefine.AccessibleName = "cmdDefine";
      this.cmdDefine.BackColor = System.Drawing.SystemColors.Control;
      this.cmdDefine.CustomBackColor = System.Drawing.SystemColors.Control;
      this.cmdDefine.EnableOnForm = false;
      this.cmdDefine.Image = Resources.PivotTable;
      this.cmdDefine.Location = new System.Drawing.Point(111, 15);
      this.cmdDefine.Name = "cmdDefine";
      this.cmdDefine.Size = new System.Drawing.Size(32, 32);
      this.cmdDefine.TabIndex = 68;
      this.cmdDefine.Tag = "N!";
      this.cmdDefine.UseVisualStyleBackColor = true;
      this.cmdDefine.VisibleOnForm = true;
      // 
      // picDefine
      // 
      this.picDefine.EnableOnForm = false;
      this.picDefine.Location = new System.Drawing.Point(99, 25);
      this.picDefine.Name = "Picture4";
      this.picDefine.Size = new System.Drawing.Size(16, 16);
      this.picDefine.TabIndex = 35;
      this.picDefine.TabStop = false;
      this.picDefine.Tag = "N!";
      this.picDefine.VisibleOnForm = false;
      // 
      // cmbResultFields
      // 
      this.cmbResultFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.cmbResultFields.CheckEnableStatus = true;
      this.cmbResultFields.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cmbResultFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbResultFields.EnableOnForm = true;
      this.cmbResultFields.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbResultFields.FormattingEnabled = true;
      this.cmbResultFields.Location = new System.Drawing.Point(26, 77);
      this.cmbResultFields.Name = "cmbResultFields";
      this.cmbResultFields.NeedApplyFilter = false;
      this.cmbResultFields.Size = new System.Drawing.Size(121, 21);
      this.cmbResultFields.TabIndex = 1;
      this.cmbResultFields.Tag = "YY";
      this.cmbResultFields.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
      this.cmbResultFields.VisibleOnForm = true;
      // 
      // lblResult
      // 
      this.lblResult.EnableOnForm = false;
      this.lblResult.Location = new System.Drawing.Point(23, 60);
      this.lblResult.Name = "lblResult";
      this.lblResult.Size = new System.Drawing.Size(125, 14);
      this.lblResult.TabIndex = 68;
      this.lblResult.Tag = "YY!";
      this.lblResult.Text = "RESULT FIELD";
      this.lblResult.VisibleOnForm = false;
      // 
      // picResult
      // 
      this.picResult.EnableOnForm = false;
      this.picResult.Location = new System.Drawing.Point(12, 82);
      this.picResult.Name = "Picture1";
      this.picResult.Size = new System.Drawing.Size(16, 16);
      this.picResult.TabIndex = 70;
      this.picResult.TabStop = false;
      this.picResult.Tag = "YY!";
      this.picResult.VisibleOnForm = false;
      // 
      // chkRareCombinations
      // 
      this.chkRareCombinations.Checked = true;
      this.chkRareCombinations.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkRareCombinations.EnableOnForm = false;
      this.chkRareCombinations.Location = new System.Drawing.Point(181, 56);
      this.chkRareCombinations.Name = "chkRareCombinations";
      this.chkRareCombinations.Size = new System.Drawing.Size(184, 17);
      this.chkRareCombinations.TabIndex = 3;
      this.chkRareCombinations.Tag = "YY!";
      this.chkRareCombinations.Text = "NON-MATCHING PAIRS";
      this.chkRareCombinations.UseVisualStyleBackColor = true;
      this.chkRareCombinations.VisibleOnForm = false;
      // 
      // picRareCombinations
      // 
      this.picRareCombinations.EnableOnForm = false;
      this.picRareCombinations.Location = new System.Drawing.Point(167, 59);
      this.picRareCombinations.Name = "Picture3";
      this.picRareCombinations.Size = new System.Drawing.Size(16, 16);
      this.picRareCombinations.TabIndex = 72;
      this.picRareCombinations.TabStop = false;
      this.picRareCombinations.Tag = "YY!";
      this.picRareCombinations.VisibleOnForm = false;
      // 
      // chkCalculate
      // 
      this.chkCalculate.EnableOnForm = false;
      this.chkCalculate.Location = new System.Drawing.Point(181, 80);
      this.chkCalculate.Name = "chkCalculate";
      this.chkCalculate.Size = new System.Drawing.Size(184, 17);
      this.chkCalculate.TabIndex = 4;
      this.chkCalculate.Tag = "YY";
      this.chkCalculate.Text = "PROCESS AS MAXIMUM RESULTS";
      this.chkCalculate.UseVisualStyleBackColor = true;
      this.chkCalculate.VisibleOnForm = false;
      // 
      // picCalculate
      // 
      this.picCalculate.EnableOnForm = false;
      this.picCalculate.Location = new System.Drawing.Point(167, 83);
      this.picCalculate.Name = "Picture1";
      this.picCalculate.Size = new System.Drawing.Size(16, 16);
      this.picCalculate.TabIndex = 74;
      this.picCalculate.TabStop = false;
      this.picCalculate.Tag = "YY";
      this.picCalculate.VisibleOnForm = false;
      // 
      // cmbAmountFields
      // 
      this.cmbAmountFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.cmbAmountFields.CheckEnableStatus = true;
      this.cmbAmountFields.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cmbAmountFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAmountFields.EnableOnForm = true;
      this.cmbAmountFields.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbAmountFields.FormattingEnabled = true;
      this.cmbAmountFields.Location = new System.Drawing.Point(382, 78);
      this.cmbAmountFields.Name = "cmbAmountFields";
      this.cmbAmountFields.NeedApplyFilter = false;
      this.cmbAmountFields.Size = new System.Drawing.Size(121, 21);
      this.cmbAmountFields.TabIndex = 6;
      this.cmbAmountFields.Tag = "YY";
      this.cmbAmountFields.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
      this.cmbAmountFields.VisibleOnForm = true;
      // 
      // lblAmount
      // 
      this.lblAmount.EnableOnForm = false;
      this.lblAmount.Location = new System.Drawing.Point(379, 61);
      this.lblAmount.Name = "lblAmount";
      this.lblAmount.Size = new System.Drawing.Size(143, 14);
      this.lblAmount.TabIndex = 75;
      this.lblAmount.Tag = "YY+";
      this.lblAmount.Text = "AMOUNT FIELD";
      this.lblAmount.VisibleOnForm = false;
      // 
      // picAmount
      // 
      this.picAmount.EnableOnForm = false;
      this.picAmount.Location = new System.Drawing.Point(368, 83);
      this.picAmount.Name = "Picture2";
      this.picAmount.Size = new System.Drawing.Size(16, 16);
      this.picAmount.TabIndex = 77;
      this.picAmount.TabStop = false;
      this.picAmount.Tag = "YY+";
      this.picAmount.VisibleOnForm = false;
      // 
      // cmbGrouping
      // 
      this.cmbGrouping.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      this.cmbGrouping.CheckEnableStatus = true;
      this.cmbGrouping.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cmbGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbGrouping.EnableOnForm = true;
      this.cmbGrouping.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbGrouping.FormattingEnabled = true;
      this.cmbGrouping.Location = new System.Drawing.Point(531, 36);
      this.cmbGrouping.Name = "cmbGrouping";
      this.cmbGrouping.NeedApplyFilter = false;
      this.cmbGrouping.Size = new System.Drawing.Size(121, 21);
      this.cmbGrouping.TabIndex = 7;
      this.cmbGrouping.Tag = "N!";
      this.cmbGrouping.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
      this.cmbGrouping.VisibleOnForm = true;
      // 
      // lblGrouping
      // 
      this.lblGrouping.EnableOnForm = false;
      this.lblGrouping.Location = new System.Drawing.Point(528, 19);
      this.lblGrouping.Name = "lblGrouping";
      this.lblGrouping.Size = new System.Drawing.Size(143, 14);
      this.lblGrouping.TabIndex = 78;
      this.lblGrouping.Tag = "N!";
      this.lblGrouping.Text = "GROUPING FIELD";
      this.lblGrouping.VisibleOnForm = false;
      // 
      // picGrouping
      // 
      this.picGrouping.EnableOnForm = false;
      this.picGrouping.Location = new System.Drawing.Point(517, 41);
      this.picGrouping.Name = "Picture6";
      this.picGrouping.Size = new System.Drawing.Size(16, 16);
      this.picGrouping.TabIndex = 80;
      this.picGrouping.TabStop = false;
      this.picGrouping.Tag = "N!";
      this.picGrouping.VisibleOnForm = false;
      // 
      // cmdDefineComboProps
      // 
      this.cmdDefineComboProps.AccessibleName = "";
      this.cmdDefineComboProps.BackColor = System.Drawing.SystemColors.Control;
      this.cmdDefineComboProps.CustomBackColor = System.Drawing.SystemColors.Control;
      this.cmdDefineComboProps.EnableOnForm = false;
      this.cmdDefineComboProps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.cmdDefineComboProps.Location = new System.Drawing.Point(382, 31);
      this.cmdDefineComboProps.Name = "cmdDefineComboProps";
      this.cmdDefineComboProps.Size = new System.Drawing.Size(121, 28);
      this.cmdDefineComboProps.TabIndex = 5;
      this.cmdDefineComboProps.Tag = "YY+";
      this.cmdDefineComboProps.Text = "Define Combinations";
      this.cmdDefineComboProps.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
      this.cmdDefineComboProps.UseVisualStyleBackColor = false;
      this.cmdDefineComboProps.VisibleOnForm = false;
      // 
      // picDefineComboProps
      // 
      this.picDefineComboProps.EnableOnForm = false;
      this.picDefineComboProps.Location = new System.Drawing.Point(368, 41);
      this.picDefineComboProps.Name = "Picture12";
      this.picDefineComboProps.Size = new System.Drawing.Size(14, 16);
      this.picDefineComboProps.TabIndex = 106;
      this.picDefineComboProps.TabStop = false;
      this.picDefineComboProps.Tag = "YY";
      this.picDefineComboProps.VisibleOnForm = false;
      // 
      // UnusualTest
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(886, 141);
      this.Controls.Add(this.cmdDefineComboProps);
      this.Controls.Add(this.picDefineComboProps);
      this.Controls.Add(this.cmbGrouping);
      this.Controls.Add(this.lblGrouping);
      this.Controls.Add(this.picGrouping);
      this.Controls.Add(this.cmbAmountFields);
      this.Controls.Add(this.lblAmount);
      this.Controls.Add(this.picAmount);
      this.Controls.Add(this.chkCalculate);
      this.Controls.Add(this.picCalculate);
      this.Controls.Add(this.chkRareCombinations);
      this.Controls.Add(this.picRareCombinations);
      this.Controls.Add(this.cmbResultFields);
      this.Controls.Add(this.lblResult);
      this.Controls.Add(this.picResult);
      this.Controls.Add(this.pnlOutput);
      this.Controls.Add(this.chkPivotResults);
      this.Controls.Add(this.picPivotResults);
      this.Controls.Add(this.lblOutputSheet);
      this.Controls.Add(this.lblRiskFactor);
      this.Controls.Add(this.cmbTransFields);
      this.Controls.Add(this.lblTrans);
      this.Controls.Add(this.picTrans);
      this.HeightTest = 115;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "UnusualTest";
      this.Text = "Unusual Test";
      ((System.ComponentModel.ISupportInitialize)(this.picTrans)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picPivotResults)).EndInit();
      this.pnlOutput.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picDefine)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picOutputType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picRareCombinations)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picCalculate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picGrouping)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picDefineComboProps)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Designer-created controls; several have designer names such as "Picture1" that differ from
    /// their field names.
    /// </summary>
    private OwnLabel lblTrans;
    private OwnComboBox cmbTransFields;
    private OwnPictureBox picTrans;
    private OwnLabel lblRiskFactor;
    private OwnLabel lblOutputSheet;
    private OwnCheckBox chkPivotResults;
    private OwnPictureBox picPivotResults;
    private System.Windows.Forms.Panel pnlOutput;
    private OwnRadioButton opOutputBasic;
    private OwnRadioButton rdSummaryColumns;
    private OwnPictureBox picOutputType;
    private OwnRadioButton rdSimpleColumn;
    private OwnButton cmdDefine;
    private OwnPictureBox picDefine;
    private OwnComboBox cmbResultFields;
    private OwnLabel lblResult;
    private OwnPictureBox picResult;
    private OwnCheckBox chkRareCombinations;
    private OwnPictureBox picRareCombinations;
    private OwnCheckBox chkCalculate;
    private OwnPictureBox picCalculate;
    private OwnComboBox cmbAmountFields;
    private OwnLabel lblAmount;
    private OwnPictureBox picAmount;
    private OwnComboBox cmbGrouping;
    private OwnLabel lblGrouping;
    private OwnPictureBox picGrouping;
    private OwnButton cmdDefineComboProps;
    private OwnPictureBox picDefineComboProps;
  }
}
