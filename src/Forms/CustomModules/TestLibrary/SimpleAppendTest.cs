/*
 * Builds a workflow step that appends the rows of every parent node into one output table.
 * GetOutputColumns merges the parents' output columns by name. It keeps a name only when every
 * parent that has it agrees on its type, makes clashing captions unique, and prepends a calculated
 * source-table column and record-ID columns. The notValid flag it sets drives IsValid and
 * UpdateForm. PrepareRun then fills the table, either through AnyValuesCM on data cloned from a
 * source node or, in Excel mode, by copying cells into a new worksheet until the row limit is
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;


namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
  public class SimpleAppendTest : TestForm
  {
    public SimpleAppendTest()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Set by GetOutputColumns when one column name has different types across parents and that
    /// column would be forced into the output; IsValid reads it.
    /// </summary>
    private bool notValid = false;
    /// <summary>
    /// Read by UpdateAuditLog and by the Excel-mode parent loop; PrepareRun clears it when the
    /// worksheet row limit is hit.
    /// </summary>
    private bool isSuccess;
    private System.ComponentModel.IContainer components;
    private OwnCheckBox caIncludeSourceTable;
    private OwnLabel errorLabel;
    private OwnCheckBox includeRowWithError;
    private OwnPictureBox pictureBox1;
    private OwnPictureBox pictureBox2;
    private OwnPictureBox numericOwnPictureBox;
    private OwnLabel outputTableNameLabel;
    private OwnLabel validationLabel;

    /// <summary>
    /// On success, logs each checkbox as the localized True or False text; otherwise logs a single
    /// over-limit message instead.
    /// </summary>
    public override void UpdateAuditLog()
    {
      if (isSuccess)
      {
        AuditLog(caIncludeSourceTable, (GetBoolValueControl(caIncludeSourceTable) ? MessagesRes.CustomModule_True :
          MessagesRes.CustomModule_False), DelimiterLogEnum.CR);
        AuditLog(includeRowWithError, (GetBoolValueControl(includeRowWithError) ? MessagesRes.CustomModule_True :
          MessagesRes.CustomModule_False), DelimiterLogEnum.CR);
      }
      else
      {
        AuditLog(null, string.Empty, MessagesRes.SimpleJoinTest_Over, DelimiterLogEnum.CR, "");
      }
    }

    public override void UpdateForm()
    {
      SetVisible(errorLabel, !IsValid());
    }

    /// <summary>
    /// Recomputes the output columns only for their side effect on notValid, then colors the
    /// validation label and gives it the error label's TypeLock.
    /// </summary>
    public bool IsValid()
    {
      GetOutputColumns(-1, true);

      validationLabel.Visible = true;
      validationLabel.ForeColor = notValid ? OwnColors.InvalidValue : OwnColors.ValidValue;
      test.GetProperty(validationLabel, null, null).TypeLock = test.GetProperty(errorLabel, null, null).TypeLock;
      return !notValid;
    }

    /// <summary>
    /// Connector -1 builds the merged append schema; any other connector index falls back to the
    /// base implementation.
    /// </summary>
    public override List<CustomColumn> GetOutputColumns(int indexConnector = -1, bool isIncludeCalc = true, bool IsIncoming = false)
    {
      if (indexConnector == -1)
      {
        notValid = false;
        bool isForceAvailable = GetBoolValueControl(caIncludeSourceTable);
        bool isIncludeCalcColmuns = GetBoolValueControl(includeRowWithError);

        List<CustomColumn> fields = new List<CustomColumn>();
        List<CustomColumn> fieldsDest = new List<CustomColumn>();
        // Gathers every parent's output columns, so one name may appear once per parent.
        TestNodeViewModelBase node = module_.dataDiagram.GetNode(test);
        List<TestNodeViewModelBase> parents = module_.dataDiagram.GetParents(node.NodeID);
        foreach (TestNodeViewModelBase t in parents)
        {
          fieldsDest.AddRange(t.Frm.GetOutputColumns(-1, true));
        }
        foreach (var field in fieldsDest)
        {
          // Only the first occurrence of each name is handled; later duplicates are skipped
          // because fields already holds that name.
          if (fields.Count(x => x.Name == field.Name) <= 0)
          {
            int count = fieldsDest.Count(x => x.Name == field.Name);
            // Example: parents A and B both have Amount as Number, so count is 2 and the type
            // match is 2, and the column is kept. If B's Amount were Text, the match would be 1
            // and the column would be dropped.
            if (fieldsDest.Count(x => x.Name == field.Name && x.Type2 == field.Type2) == count)
            {
              string columnName = field.ColumnName;
              if (fieldsDest.Count(x => x.Name == field.Name && x.Type2 == field.Type2 && x.IsAvailable) == 0)
              {
                field.IsForceAvailable = false;
              }
              else
              {
                // Forced into the output when "Include rows with error" is checked or when every
                // parent has the column.
                field.IsForceAvailable = isIncludeCalcColmuns || count == parents.Count;
                // A column present in all parents but without a caption borrows the caption of the
                // first available occurrence.
                if (count == parents.Count && string.IsNullOrEmpty(columnName))
                {
                  columnName = (fieldsDest.FirstOrDefault(x => x.Name == field.Name && x.Type2 == field.Type2 && x.IsAvailable))?.ColumnName;
                }
              }
              if (!string.IsNullOrEmpty(columnName))
              {
                int i = 1;
                // Makes captions unique. If "Total" is taken, it becomes "Total(2)", and if that
                // is also taken, "Total(3)".
                while (fields.Count(x => x.ColumnName == columnName) >= 1)
                {
                  columnName = $"{field.ColumnName}({i+1})";
                  i += 1;
                }
                field.ColumnName = columnName;
              }
              field.IsRECORD_ID = false;
              field.IsCalc = false;
              field.test = test;
              fields.Add(field);
            }
            else
            {
              // A type mismatch makes the step invalid only when the column would otherwise be
              // forced into the output.
              notValid = notValid || isIncludeCalcColmuns || count == parents.Count;
            }
          }
        }

        // Calculated column at index 0 that carries the source table name. Its caption is the
        // hidden label's text, and it is forced when caIncludeSourceTable is checked.
        fields.Insert(0, new CustomColumn()
        {
          Frm = this,
          IsCalc = true,
          test = test,
          Name = this.test.GetText(outputTableNameLabel),
          ColumnName = this.test.GetText(outputTableNameLabel),
          IsRECORD_ID = false,
          Type2 = DataTypeTest.Text,
          IsForceAvailable = isForceAvailable,
          ID = $"#{test.idxControl}",
        });

        fieldsDest.Clear();
        if (fields.Count > 0)
        {
          // Record-ID columns go ahead of the calculated column.
          fields.InsertRange(0, GetColumnRecordID());
        }
        // Saved per-column settings in FieldItems2, matched by ID, override the computed values.
        foreach (var cc in fields)
        {
          CustomColumn c = test.FieldItems2.FirstOrDefault(x => x.ID == cc.ID);                      
          if (c != null)
          {
            cc.SetCustomValue(c);
          }
        }
        return fields;
      }
      else
      { 
        return base.GetOutputColumns(indexConnector, isIncludeCalc,IsIncoming);
      }      
    }

    protected override bool OnInit()
    {
      if (!Inited)
      {
        // Both checkboxes share one handler, wired only before the form is initialized.
        includeRowWithError.CheckedChanged += IncludeSourceTableCheckBox__CheckedChanged;
        caIncludeSourceTable.CheckedChanged += IncludeSourceTableCheckBox__CheckedChanged;
      }
      return true;
    }

    private void IncludeSourceTableCheckBox__CheckedChanged(object sender, EventArgs e)
    {
      // Ignored while the module loads, so restoring saved state does not write values back or
      // notify downstream steps.
      if (!module_.IsLoaded)
      {
        return;
      }
      test.SetValue(includeRowWithError, includeRowWithError.Checked ? 1 :
        0);
      test.SetValue(caIncludeSourceTable, caIncludeSourceTable.Checked ? 1 :
        0);
      UpdateForm();
      if (!module_.IsDesignMode)
      {
        SourceChanged?.Invoke(this, null);
      }
    }

    public override void PrepareRun()
    {
      TestNodeViewModelBase testnode = module_.dataDiagram.GetNode(test);
      List<TestNodeViewModelBase> parents = module_.dataDiagram.GetParents(testnode.NodeID);
      bool includeSourceTable = GetBoolValueControl(caIncludeSourceTable);
      // Record-ID columns are excluded; with no remaining columns nothing is produced and the
      // counts are left unchanged.
      List<CustomColumn> fieldsDestColumns = GetActiveOutputColumns(-1, false, false).Where(x => !x.IsRECORD_ID).ToList();
      SourceSM sm = module_.GetDestinationData(test);
      if (fieldsDestColumns.Count == 0)
      {
        return;
      }

      if (!module_.processingMethodIsExcel)
      {
        // The output's structure is cloned from the first parent's source node and renamed to this
        // step's table name.
        TestNodeViewModelBase sourceNode = module_.dataDiagram.GetSourceNode(parents[0].NodeID);
        sm = (SourceSM)module_.GetDestinationData(sourceNode.Test).Clone();

        sm.TableName = test.GetTableName("");
        test.DestinationData = sm;
        using (AnyValuesCM outTable = new AnyValuesCM(sm, false, true, 0, true))
        {
          outTable.Init(fieldsDestColumns, 0);
          foreach (TestNodeViewModelBase t in parents)
          {
            if (module_.GetDestinationData(t.Test).CountRows == 0) continue;

            // Only enabled, available source columns whose name is in the output are appended;
            // empty parents are skipped.
            List<CustomColumn> sourceColumns = module_.GetFieldItemsSM(t.Test)
              .Where(x => x.IsEnabled && x.IsAvailable && fieldsDestColumns.Count(y => y.Name == x.Name) > 0).ToList();
            string prefix = includeSourceTable ? test.GetText(outputTableNameLabel) : string.Empty;
            outTable.Append(fieldsDestColumns, sourceColumns, module_.GetDestinationData(t.Test), sm, prefix);
          }
          CountResult = outTable.Count(sm);
        }

        if (!BaseForm.model_.MSI)
        {
          CreateCredentials();
        }
      }
      else
      {
        // Excel mode writes row 1 as text-formatted captions and numbers the output columns 1..n
        // in order.
        Worksheet worksheet = BookHelper.AddWorksheet(module_.ResultWorkbook);
        BookHelper.SetSheetName(worksheet, BaseForm.model_, test.GetTableName(""), progress_);
        sm.SetWorksheet(worksheet);

        int columnIndex = 1;
        worksheet.Range["1:1", Type.Missing].NumberFormat = "@";
        foreach (CustomColumn column in fieldsDestColumns)
        {
          column.ColumnIndex = columnIndex;
          SetCellValue(worksheet.Cells[1, columnIndex++], column.ColumnName, "", true);
        }

        test.DestinationData = sm;
        test.SourceData.SetWorksheet(worksheet);
        CountResult = 0;

        // The active sheet's maximum row bounds how many rows can be written.
        long destMaxRow = Utils.MaxRow(module_.ActiveSheet);

        using (AnyValuesCM outTable = new AnyValuesCM(sm, false, true, 0, false))
        {
          foreach (TestNodeViewModelBase t in parents)
          {
            if (!isSuccess)
            {
              break;
            }

            SourceSM sm2 = module_.GetDestinationData(t.Test);
            if (sm2.CountRows == 0) continue;

            string prefix = t.Test.GetTableName("");
            using (AnyValuesCM am1 = new AnyValuesCM(sm2, false, false, 0, true))
            {
              List<CustomColumn> sourceColumns =
                  module_.GetFieldItemsSM(t.Test).Where(x => x.IsAvailable).ToList();

              var indexesColumns = new List<int>();
              // Source columns missing from the output are disabled. indexesColumns holds the
              // destination index of each enabled column in the same order, so j walks it in step
              // with the filtered list.
              foreach (var cc in sourceColumns)
              {
                CustomColumn c = fieldsDestColumns.FirstOrDefault(x => x.Name == cc.Name);
                if (c == null)
                {
                  cc.IsEnabled = false;
                  continue;
                }
                if (cc.IsEnabled)
                {
                  indexesColumns.Add(outTable.GetIndexColumn(c));
                }
              }
              sourceColumns = sourceColumns.Where(x => x.IsEnabled).ToList();

              bool b = false;
              int cResult = CountResult;
              int j = 0;
              // Copies column by column. Each column restarts at CountResult, so all columns of
              // one parent fill the same rows.
              foreach (CustomColumn cc in sourceColumns)
              {
                cResult = CountResult;
                int indexDestCol = indexesColumns[j++];
                int indexCol = am1.GetIndexColumn(cc);

                for (int i = 1; i <= am1.Lenght; i++)
                {
                  // Cancellation is checked every 1000 rows; returning there skips all the
                  // row-count updates.
                  if (i % 1000 == 0)
                  {
                    if (Cancel(false, true))
                    {
                      return;
                    }
                  }

                  // Row 1 holds the captions, so with CountResult 0 a three-row parent fills sheet
                  // rows 2–4. The next parent then starts at row 5.
                  outTable[cResult + 2, indexDestCol] = am1[i, indexCol];
                  // The parent's table name is written to column 1 only during the first column
                  // pass.
                  if (!b && includeSourceTable)
                  {
                    outTable[cResult + 2, 1] = prefix;
                  }
                  cResult++;

                  // This break leaves only the current column's row loop; the parent loop stops
                  // when it checks isSuccess before the next parent.
                  if (cResult + 1 >= destMaxRow)
                  {
                    isSuccess = false;
                    Scheduler.SchedulerHelper.SetCodeError(CodeErrorEnum.SimpleAppend);
                    break;
                  }
                }

                am1.DisposeColumns();
                b = true;
              }

              // The count comes from the last column copied.
              CountResult = cResult;
            }
          }
          outTable.DisposeColumns();
          outTable.ApplyFormat(fieldsDestColumns);
        }

        // The result is converted to an Excel table only when all rows fit; otherwise the
        // over-limit message is shown.
        if (isSuccess)
        {
          ConvertToTable(sm.Sheet, true, false, true);
        }
        else
        {
          ViewsHelper.ShowMessage(MessagesRes.SimpleAppendTest_Over1m);
        }
      }

      test.DestinationData.CountRows = CountResult;
      test.SourceData.CountRows = CountResult;
    }

    /// <summary>
    /// The only calculated columns reported are the record-ID columns.
    /// </summary>
    public override List<CustomColumn> GetCalculateColumns()
    {
      return GetColumnRecordID();
    }

    public override void FinishRun()
    {
      // Deletes the result worksheet when the destination is Excel and this step's table is not to
      // be included.
      if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel && !test.IsIncludeTable)
      {
        SourceSM sourceSM = module_.GetDestinationData(test);
        if (sourceSM != null)
        {
          Worksheet worksheet = BookHelper.GetWorksheetByName(module_.ResultWorkbook, sourceSM.SheetName);
          if (worksheet != null)
          {
            worksheet.Delete();
          }
        }
      }
    }

    /// <summary>
    /// Does nothing; the output is built in PrepareRun.
    /// </summary>
    public override void Run()
    {
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// caIncludeSourceTable starts checked. The hidden outputTableNameLabel's text becomes the
    /// calculated column's caption.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleAppendTest));
      this.caIncludeSourceTable = new TeamMateVSTO.Controls.OwnCheckBox();
      this.pictureBox1 = new TeamMateVSTO.Controls.OwnPictureBox();
      this.includeRowWithError = new TeamMateVSTO.Controls.OwnCheckBox();
      this.numericOwnPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
      this.outputTableNameLabel = new TeamMateVSTO.Controls.OwnLabel();
      this.pictureBox2 = new TeamMateVSTO.Controls.OwnPictureBox();
      this.errorLabel = new TeamMateVSTO.Controls.OwnLabel();
      this.validationLabel = new TeamMateVSTO.Controls.OwnLabel();
      ((System.ComponentModel.ISupportInitialize)(this.numericOwnPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.SuspendLayout();
      // 
      // caIncludeSourceTable
      // 
      this.caIncludeSourceTable.Checked = true;
      this.caIncludeSourceTable.CheckState = System.Windows.Forms.CheckState.Checked;
      this.caIncludeSourceTable.EnableOnForm = false;
      this.caIncludeSourceTable.Location = new System.Drawing.Point(29, 24);
      this.caIncludeSourceTable.Name = "caIncludeSourceTable";
      this.caIncludeSourceTable.Size = new System.Drawing.Size(379, 17);
      this.caIncludeSourceTable.TabIndex = 68;
      this.caIncludeSourceTable.Tag = "<doNotPersist>";
      this.caIncludeSourceTable.Text = "Include source table as a column caption in results table";
      this.caIncludeSourceTable.UseVisualStyleBackColor = true;
      this.caIncludeSourceTable.VisibleOnForm = true;
      // 
      // pictureBox1
      // 
      this.pictureBox1.EnableOnForm = false;
      this.pictureBox1.Location = new System.Drawing.Point(15, 46);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(16, 16);
      this.pictureBox1.TabIndex = 71;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Tag = "<doNotPersist>";
      this.pictureBox1.VisibleOnForm = false;
      // 
      // includeRowWithError
      // 
      this.includeRowWithError.EnableOnForm = false;
      this.includeRowWithError.Location = new System.Drawing.Point(29, 45);
      this.includeRowWithError.Name = "includeRowWithError";
      this.includeRowWithError.Size = new System.Drawing.Size(379, 17);
      this.includeRowWithError.TabIndex = 70;
      this.includeRowWithError.Tag = "<doNotPersist>";
      this.includeRowWithError.Text = "Include rows with error";
      this.includeRowWithError.UseVisualStyleBackColor = true;
      this.includeRowWithError.VisibleOnForm = true;
      // 
      // numericOwnPictureBox
      // 
      this.numericOwnPictureBox.EnableOnForm = false;
      this.numericOwnPictureBox.Location = new System.Drawing.Point(15, 25);
      this.numericOwnPictureBox.Name = "numericOwnPictureBox";
      this.numericOwnPictureBox.Size = new System.Drawing.Size(16, 16);
      this.numericOwnPictureBox.TabIndex = 69;
      this.numericOwnPictureBox.TabStop = false;
      this.numericOwnPictureBox.Tag = "<doNotPersist>";
      this.numericOwnPictureBox.VisibleOnForm = false;
      // 
      // outputTableNameLabel
      // 
      this.outputTableNameLabel.AutoSize = true;
      this.outputTableNameLabel.Enabled = false;
      this.outputTableNameLabel.EnableOnForm = false;
      this.outputTableNameLabel.Location = new System.Drawing.Point(393, 67);
      this.outputTableNameLabel.Name = "outputTableNameLabel";
      this.outputTableNameLabel.Size = new System.Drawing.Size(95, 13);
      this.outputTableNameLabel.TabIndex = 73;
      this.outputTableNameLabel.Tag = "sourceTableText";
      this.outputTableNameLabel.Text = "Invalid field order";
      this.outputTableNameLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
      this.outputTableNameLabel.Visible = false;
      this.outputTableNameLabel.VisibleOnForm = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.EnableOnForm = true;
      this.pictureBox2.Location = new System.Drawing.Point(418, 38);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(16, 16);
      this.pictureBox2.TabIndex = 75;
      this.pictureBox2.TabStop = false;
      this.pictureBox2.Tag = "outputColumnsTypeInvalidText";
      this.pictureBox2.VisibleOnForm = true;
      // 
      // errorLabel
      // 
      this.errorLabel.EnableOnForm = false;
      this.errorLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.errorLabel.ForeColor = System.Drawing.Color.Red;
      this.errorLabel.Location = new System.Drawing.Point(434, 24);
      this.errorLabel.Name = "errorLabel";
      this.errorLabel.Size = new System.Drawing.Size(429, 38);
      this.errorLabel.TabIndex = 72;
      this.errorLabel.Tag = "outputColumnsTypeInvalidText";
      this.errorLabel.Text = "<No error>";
      this.errorLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.errorLabel.Image = global::Analytics.Properties.Resources.warning;
      this.errorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.errorLabel.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
      this.errorLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
      this.errorLabel.VisibleOnForm = true;
      // 
      // validationLabel
      // 
      this.validationLabel.EnableOnForm = true;
      this.validationLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.validationLabel.ForeColor = System.Drawing.Color.Red;
      this.validationLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.validationLabel.Location = new System.Drawing.Point(799, 31);
      this.validationLabel.Name = "validationLabel";
      this.validationLabel.Size = new System.Drawing.Size(27, 25);
      this.validationLabel.TabIndex = 76;
      this.validationLabel.Tag = "validationText";
      this.validationLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
      this.validationLabel.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
      this.validationLabel.Text = "!";
      this.validationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.validationLabel.VisibleOnForm = true;
      // 
      // SimpleAppendTest
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1093, 87);
      this.Controls.Add(this.validationLabel);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.outputTableNameLabel);
      this.Controls.Add(this.errorLabel);
      this.Controls.Add(this.includeRowWithError);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.caIncludeSourceTable);
      this.Controls.Add(this.numericOwnPictureBox);
#pragma warning disable CA1416
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
#pragma warning restore CA1416
      this.Name = "SimpleAppendTest";
      this.Text = " Test Parameters";
      ((System.ComponentModel.ISupportInitialize)(this.numericOwnPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
