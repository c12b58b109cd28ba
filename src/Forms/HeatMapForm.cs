/*
 * Builds the column pickers for a dialog that works on the active Excel worksheet, and keeps the
 * picks in a group of combo boxes apart from each other. UpdateColumn reads the sheet's columns,
 * sorts each into date, time, numeric or text, and stores its minimum and maximum where it has
 * them. It then fills columnComboBox1 to columnComboBox3, each with a "not used" entry at index 0
 * followed by every column. UpdateComboboxes takes its entries from the columns_ list that
 * UpdateColumn fills. It removes a column picked in one box from the other boxes, and it puts
 * freed columns back through InsertItemToComboBox.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Forms
{
  /// <summary>
  /// Represents a class that provides a form for showing visual diagnostics.
  /// </summary>
  public partial class HeatMapForm : BaseForm
  {
    private readonly List<ConsolidationFunctionData> consolidationFunctionData_;

    #region Fields

    public List<ComboBox> comboBoxes_;
    private int colors_ = 0;
    private List<Control> rowFieldGroupBoxes_;
    private List<Control> columnFieldGroupBoxes_;
    private List<Control> groupBoxes_;

    /// <summary>
    /// Every column of the active sheet, in sheet order, as built by UpdateColumn. UpdateComboboxes
    /// uses it as the full set when it puts freed entries back into the boxes.
    /// </summary>
    private List<ColumnsItemVisualizer> columns_;

    private System.ComponentModel.IContainer components;
    private OwnComboBox columnComboBox2;
    private System.Windows.Forms.Label label1;
    private OwnGroupBox groupBox1;
    private System.Windows.Forms.Label label2;
    private OwnComboBox columnComboBox3;
    private System.Windows.Forms.Label label3;
    private OwnComboBox columnComboBox1;
    private OwnGroupBox groupBox2;
    private OwnComboBox comboBox1;
    private System.Windows.Forms.Label label4;
    private OwnComboBox comboBox2;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private OwnGroupBox groupBox3;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.RadioButton radioButton4;
    private OwnGroupBox groupBox4;
    private System.Windows.Forms.RadioButton radioButton5;
    private System.Windows.Forms.RadioButton radioButton6;
    private OwnGroupBox groupBox5;
    private System.Windows.Forms.Label label7;
    private OwnComboBox comboBox3;
    private OwnTextBox textBox1;
    private OwnComboBox comboBox4;
    private System.Windows.Forms.Label label8;
    private OwnComboBox comboBox5;
    private OwnTextBox textBox2;
    private OwnComboBox comboBox6;
    private System.Windows.Forms.Label label9;
    private OwnComboBox comboBox7;
    private OwnTextBox textBox3;
    private OwnComboBox comboBox8;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private OwnGroupBox groupBox6;
    private System.Windows.Forms.RadioButton radioButton7;
    private System.Windows.Forms.Label label13;
    private OwnCheckBox ownCheckBox1;
    private System.Windows.Forms.RadioButton radioButton8;
    private System.Windows.Forms.RadioButton radioButton9;
    private OwnTextBox textBox4;
    private OwnTextBox textBox5;
    private OwnTextBox textBox6;
    private OwnDatePicker datePicker1;
    private System.Windows.Forms.Label label14;
    private OwnDatePicker datePicker2;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.CheckBox checkBox3;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.RadioButton radioButton10;
    private System.Windows.Forms.RadioButton radioButton11;
    private System.Windows.Forms.RadioButton radioButton12;
    private System.Windows.Forms.GroupBox groupBox8;
    private OwnTextBox textBox7;
    private System.Windows.Forms.CheckBox checkBox4;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.CheckBox checkBox5;
    private OwnTextBox textBox8;
    private System.Windows.Forms.CheckBox checkBox6;
    private System.Windows.Forms.Label label17;
    private OwnGroupBox groupBox9;
    private OwnDatePicker datePicker3;
    private System.Windows.Forms.Label label18;
    private OwnDatePicker datePicker4;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.CheckBox checkBox7;
    private System.Windows.Forms.CheckBox checkBox8;
    private System.Windows.Forms.CheckBox checkBox9;
    private System.Windows.Forms.RadioButton radioButton13;
    private System.Windows.Forms.RadioButton radioButton14;
    private System.Windows.Forms.GroupBox groupBox10;
    private System.Windows.Forms.RadioButton radioButton15;
    private System.Windows.Forms.RadioButton radioButton16;
    private System.Windows.Forms.RadioButton radioButton17;
    private OwnGroupBox groupBox11;
    private OwnTextBox textBox9;
    private OwnTextBox textBox10;
    private OwnTextBox textBox11;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.RadioButton radioButton18;
    private System.Windows.Forms.RadioButton radioButton19;
    private System.Windows.Forms.GroupBox groupBox12;
    private OwnTextBox textBox12;
    private System.Windows.Forms.CheckBox checkBox10;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.CheckBox checkBox11;
    private OwnTextBox textBox13;
    private System.Windows.Forms.CheckBox checkBox12;
    private System.Windows.Forms.Label label23;
    private OwnCheckBox ownCheckBox2;
    private System.Windows.Forms.RadioButton radioButton20;
    private System.Windows.Forms.RadioButton radioButton21;
    private System.Windows.Forms.RadioButton radioButton22;
    private System.Windows.Forms.RadioButton radioButton23;
    private System.Windows.Forms.RadioButton radioButton24;
    private System.Windows.Forms.GroupBox groupBox13;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.GroupBox groupBox14;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Panel panel8;

    #endregion Fields

    #region Protected Methods

    /// <summary>
    /// Releases the resources used by the form.
    /// </summary>
    protected override void Dispose()
    {
      base.Dispose();
      // Each list the form holds is passed by reference to Utils.Release after the base disposal
      // has run.
      Utils.Release(ref comboBoxes_);
      Utils.Release(ref rowFieldGroupBoxes_);
      Utils.Release(ref columnFieldGroupBoxes_);
      Utils.Release(ref groupBoxes_);
      Utils.Release(ref columns_);
    }

    #endregion Protected Methods

    #region Public Methods


    /// <summary>
    /// Puts value into cb after the placeholder at index 0. It goes in front of the first entry
    /// whose name sorts at or below value's name. If no entry matches, it goes at the end.
    /// </summary>
    public void InsertItemToComboBox(ComboBox cb, ColumnsItemVisualizer value)
    {
      // text stays empty, so result is negative for every non-empty entry name and zero for an
      // empty one. An entry with an empty name therefore never matches.
      string text = string.Empty;
      // Starts at 1 so the "not used" placeholder at index 0 is never compared or pushed aside.
      int index = 1;
      int result = 0;
      while (index < cb.Items.Count)
      {
        result = text.CompareTo(((ColumnsItemVisualizer)cb.Items[index]).Name);
        // Example: with entries [not used, B, D], inserting C compares C to B, finds C >= B, and
        // inserts at index 1, which gives [not used, C, B, D].
        if (value.Name.CompareTo(((ColumnsItemVisualizer)cb.Items[index]).Name) >= 0 && result < 0)
        {
          cb.Items.Insert(index, value);
          return;
        }
        index++;
      }
      // Reached when no entry matched, which includes the case where the box holds only the
      // placeholder.
      cb.Items.Add(value);
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Works in three passes over the given boxes: first it collects what each box has picked, then
    /// it removes those picks from the other boxes, then it restores unpicked columns from
    /// columns_.
    /// </summary>
    private void UpdateComboboxes(List<ComboBox> lstComboBoxs)
    {
      List<ColumnsItemVisualizer> list = new List<ColumnsItemVisualizer>();
      foreach (ComboBox item in lstComboBoxs)
      {
        // Index 0 is the "not used" placeholder, so a box showing it adds nothing to the picked
        // set.
        if (item.SelectedIndex > 0)
        {
          list.Add((ColumnsItemVisualizer)item.SelectedItem);
        }
      }
      List<int> list2 = new List<int>();
      foreach (ComboBox item2 in lstComboBoxs)
      {
        list2.Clear();
        for (int i = 1; i < item2.Items.Count; i++)
        {
          // A box keeps its own current pick even though that pick is in the picked set. Only
          // picks made in other boxes are removed.
          if (i != item2.SelectedIndex && list.Contains((ColumnsItemVisualizer)item2.Items[i]))
          {
            list2.Add(i);
          }
        }
        // Removes from the highest index down, so the indices still to be removed keep pointing at
        // the same entries.
        for (int num = list2.Count - 1; num >= 0; num--)
        {
          item2.Items.RemoveAt(list2[num]);
        }
      }
      foreach (ComboBox item3 in lstComboBoxs)
      {
        foreach (ColumnsItemVisualizer item4 in columns_)
        {
          bool flag = true;
          for (int j = 1; j < item3.Items.Count; j++)
          {
            // Checks identity against the objects in columns_. This works because UpdateColumn
            // adds the same instance to every box.
            if (item3.Items[j] == (object)item4)
            {
              flag = false;
              break;
            }
          }
          // A column goes back only if this box lacks it and no box has it picked. A column
          // released by one box therefore reappears in all of them.
          if (flag & !list.Contains(item4))
          {
            InsertItemToComboBox(item3, item4);
          }
        }
      }
    }

    /// <summary>
    /// Rebuilds columns_ from the active worksheet and appends its entries to the three column
    /// boxes. The boxes are not cleared here, so each call adds to whatever they already hold.
    /// </summary>
    private void UpdateColumn()
    {
      columns_ = new List<ColumnsItemVisualizer>();
      // The progress object and the ExcelChanges scope both stay open for the whole scan of the
      // sheet and are disposed when it ends.
      using (progress_ = new ProgressFactory(model_, false, true))
      {
        using (ExcelChanges excelChanges = new ExcelChanges(excelApplication_))
        {
          Worksheet worksheet = model_.ExcelApplication.ActiveSheet;

          int lastRowIndex = SheetHelper.GetLastRowIndex(worksheet);
          // Called before the lookups below, which read dictionaries keyed by this worksheet for
          // its date, time, numeric and full column name lists.
          DeterminingTypeColumns(worksheet);

          // Each box gets the placeholder first, so it sits at index 0. UpdateComboboxes and
          // InsertItemToComboBox both rely on that position.
          columnComboBox1.Items.Add(new ColumnsItemVisualizer
          {
            Name = MessagesRes.PSBaseForm_not_used
          });
          columnComboBox2.Items.Add(new ColumnsItemVisualizer
          {
            Name = MessagesRes.PSBaseForm_not_used
          });
          columnComboBox3.Items.Add(new ColumnsItemVisualizer
          {
            Name = MessagesRes.PSBaseForm_not_used
          });
          // num is the 1-based sheet column, so the nth name in AnyColumnsDic is read from column
          // n.
          int num = 1;
          foreach (string item in AnyColumnsDic[worksheet])
          {
            ColumnsItemVisualizer column = new ColumnsItemVisualizer
            {
              Name = item
            };

            // Covers row 2 down to the last used row of this column. Example: for the third name
            // with a last row of 50, this is C2:C50.
            Range range = worksheet.Range[worksheet.Cells[2, num], worksheet.Cells[lastRowIndex, num]];

            // The checks run in the order date, then time, then numeric. A name found in more than
            // one list takes the first type that matches.
            if (DateColumnsDic[worksheet].Contains(item))
            {
              column.Type = DataType.DateTime;
              double minimum = function_.Min(range);
              double maximum = function_.Max(range);
              // Excel stores dates as serial numbers, and DateTime.FromOADate turns the minimum
              // and maximum back into DateTime values.
              column.MaxDate = DateTime.FromOADate(maximum);
              column.MinDate = DateTime.FromOADate(minimum);
            }
            else if (TimeColumnsDic[worksheet].Contains(item))
            {
              // Time columns use the same DateTime type as date columns but are flagged OnlyTime.
              column.OnlyTime = true;
              column.Type = DataType.DateTime;
              double minimum = function_.Min(range);
              double maximum = function_.Max(range);
              column.MaxDate = DateTime.FromOADate(maximum);
              column.MinDate = DateTime.FromOADate(minimum);
            }
            else if (NumericColumnsDic[worksheet].Contains(item))
            {
              column.Type = DataType.Numeric;
              double minimum = function_.Min(range);
              double maximum = function_.Max(range);
              column.MaxNumber = maximum;
              column.MinNumber = minimum;
            }
            else
            {
              // Text columns get no minimum or maximum.
              column.Type = DataType.Text;
            }

            num++;
            // The same instance goes into columns_ and into all three boxes, so the identity
            // checks in UpdateComboboxes find it.
            columns_.Add(column);
            columnComboBox1.Items.Add(column);
            columnComboBox3.Items.Add(column);
            columnComboBox2.Items.Add(column);
          }
          // The sheet that was read is activated again before the ExcelChanges scope closes.
          worksheet.Activate();
        }
      }
      // Runs after both scopes close and starts every box on the "not used" placeholder.
      columnComboBox1.SelectedIndex = 0;
      columnComboBox3.SelectedIndex = 0;
      columnComboBox2.SelectedIndex = 0;
    }

    #endregion Private Methods
  }
}
