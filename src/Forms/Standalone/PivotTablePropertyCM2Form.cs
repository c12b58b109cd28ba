/*
 * Edits a pivot table description through fixed slots: two filters, three row groups, two column
 * groups and six value/function pairs. OnInit must run first to hand in the property, the active
 * ID list and the design-mode flag. OnLoad then fills the slot combo boxes and copies each stored
 * field into the next free slot of its area. Every selection handler calls UpdateControls, which
 * removes duplicate choices, shows a slot only once the slot before it is filled, clears slots
 * that depend on it and resizes the group boxes and the form. On OK, CheckMissedInput gates
 * PrepareRun, which rebuilds PTProperty from the slots and sets DialogResult to OK; the static
 * GetFields and IsValid check a TestForm's stored property against column lists.
 */
namespace TeamMateVSTO.Forms.Standalone
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Model;
    using Controls;
    using System.Linq;
    using System;
    using Localization;
    using XlPivotFieldOrientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation;

    public partial class PivotTablePropertyCM2Form : TestForm
    {
        /// <summary>
        /// Ten function/label pairs with localized captions. Unlike consolidationFunctions_, this
        /// list has no Sum entry and adds CountNums and Product.
        /// </summary>
        public static readonly List<ConsolidationFunctionData> _statisticsFunctions = new List<ConsolidationFunctionData>()
        {
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount, MessagesRes.AdvancedSummaryForm_Function_Count),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlAverage, MessagesRes.AdvancedSummaryForm_Function_Average),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCountNums, MessagesRes.AdvancedSummaryForm_Function_Count_Numbers),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlMax, MessagesRes.AdvancedSummaryForm_Function_Maximum),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlMin, MessagesRes.AdvancedSummaryForm_Function_Minimum),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlProduct, MessagesRes.AdvancedSummaryForm_Function_Product),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlStDev, MessagesRes.AdvancedSummaryForm_Function_Standard_Deviation),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlStDevP, MessagesRes.AdvancedSummaryForm_Function_Population_Standard_Deviation),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlVar, MessagesRes.AdvancedSummaryForm_Function_Variance),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlVarP, MessagesRes.AdvancedSummaryForm_Function_Population_Variance),
        };

        /// <summary>
        /// Every calculation function box gets these items in OnLoad, in this order, so Sum is the
        /// first choice. OnLoad also searches this list to map a stored data field's Function back
        /// to an item. The field is static and not readonly, so any change to it is seen by every
        /// instance of the form.
        /// </summary>
        public static List<ConsolidationFunctionData> consolidationFunctions_ = new List<ConsolidationFunctionData>()
        {
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlSum, MessagesRes.AdvancedSummaryForm_Function_Sum),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount, MessagesRes.AdvancedSummaryForm_Function_Count),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlAverage, MessagesRes.AdvancedSummaryForm_Function_Average),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlMax, MessagesRes.AdvancedSummaryForm_Function_Maximum),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlMin, MessagesRes.AdvancedSummaryForm_Function_Minimum),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlStDev, MessagesRes.AdvancedSummaryForm_Function_Standard_Deviation),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlStDevP, MessagesRes.AdvancedSummaryForm_Function_Population_Standard_Deviation),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlVar, MessagesRes.AdvancedSummaryForm_Function_Variance),
            new ConsolidationFunctionData(Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlVarP, MessagesRes.AdvancedSummaryForm_Function_Population_Variance),
        };

        public List<ConsolidationFunctionData> _selectedStatisticsFunctions;

        /// <summary>
        /// Set by OnInit and read by OnLoad to fill the slots. PrepareRun replaces it with a new
        /// instance that holds the edited result, which callers read after DialogResult is OK.
        /// </summary>
        public PivotTableProperty PTProperty;

        /// <summary>
        /// UpdateComboboxes keeps the choices in these boxes mutually exclusive, and OnLoad binds
        /// and colours them. It must be assigned before the form loads, because OnLoad indexes it
        /// directly.
        /// </summary>
        public List<OwnComboBox> comboBoxes_;
        /// <summary>
        /// UpdateControls pairs element i with calculationComboBoxes[i]. The two lists must be in
        /// the same slot order, and calculationComboBoxes must have at least as many entries.
        /// </summary>
        public List<OwnComboBox> comboBoxesValues_;
        /// <summary>
        /// Filled from consolidationFunctions_ in OnLoad. These boxes have no placeholder item, so
        /// SelectedIndex -1 means no function is chosen.
        /// </summary>
        public List<OwnComboBox> calculationComboBoxes;

        /// <summary>
        /// Replaced by OnInit with the caller's list. UpdateComboBox compares the box's display
        /// Text, not the column ID, against this list.
        /// </summary>
        private List<string> ActiveIDList = new List<string>();
        /// <summary>
        /// When true, UpdateComboBox returns at once, so no box is ever marked invalid.
        /// </summary>
        private bool IsDesignMode = false;
        private GroupControls GroupControlWrapper;

        /// <summary>
        /// Captured in OnLoad before any resizing. UpdateControls always adds to these designer
        /// heights, so repeated refreshes do not compound growth.
        /// </summary>
        private int groupboxDataDefaultHeight;
        private int groupboxPageDefaultHeight;
        private int groupboxRowDefaultHeight;
        /// <summary>
        /// Despite its name this holds a height: the form height minus the designer heights of the
        /// page and row group boxes.
        /// </summary>
        private int panelOtherWidth;
        private int groupboxColumnDefaultHeight;
        /// <summary>
        /// Index 0 is a "not used" placeholder and the enabled branch fields follow it.
        /// UpdateComboboxes rebuilds the items of the comboBoxes_ boxes from this list.
        /// </summary>
        private List<CustomColumn> GroupControlsList = new List<CustomColumn>();

        /// <summary>
        /// Returns the custom column that frm resolves for each field name in its pivot property,
        /// in field order. Names frm cannot resolve are dropped, so three fields with one unknown
        /// name give a list of two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<CustomColumn> GetFields(TestForm frm)
        {
            var cc = new List<CustomColumn>();

            foreach (PivotCommonFieldDescr field in frm.GetPivotTableProperty(true).Fields)
            {
                var c = frm.GetCustomColumn(field.Name);
                if (c != null)
                {
                    cc.Add(c);
                }
            }
            return cc;
        }

        /// <summary>
        /// Returns true at once for a default pivot property. Otherwise it checks each named field
        /// and returns false at the first one that fails; on false, MissedID holds that field's
        /// name, and on true it is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsValid(TestForm frm, List<CustomColumn> ActiveColumnList, List<CustomColumn> ColumnList, out string MissedID)
        {
            // An out parameter must be assigned on every path, including the early true return
            // below.
            MissedID = string.Empty;

            if (frm.IsDefaultPivotTableProperty() == true)
            {
                return true;
            }

            foreach (PivotCommonFieldDescr ptField in frm.GetPivotTableProperty(true).Fields)
            {
                // Fields with empty names are never checked and never set MissedID.
                if (!string.IsNullOrEmpty(ptField.Name))
                {
                    // Set before the checks so that a false return reports this field. Each later
                    // named field overwrites it.
                    MissedID = ptField.Name;
                    // Fields that are not in the active list are looked up in the full list. A
                    // match there fails the check only when it is unavailable.
                    var cc = ActiveColumnList.FirstOrDefault(x => x.ID == ptField.Name);

                    if (cc == null)
                    {
                        cc = ColumnList.FirstOrDefault(x => x.ID == ptField.Name);

                        if (cc != null && !cc.IsAvailable)
                        {
                            return false;
                        }

                        // A field found in neither list, or found in the full list and available,
                        // passes the check.
                        continue;
                    }
                    else if (frm.runTimeMode && !cc.IsAvailable && frm.test.idxControl != cc.test.idxControl)
                    {
                        // A match in the active list fails only in run-time mode, when the column
                        // is unavailable and its test's idxControl differs from the form's own. An
                        // unavailable column owned by the same control therefore passes.
                        return false;
                    }
                }
            }

            MissedID = string.Empty;
            return true;
        }

        /// <summary>
        /// Binds every slot box, then copies PTProperty into the slots. The population steps sit
        /// inside a try whose catch is empty, so the handler wiring after it runs even if loading
        /// throws part-way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // These heights must be read before UpdateControls resizes anything.
                this.groupboxPageDefaultHeight = groupBoxPage.Height;
                this.groupboxColumnDefaultHeight = groupBoxColumn.Height;
                this.groupboxRowDefaultHeight = groupBoxRow.Height;
                this.groupboxDataDefaultHeight = groupBoxData.Height;
                // Example: a form of 500 with a page box of 100 and a row box of 150 gives 250.
                // UpdateControls later adds the taller of the two stacked box pairs to this value.
                this.panelOtherWidth = this.Height - this.groupboxPageDefaultHeight - this.groupboxRowDefaultHeight;

                // Clear stops a second load from duplicating entries. The placeholder at index 0
                // is why every check in this class uses "SelectedIndex > 0" to mean a real field
                // is chosen.
                this.GroupControlsList.Clear();
                this.GroupControlsList.Add(new CustomColumn()
                {
                    IsCalc = false,
                    Name = MessagesRes.functionEnum_NotUsed,
                    IsUsed = 1
                });
                this.GroupControlsList.AddRange(this.module_.GetFieldItemsOfBranch(this.test).Where(x => x.IsEnabled));

                for (int i = 0; i < comboBoxes_.Count; i++)
                {
                    // Binding and the reset to index 0 run inside an EventSuppressor for that one
                    // box, which is disposed before the next box is handled.
                    using (var es = new EventSuppressor(comboBoxes_[i]))
                    {
                        this.BindByAddCombobox(comboBoxes_[i], this.GroupControlsList);
                        comboBoxes_[i].SelectedIndex = 0;
                    }
                }

                for (int i = 0; i < comboBoxesValues_.Count; i++)
                {
                    using (var es = new EventSuppressor(comboBoxesValues_[i]))
                    {
                        this.BindByAddCombobox(comboBoxesValues_[i], this.GroupControlsList);
                        comboBoxesValues_[i].SelectedIndex = 0;
                    }
                }

                // Each function box gets every consolidationFunctions_ entry and no placeholder.
                // That is why UpdateControls tests SelectedIndex < 0 for function boxes but 0 for
                // column boxes.
                foreach (ComboBox ftCB in this.calculationComboBoxes)
                {
                    foreach (ConsolidationFunctionData cfunc in consolidationFunctions_)
                    {
                        using (var es = new EventSuppressor(ftCB))
                        {
                            ftCB.Items.Add(cfunc);
                        }
                    }
                }

                // One checkbox stands for both grand totals. PrepareRun later writes it back to
                // ColumnGrand and RowGrand.
                sumTotalsColumnCheckBox.Checked = PTProperty.ColumnGrand;
                // Each counter is a 1-based cursor into its area's slots; otherAreasIndex serves
                // the column area. A field beyond the last slot still advances its counter but
                // matches no case, so it is dropped. For example, a third page field gives
                // filterIndex 3, which has no case.
                int filterIndex = 1, valuesIndex = 1, otherAreasIndex = 1, rowIndex = 1;
                foreach (PivotCommonFieldDescr ptfield in PTProperty.Fields)
                {
                    if (ptfield is PivotFieldDescr)
                    {
                        PivotFieldDescr ptf = ptfield as PivotFieldDescr;

                        // A field with an empty name is skipped without advancing any counter, so
                        // the next field takes the same slot.
                        if (string.IsNullOrEmpty(ptf.Name))
                        {
                            continue;
                        }

                        // Page fields fill the filter slots and restore their filter text from
                        // filter_.
                        if (ptf.Orientation == XlPivotFieldOrientation.xlPageField)
                        {
                            switch (filterIndex)
                            {
                                case 1:
                                    Utils.SetCustomColumnValue(filter1ComboBox, ptf.Name);
                                    filter1TextBox.Text = ptf.filter_;
                                    break;
                                case 2:
                                    Utils.SetCustomColumnValue(filter2ComboBox, ptf.Name);
                                    filter2TextBox.Text = ptf.filter_;
                                    break;
                            }

                            filterIndex++;
                        }
                        else if (ptf.Orientation == XlPivotFieldOrientation.xlColumnField)
                        {
                            // The subtotal box is checked when HideSubtotals is false. The radio
                            // pair is set from SortDescending so that exactly one button is
                            // checked.
                            switch (otherAreasIndex)
                            {
                                case 1:
                                    Utils.SetCustomColumnValue(columnGroup1ComboBox, ptf.Name);
                                    columnGroup1SubtotalsCheckBox.Checked = !ptf.HideSubtotals;
                                    columnGroup1AscendingRadioButton.Checked = !ptf.SortDescending;
                                    columnGroup1DescendingRadioButton.Checked = ptf.SortDescending;
                                    break;
                                case 2:
                                    Utils.SetCustomColumnValue(columnGroup2ComboBox, ptf.Name);
                                    columnGroup2SubtotalsCheckBox.Checked = !ptf.HideSubtotals;
                                    columnGroup2AscendingRadioButton.Checked = !ptf.SortDescending;
                                    columnGroup2DescendingRadioButton.Checked = ptf.SortDescending;
                                    break;
                            }

                            otherAreasIndex++;
                        }
                        else
                        {
                            // Any orientation other than page or column lands in the row slots.
                            switch (rowIndex)
                            {
                                case 1:
                                    Utils.SetCustomColumnValue(rowGroup1ComboBox, ptf.Name);
                                    rowGroup1AscendingRadioButton.Checked = !ptf.SortDescending;
                                    rowGroup1DescendingRadioButton.Checked = ptf.SortDescending;
                                    rowGroup1SubtotalsCheckBox.Checked = !ptf.HideSubtotals;
                                    break;
                                case 2:
                                    Utils.SetCustomColumnValue(rowGroup2ComboBox, ptf.Name);
                                    rowGroup2AscendingRadioButton.Checked = !ptf.SortDescending;
                                    rowGroup2DescendingRadioButton.Checked = ptf.SortDescending;
                                    rowGroup2SubtotalsCheckBox.Checked = !ptf.HideSubtotals;
                                    break;
                                case 3:
                                    Utils.SetCustomColumnValue(rowGroup3ComboBox, ptf.Name);
                                    rowGroup3AscendingRadioButton.Checked = !ptf.SortDescending;
                                    rowGroup3DescendingRadioButton.Checked = ptf.SortDescending;
                                    rowGroup3SubtotalsCheckBox.Checked = !ptf.HideSubtotals;
                                    break;
                            }

                            rowIndex++;
                        }
                    }

                    // Data fields fill up to six value slots, in the order they appear in Fields.
                    if (ptfield is PivotDataFieldDescr)
                    {
                        var pdfd = ptfield as PivotDataFieldDescr;

                        if (string.IsNullOrEmpty(pdfd.Name))
                        {
                            continue;
                        }

                        switch (valuesIndex)
                        {
                            case 1:
                                Utils.SetCustomColumnValue(calcColumn1ComboBox, pdfd.Name);
                                // FirstOrDefault gives null when the stored function is not in
                                // consolidationFunctions_, for example xlCountNums or xlProduct.
                                // Setting SelectedItem to null leaves the function box with no
                                // selection.
                                calcFunc1ComboBox.SelectedItem = consolidationFunctions_.FirstOrDefault(x => x.Function == pdfd.Function);
                                break;
                            case 2:
                                Utils.SetCustomColumnValue(calcColumn2ComboBox, pdfd.Name);
                                calcFunc2ComboBox.SelectedItem = consolidationFunctions_.FirstOrDefault(x => x.Function == pdfd.Function);
                                break;
                            case 3:
                                Utils.SetCustomColumnValue(calcColumn3ComboBox, pdfd.Name);
                                calcFunc3ComboBox.SelectedItem = consolidationFunctions_.FirstOrDefault(x => x.Function == pdfd.Function);
                                break;
                            case 4:
                                Utils.SetCustomColumnValue(calcColumn4ComboBox, pdfd.Name);
                                calcFunc4ComboBox.SelectedItem = consolidationFunctions_.FirstOrDefault(x => x.Function == pdfd.Function);
                                break;
                            case 5:
                                Utils.SetCustomColumnValue(calcColumn5ComboBox, pdfd.Name);
                                calcFunc5ComboBox.SelectedItem = consolidationFunctions_.FirstOrDefault(x => x.Function == pdfd.Function);
                                break;
                            case 6:
                                Utils.SetCustomColumnValue(calcColumn6ComboBox, pdfd.Name);
                                calcFunc6ComboBox.SelectedItem = consolidationFunctions_.FirstOrDefault(x => x.Function == pdfd.Function);
                                break;
                        }

                        valuesIndex++;
                    }
                }

                // Applies visibility, de-duplication and sizing once all slots hold their loaded
                // values.
                this.UpdateControls();
            }
            catch (Exception)
            {
            }

            // Handlers are attached only after loading, so the loading assignments above do not
            // raise CustomSelectedIndex. The UpdateComboBox call then colours each box for its
            // initial choice.
            foreach (OwnComboBox comboBox in comboBoxes_)
            {
                comboBox.CustomSelectedIndex += this.OnSelectedIndexChanged;
                UpdateComboBox(comboBox);
            }

            foreach (OwnComboBox comboBoxValues in comboBoxesValues_)
            {
                comboBoxValues.CustomSelectedIndex += this.OnSelectedIndexChanged;
                UpdateComboBox(comboBoxValues);
            }
        }

        // Helper method to determine if we should show the ComboBox_ ErrorMsg
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateComboBox(object sender)
        {
            // The box is always restored to its normal colour first. A chain of guards then marks
            // it invalid only when it holds a real, enabled column that is not in ActiveIDList or
            // is unavailable. The sender must be an OwnComboBox, or the cast below throws.
            if (IsDesignMode)
            {
                return;
            }

            OwnComboBox comboBox = (OwnComboBox)sender;
            // Resetting the colour before the guards clears an earlier invalid mark when the
            // choice changes back to the placeholder.
            comboBox.UpdateBackColor();

            if (comboBox.SelectedIndex == 0)
            {
                return;
            }

            if (string.IsNullOrEmpty(comboBox.Text))
            {
                return;
            }

            if (!(comboBox.SelectedItem is CustomColumn))
            {
                return;
            }

            CustomColumn seletedColumn = comboBox.SelectedItem as CustomColumn;

            if (!comboBox.EnableOnForm)
            {
                return;
            }

            // Items whose IsColumn is false are never marked invalid.
            if (!seletedColumn.IsColumn)
            {
                return;
            }

            if (!this.ActiveIDList.Contains(comboBox.Text) || !seletedColumn.IsAvailable)
            {
                comboBox.BackColor = OwnColors.InvalidValue;
            }
        }

        /// <summary>
        /// The designer wires this handler to both column group boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGroupColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControls();
        }

        /// <summary>
        /// Attached in OnLoad to CustomSelectedIndex on the comboBoxes_ and comboBoxesValues_
        /// boxes. It only recolours the sending box and does no layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            UpdateComboBox(sender);
        }

        /// <summary>
        /// Must be called before the form loads. A null pt keeps the current PTProperty, and the
        /// active list is stored by reference, not copied. The return value is true on every path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool OnInit(PivotTableProperty pt, GroupControls gc_, List<string> ActiveColumnList_, bool IsDesignMode_)
        {
            if (pt != null)
            {
                PTProperty = pt;
            }
            GroupControlWrapper = gc_;
            ActiveIDList = ActiveColumnList_;
            IsDesignMode = IsDesignMode_;
            return true;
        }

        /// <summary>
        /// Needs a CustomColumn as SelectedItem; otherwise the as-cast gives null and reading ID
        /// throws. PrepareRun calls it only for boxes whose SelectedIndex is above 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetID(OwnComboBox cb)
        {
            return (cb.SelectedItem as CustomColumn).ID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PrepareRun()
        {
            // Building a new instance leaves the object passed to OnInit unchanged. A cancelled
            // run leaves this new, partly filled instance behind, and DialogResult is not set to
            // OK.
            PTProperty = new PivotTableProperty();

            // Cancel is checked again between the sections below; each hit returns before
            // DialogResult is set.
            if (this.Cancel(false, true))
            {
                return;
            }

            string comment = string.Empty;

            if (this.Cancel(false, true))
            {
                return;
            }

            // Filter1
            if (filter1ComboBox.SelectedIndex > 0)
            {
                comment += string.Format(MessagesRes.AdvancedSummaryForm_PageField1_0, filter1ComboBox.Text);
                // The filter text goes in as the third argument and comes back in OnLoad as
                // filter_.
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(filter1ComboBox), XlPivotFieldOrientation.xlPageField, this.filter1TextBox.Text));
            }

            // Filter2 
            if (filter2ComboBox.SelectedIndex > 0)
            {
                comment += string.Format(MessagesRes.AdvancedSummaryForm_RowField3_0, filter2ComboBox.Text);
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(filter2ComboBox), XlPivotFieldOrientation.xlPageField, this.filter2TextBox.Text));
            }

            // Row
            if (rowGroup1ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ColumnField1_0, rowGroup1ComboBox.Text);
                // Passing the negated subtotal box mirrors OnLoad, which checks the box when
                // HideSubtotals is false. SortDescending is the inverse of the ascending radio
                // button.
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(rowGroup1ComboBox), XlPivotFieldOrientation.xlRowField,
                                        false, !rowGroup1SubtotalsCheckBox.Checked, "")
                {
                    SortDescending = !this.rowGroup1AscendingRadioButton.Checked
                });
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Row
            if (rowGroup2ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_RowField3_0, rowGroup2ComboBox.Text);
                // Fields are added in slot order: filters, rows 1 to 3, columns 1 and 2, then
                // values 1 to 6. OnLoad uses this order within each orientation to put every field
                // back into the same slot.
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(rowGroup2ComboBox), XlPivotFieldOrientation.xlRowField,
                                        false, !rowGroup2SubtotalsCheckBox.Checked, "")
                {
                    SortDescending = !this.rowGroup2AscendingRadioButton.Checked
                });
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Row
            if (rowGroup3ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_RowField3_0, rowGroup3ComboBox.Text);
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(rowGroup3ComboBox), XlPivotFieldOrientation.xlRowField,
                                        false, !rowGroup3SubtotalsCheckBox.Checked, "")
                {
                    SortDescending = !this.rowGroup3AscendingRadioButton.Checked
                });
            }

            // Column
            if (columnGroup1ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ColumnField1_0, columnGroup1ComboBox.Text);
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(columnGroup1ComboBox), XlPivotFieldOrientation.xlColumnField,
                                        false, !columnGroup1SubtotalsCheckBox.Checked, "")
                {
                    SortDescending = !this.columnGroup1AscendingRadioButton.Checked
                });
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Column
            if (columnGroup2ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_RowField3_0, columnGroup2ComboBox.Text);
                PTProperty.Fields.Add(new PivotFieldDescr(this.GetID(columnGroup2ComboBox), XlPivotFieldOrientation.xlColumnField,
                                        false, !columnGroup2SubtotalsCheckBox.Checked, "")
                {
                    SortDescending = !this.columnGroup2AscendingRadioButton.Checked
                });
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Value
            if (calcColumn1ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                // The number 1 is the slot index shown in the comment text, and the field's
                // caption is built from the function text and the column text. The function must
                // be chosen, because the as-cast result is read directly for Function.
                comment += string.Format(MessagesRes.AdvancedSummaryForm_ValueField1_0of1, 1, calcFunc1ComboBox.Text, calcColumn1ComboBox.Text);
                PTProperty.Fields.Add(new PivotDataFieldDescr(this.GetID(calcColumn1ComboBox),
                                        string.Format(MessagesRes.BaseForm_0of1, calcFunc1ComboBox.Text, calcColumn1ComboBox.Text),
                                        (calcFunc1ComboBox.SelectedItem as ConsolidationFunctionData).Function, "", false));
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Value
            if (calcColumn2ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ValueField1_0of1, 2, calcFunc2ComboBox.Text, calcColumn2ComboBox.Text);
                PTProperty.Fields.Add(new PivotDataFieldDescr(this.GetID(calcColumn2ComboBox),
                                        string.Format(MessagesRes.BaseForm_0of1, calcFunc2ComboBox.Text, calcColumn2ComboBox.Text),
                                        (calcFunc2ComboBox.SelectedItem as ConsolidationFunctionData).Function, "", false));
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Value
            if (calcColumn3ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ValueField1_0of1, 3, calcFunc3ComboBox.Text, calcColumn3ComboBox.Text);
                PTProperty.Fields.Add(new PivotDataFieldDescr(this.GetID(calcColumn3ComboBox),
                                        string.Format(MessagesRes.BaseForm_0of1, calcFunc3ComboBox.Text, calcColumn3ComboBox.Text),
                                        (calcFunc3ComboBox.SelectedItem as ConsolidationFunctionData).Function, "", false));
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Value
            if (calcColumn4ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ValueField1_0of1, 4, calcFunc4ComboBox.Text, calcColumn4ComboBox.Text);
                PTProperty.Fields.Add(new PivotDataFieldDescr(this.GetID(calcColumn4ComboBox),
                                        string.Format(MessagesRes.BaseForm_0of1, calcFunc4ComboBox.Text, calcColumn4ComboBox.Text),
                                        (calcFunc4ComboBox.SelectedItem as ConsolidationFunctionData).Function, "", false));
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Value
            if (calcColumn5ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ValueField1_0of1, 5, calcFunc5ComboBox.Text, calcColumn5ComboBox.Text);
                PTProperty.Fields.Add(new PivotDataFieldDescr(this.GetID(calcColumn5ComboBox),
                                        string.Format(MessagesRes.BaseForm_0of1, calcFunc5ComboBox.Text, calcColumn5ComboBox.Text),
                                        (calcFunc5ComboBox.SelectedItem as ConsolidationFunctionData).Function, "", false));
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // Value
            if (calcColumn6ComboBox.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    comment += Environment.NewLine;
                }

                comment += string.Format(MessagesRes.AdvancedSummaryForm_ValueField1_0of1, 6, calcFunc6ComboBox.Text, calcColumn6ComboBox.Text);
                PTProperty.Fields.Add(new PivotDataFieldDescr(this.GetID(calcColumn6ComboBox),
                                        string.Format(MessagesRes.BaseForm_0of1, calcFunc6ComboBox.Text, calcColumn6ComboBox.Text),
                                        (calcFunc6ComboBox.SelectedItem as ConsolidationFunctionData).Function, "", false));
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // The single checkbox sets both grand totals to the same value.
            PTProperty.ColumnGrand = sumTotalsColumnCheckBox.Checked;
            PTProperty.RowGrand = sumTotalsColumnCheckBox.Checked;
            PTProperty.Comments = comment;

            // Setting DialogResult to OK closes a modal form. This is the only point in the class
            // where it is set to OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Turns each checked item into a string with Convert.ToString, keeping the order of the
        /// checked items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<string> GetList(System.Windows.Forms.CheckedListBox.CheckedItemCollection checkedItems)
        {
            return checkedItems.Cast<object>().Select(checkedItem => Convert.ToString(checkedItem)).ToList();
        }

        /// <summary>
        /// Joins the item strings with ", ", so [a, b] gives "a, b", and an empty list gives the
        /// localized "none" text. The strings are built before the empty check runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetListDescription<T>(List<T> list)
        {
            string[] sa = list.ConvertAll<string>(input => input.ToString()).ToArray();
            if (list.Count <= 0)
            {
                return MessagesRes.AdvancedSummaryForm_None;
            }

            return string.Join(", ", sa);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // A true result from CheckMissedInput means input is missing. DialogResult None keeps
            // the form open, and the OK button has no DialogResult of its own to close it.
            if (this.CheckMissedInput(new List<Control>()))
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            this.PrepareRun();
        }

        /// <summary>
        /// The designer wires this handler to all six value column boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcColumn1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControls();
        }

        /// <summary>
        /// The designer wires this handler to all six function boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcFunc1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControls();
        }

        /// <summary>
        /// The designer wires this handler to all three row group boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rowgroupColumn3ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControls();
        }

        /// <summary>
        /// Wired to the first row's ascending radio button; its empty body means a sort change has
        /// no immediate effect. PrepareRun reads the radio state when OK is pressed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rowgroup1AscendingRadioButton__CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer wires this handler to both filter boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void filter1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControls();
        }

        /// <summary>
        /// Works in three passes. The first collects the display text of every real selection. The
        /// second removes from each box the items that other boxes have selected. The third adds
        /// back any GroupControlsList entry a box lacks that no box has selected. Items match by
        /// ToString, so two columns with the same text count as one. Example: if box A picks
        /// "Region", box B loses "Region"; when A goes back to the placeholder, B gets "Region"
        /// again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateComboboxes(List<OwnComboBox> lstComboBoxs)
        {
            List<string> selectedGroups = new List<string>();
            foreach (ComboBox scb in lstComboBoxs)
            {
                if (scb.SelectedIndex > 0)
                {
                    selectedGroups.Add(scb.SelectedItem.ToString());
                }
            }

            List<int> removeItems = new List<int>();

            foreach (ComboBox cb in lstComboBoxs)
            {
                removeItems.Clear();
                // Starting at 1 keeps the placeholder in every box.
                for (int i = 1; i < cb.Items.Count; i++)
                {
                    {
                        // Skip selected
                        if (i == cb.SelectedIndex)
                        {
                            continue;
                        }

                        // Remove
                        if (selectedGroups.Contains(cb.Items[i].ToString()))
                        {
                            // A box's own selected index was skipped above, so a box never loses
                            // its own selection.
                            removeItems.Add(i);
                            continue;
                        }
                    }
                }

                // Removing from the highest index down keeps the stored indices valid. For indices
                // [2, 5], removing 2 first would shift the item at 5 to 4.
                for (int i = removeItems.Count - 1; i >= 0; i--)
                {
                    cb.Items.RemoveAt(removeItems[i]);
                }
            }

            foreach (ComboBox cbGroup in lstComboBoxs)
            {
                // Counts positions in GroupControlsList so the placeholder at position 0 is
                // skipped.
                int index = 0;
                foreach (CustomColumn group in GroupControlsList)
                {
                    // ignore the first item ===> "None" is the first item
                    if (index++ == 0)
                    {
                        continue;
                    }

                    bool bItemFound = false;
                    for (int i = 1; i < cbGroup.Items.Count; i++)
                    {
                        if (cbGroup.Items[i].ToString() == group.ToString())
                        {
                            bItemFound = true;
                            break;
                        }
                    }

                    if (!bItemFound)
                    {
                        // A group selected elsewhere is not added back here. The box that selected
                        // it still holds it, because pass two skipped that box's own selection.
                        if (!selectedGroups.Contains(group.ToString()))
                        {
                            Utils.InsertItemToComboBox(cbGroup, group);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only comboBoxes_ goes through de-duplication; comboBoxesValues_ is never passed, so
        /// value slots can repeat a column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateComboboxes()
        {
            this.UpdateComboboxes(this.comboBoxes_);
        }

        /// <summary>
        /// Refreshes the whole form: de-duplicates choices, shows slots, clears dependent slots,
        /// marks invalid value pairs, then sets the heights of the group boxes and the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateControls(bool auto = true)
        {
            int aPoint;
            int valueRows = 0;
            OwnComboBox calcFt, calcCol;

            UpdateComboboxes();

            // Each second or third slot shows only once the slot before it holds a real field.
            filter2ComboBox.Visible = filter2Label.Visible = filter1ComboBox.SelectedIndex > 0;
            panel1.Visible = rowGroup1ComboBox.SelectedIndex > 0;
            panel2.Visible = rowGroup2ComboBox.SelectedIndex > 0;
            columnGroup2Panel.Visible = columnGroup1ComboBox.SelectedIndex > 0;

            // A value slot left on the placeholder also loses its function, so a stale function is
            // not kept for an empty slot.
            if (calcColumn2ComboBox.SelectedIndex == 0)
            {
                calcFunc2ComboBox.SelectedItem = null;
            }

            if (calcColumn3ComboBox.SelectedIndex == 0)
            {
                calcFunc3ComboBox.SelectedItem = null;
            }

            if (calcColumn4ComboBox.SelectedIndex == 0)
            {
                calcFunc4ComboBox.SelectedItem = null;
            }

            if (calcColumn5ComboBox.SelectedIndex == 0)
            {
                calcFunc5ComboBox.SelectedItem = null;
            }

            if (calcColumn6ComboBox.SelectedIndex == 0)
            {
                calcFunc6ComboBox.SelectedItem = null;
            }

            // Each value slot becomes visible once the slot before it has a column chosen.
            calcColumn2ComboBox.Visible = calcFunc2ComboBox.Visible = calcColumn1ComboBox.SelectedIndex > 0;
            calcColumn3ComboBox.Visible = calcFunc3ComboBox.Visible = calcColumn2ComboBox.SelectedIndex > 0;
            calcColumn4ComboBox.Visible = calcFunc4ComboBox.Visible = calcColumn3ComboBox.SelectedIndex > 0;
            calcColumn5ComboBox.Visible = calcFunc5ComboBox.Visible = calcColumn4ComboBox.SelectedIndex > 0;
            calcColumn6ComboBox.Visible = calcFunc6ComboBox.Visible = calcColumn5ComboBox.SelectedIndex > 0;

            if (filter1ComboBox.SelectedIndex > 0)
            {
                // 44 scaled pixels make room for the second filter row.
                groupBoxPage.Height = groupboxPageDefaultHeight + Utils.DPIScaling(44);
            }
            else
            {
                groupBoxPage.Height = groupboxPageDefaultHeight;
                // Changing SelectedIndex raises SelectedIndexChanged, which calls UpdateControls
                // again through the wired handler. When the index is already 0 no event fires, so
                // the call does not repeat.
                filter2ComboBox.SelectedIndex = 0;
            }

            // The row box sits 8 scaled pixels below the page box, whose height may have just
            // changed.
            aPoint = groupBoxPage.Location.Y + groupBoxPage.Height + Utils.DPIScaling(8);
            groupBoxRow.Location = new Point(groupBoxRow.Location.X, aPoint);

            if (columnGroup1ComboBox.SelectedIndex > 0)
            {
                groupBoxColumn.Height = groupboxColumnDefaultHeight + Utils.DPIScaling(44);
            }
            else
            {
                groupBoxColumn.Height = groupboxColumnDefaultHeight;
                columnGroup2ComboBox.SelectedIndex = 0;
            }

            // The data box sits below the column box. Together with the row box below the page
            // box, this forms the two stacks measured at the end of the method.
            aPoint = groupBoxColumn.Location.Y + groupBoxColumn.Height + Utils.DPIScaling(8);
            groupBoxData.Location = new Point(groupBoxData.Location.X, aPoint);

            // Resetting to the default height first stops the growth cases below from adding on
            // top of each other.
            groupBoxRow.Height = groupboxRowDefaultHeight;

            if (rowGroup1ComboBox.SelectedIndex > 0)
            {
                groupBoxRow.Height = groupboxRowDefaultHeight + Utils.DPIScaling(44);
            }
            else
            {
                rowGroup3ComboBox.SelectedIndex = rowGroup2ComboBox.SelectedIndex = 0;
            }

            if (rowGroup1ComboBox.SelectedIndex > 0 && rowGroup2ComboBox.SelectedIndex > 0)
            {
                // 88 is two rows of 44, for the second and third row slots.
                groupBoxRow.Height = groupboxRowDefaultHeight + Utils.DPIScaling(88);
            }
            else
            {
                rowGroup3ComboBox.SelectedIndex = 0;
            }

            // Checks value/function pairs until the first hidden function box. A column with no
            // function marks the function box invalid, a function with no column marks the column
            // box invalid, and a complete or empty pair is recoloured as usual.
            for (int i = 0; i < comboBoxesValues_.Count; i++)
            {
                calcFt = calculationComboBoxes[i];
                calcCol = comboBoxesValues_[i];

                if (!calcFt.Visible)
                {
                    break;
                }

                if (calcCol.SelectedIndex > 0 & calcFt.SelectedIndex < 0)
                {
                    calcFt.BackColor = OwnColors.InvalidValue;
                }
                else if (calcCol.SelectedIndex <= 0 & calcFt.SelectedIndex >= 0)
                {
                    calcCol.BackColor = OwnColors.InvalidValue;
                }
                else
                {
                    this.UpdateComboBox(calcCol);
                    this.UpdateComboBox(calcFt);
                }
            }

            // A cleared value slot clears every slot after it, so the filled slots always form an
            // unbroken run starting at slot 1.
            if (calcColumn1ComboBox.SelectedIndex <= 0)
            {
                calcColumn2ComboBox.SelectedIndex = calcColumn3ComboBox.SelectedIndex = calcColumn4ComboBox.SelectedIndex = calcColumn5ComboBox.SelectedIndex = calcColumn6ComboBox.SelectedIndex = 0;
            }
            else if (calcColumn2ComboBox.SelectedIndex <= 0)
            {
                calcColumn3ComboBox.SelectedIndex = calcColumn4ComboBox.SelectedIndex = calcColumn5ComboBox.SelectedIndex = calcColumn6ComboBox.SelectedIndex = 0;
            }
            else if (calcColumn3ComboBox.SelectedIndex <= 0)
            {
                calcColumn4ComboBox.SelectedIndex = calcColumn5ComboBox.SelectedIndex = calcColumn6ComboBox.SelectedIndex = 0;
            }
            else if (calcColumn4ComboBox.SelectedIndex <= 0)
            {
                calcColumn5ComboBox.SelectedIndex = calcColumn6ComboBox.SelectedIndex = 0;
            }
            else if (calcColumn5ComboBox.SelectedIndex <= 0)
            {
                calcColumn6ComboBox.SelectedIndex = 0;
            }

            // valueRows is the highest filled slot from 1 to 5. Filling slot 6 adds no row,
            // because no slot follows it.
            if (calcColumn5ComboBox.SelectedIndex > 0)
            {
                valueRows = 5;
            }
            else if (calcColumn4ComboBox.SelectedIndex > 0)
            {
                valueRows = 4;
            }
            else if (calcColumn3ComboBox.SelectedIndex > 0)
            {
                valueRows = 3;
            }
            else if (calcColumn2ComboBox.SelectedIndex > 0)
            {
                valueRows = 2;
            }
            else if (calcColumn1ComboBox.SelectedIndex > 0)
            {
                valueRows = 1;
            }

            // Example: with slots 1 to 3 filled, valueRows is 3 and the data box grows by three
            // scaled 27-pixel rows, the last of which holds the now-visible slot 4.
            groupBoxData.Height = groupboxDataDefaultHeight + Utils.DPIScaling(27) * valueRows;

            // The form fits the taller of the two stacks. With page 100 + row 150 and column 120 +
            // data 200, it uses 320, added to panelOtherWidth.
            this.Height = this.panelOtherWidth + Math.Max(this.groupBoxPage.Height + this.groupBoxRow.Height, this.groupBoxColumn.Height + this.groupBoxData.Height);

            // Each filter's text box is enabled only while its filter has a field chosen.
            filter1TextBox.Enabled = filter1ComboBox.SelectedIndex > 0;
            filter2TextBox.Enabled = filter2ComboBox.SelectedIndex > 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetValue(OwnComboBox cb, string value)
        {
            int index = 0;

            foreach (var item in cb.Items)
            {
                if (item.ToString() == value)
                {
                    cb.SelectedIndex = index;
                    return;
                }

                index++;
            }
        }
    }
}
