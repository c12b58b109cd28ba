/*
 * Drives the axis, grouping and series controls of a chart test form. It gives designer picture
 * boxes clearer property names and sorts the input controls into four numbered steps. It binds the
 * field list into the axis combo boxes and wires handlers that react when the axis, function,
 * series or chart type changes. OnInit rebinds the field combo boxes on every call, but fills the
 * step groups, enum lists and event subscriptions only once. UpdateSubType rebuilds the series
 * subtype choices from the chart type chosen on the chart button and keeps the stored option
 * inside that set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using PictureBox = System.Windows.Forms.PictureBox;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class VisualizeTest : TestForm
    {
        /// <summary>
        /// Each of these properties is an alias for a designer picture box field, and its setter
        /// replaces that field, so later reads of the field see the new control.
        /// </summary>
        public PictureBox pictureBoxTime64_T
        {
            get => pictureBox1;
            set => pictureBox1 = value;
        }

        public PictureBox pictureBox55_T
        {
            get => pictureBox2;
            set => pictureBox2 = value;
        }

        public PictureBox pictureBoxTime63_T
        {
            get => pictureBox3;
            set => pictureBox3 = value;
        }

        public PictureBox pictureBoxTime336_T
        {
            get => pictureBox4;
            set => pictureBox4 = value;
        }

        public PictureBox pictureBoxTime244_T
        {
            get => pictureBox5;
            set => pictureBox5 = value;
        }

        public PictureBox pictureBoxTime26_T
        {
            get => pictureBox6;
            set => pictureBox6 = value;
        }

        public PictureBox pictureBoxTime27_T
        {
            get => pictureBox7;
            set => pictureBox7 = value;
        }

        protected override bool OnInit()
        {
            // The step groups with keys 1 to 4 are added only while IsInit is false, so a repeated
            // OnInit call does not add them a second time.
            if (!IsInit)
            {
                controlsByStep.Add(1, new List<Control>
                {
                    AscRadioButton_T,
                    DescRadioButton_T,
                    AlphaZARadioButton_T,
                    AlphaAZRadioButton_T,
                    pictureBox55_T
                });
                controlsByStep.Add(2, new List<Control>
                {
                    GroupSizeTextBox_T,
                    StartOwnTextBox_T,
                    EndOwnTextBox_T,
                    pictureBoxNum7_T,
                    StartValueLabel_T,
                    EndValueLabel_T,
                    pictureBoxNum8_T,
                    GroupSizeLabel_T,
                    pictureBoxNum6_T
                });
                controlsByStep.Add(3, new List<Control>
                {
                    YearsCheckBox_T,
                    MonthsCheckBox_T,
                    pictureBoxTime64_T,
                    EndDateLabel_T,
                    pictureBoxTime336_T,
                    QuartersCheckBox_T,
                    StartDateLabel_T,
                    pictureBoxTime63_T,
                    DaysCheckBox_T,
                    StartDatePicker_T,
                    EndDatePicker_T
                });
                controlsByStep.Add(4, new List<Control>
                {
                    HoursCheckBox_T,
                    pictureBoxTime26_T,
                    pictureBoxTime27_T,
                    EndTimeLabel_T,
                    SecondsCheckBox_T,
                    MinutesCheckBox_T,
                    EndTimeOwnTextBox_T,
                    StartTimeLabel_T,
                    StartTimeTextBox_T,
                    pictureBoxTime244_T,
                });
            }

            // These bindings sit before the IsInit return, so every call reloads the four combo
            // boxes from the current AnyFields.
            BindCombobox(XAxisComboBox_T, AnyFields, true);
            BindCombobox(SeriesComboBox_T, AnyFields, true);
            BindCombobox(YAxisComboBox_T, AnyFields, true);
            BindCombobox(comboResults, AnyFields, true);

            // Everything below runs only on the first pass; running it again would subscribe each
            // handler a second time.
            if (IsInit)
            {
                return true;
            }

            // The default selections are made before the SelectedIndexChanged handlers are
            // attached, so they do not trigger UpdateForm.
            Utils.SetEnumValues(FuncXTypeComboBox_T, typeof(XTypeTestEnum));
            FuncXTypeComboBox_T.SelectedIndex = 0;
            Utils.SetEnumValues(FuncYTypeComboBox_T, typeof(YTypeTestEnum));
            FuncYTypeComboBox_T.SelectedIndex = 0;

            XAxisComboBox_T.SelectedIndexChanged += XAxisComboBox_T_CustomSelectedIndex;
            FuncXTypeComboBox_T.SelectedIndexChanged += XTypeComboBox_T_CustomSelectedIndex;
            YAxisComboBox_T.SelectedIndexChanged += YAxisComboBox_T_CustomSelectedIndex;
            ChartButton_T.Clicked += ChartButtonTOnClicked;
            SeriesComboBox_T.SelectedIndexChanged += SeriesTypeComboBoxTOnCustomSelectedIndex;

            // At first the subtype list holds every SubTypeChartEnum value; UpdateSubType narrows
            // it later.
            Utils.SetEnumValues(SeriesTypeComboBox_T, typeof(SubTypeChartEnum));

            return true;
        }

        public override void SetDefaultValue()
        {
            // A default is written only when comboSampling has no stored value, so an existing
            // choice is kept.
            if (string.IsNullOrEmpty(test.GetValue(comboSampling)))
            {
                // Only checked fields that can be measured qualify; if none qualifies the stored
                // value stays empty.
                CustomColumn column = AnyFields.FirstOrDefault(val => val.IsChecked && val.IsForMeasure());
                if (column == null)
                {
                    return;
                }
                test.SetValue(comboSampling, column.ID);
            }
        }

        /// <summary>
        /// Stops the X-axis and Series boxes from offering a field that the other box has already
        /// selected. For example, if X shows Date and Series shows Amount, X keeps Date and loses
        /// Amount, while Series loses Date. A box sitting at index 0 counts as having no selection.
        /// </summary>
        private void UpdateCombboxes()
        {
            List<OwnComboBox> listOfCb = new List<OwnComboBox>();
            listOfCb.Add(XAxisComboBox_T);
            listOfCb.Add(SeriesComboBox_T);

            // Each box gets its own clone of the fields, so removing an entry for one box leaves
            // the other box's list intact.
            List<List<CustomColumn>> listColCol = new List<List<CustomColumn>>();
            listColCol.Add(Utils.Clone(AnyFields));
            listColCol.Add(Utils.Clone(AnyFields));

            List<string> listOfSel = new List<string>();
            foreach (OwnComboBox cb in listOfCb)
            {
                if (cb.SelectedIndex <= 0)
                {
                    continue;
                }
                listOfSel.Add(Utils.ToString(cb.SelectedItem));
            }
            List<int> remove = new List<int>();
            int listIndex = 0;
            foreach (OwnComboBox ownComboBox in listOfCb)
            {
                using (new EventSuppressor(ownComboBox))
                {
                    remove.Clear();
                    List<CustomColumn> fields = listColCol[listIndex];
                    // The loop walks backwards so that RemoveAt does not shift entries that have
                    // not been visited yet. Fields are matched by their ToString text, and a box's
                    // own current selection is never removed.
                    for (int i = fields.Count - 1; i >= 0; i--)
                    {
                        if (!listOfSel.Contains(fields[i].ToString()))
                        {
                            continue;
                        }
                        if (Utils.ToString(ownComboBox.SelectedItem) == fields[i].ToString())
                        {
                            continue;
                        }
                        fields.RemoveAt(i);
                    }
                    BindCombobox(ownComboBox, fields, true);
                }
                // The back color is refreshed after the EventSuppressor scope for that box is
                // disposed.
                ownComboBox.UpdateCustomBackColor();
                listIndex++;
            }
        }

        private void SeriesTypeComboBoxTOnCustomSelectedIndex(object sender, EventArgs eventArgs)
        {
            UpdateForm();
        }

        private void ChartButtonTOnClicked(object sender, EventArgs eventArgs)
        {
            UpdateSubType();
        }

        /// <summary>
        /// Any exception from chart.SetElement is swallowed and reported as false.
        /// </summary>
        private bool SetElement(MsoChartElementType t)
        {
            try
            {
                chart.SetElement(t);
                return true;
            }
            catch
            {
            }
            return false;
        }
     
        /// <summary>
        /// Maps the chart type to allowed subtypes. Types 0 and 1 (and any value below them) and
        /// type 3 allow Clustered, Stacked and Stacked100. Type 2 allows only None, and type 4
        /// allows Line, Stacked and Stacked100. Any other type leaves the list unchanged.
        /// </summary>
        private void UpdateSubType()
        {
            List<object> full = null;
            if (ChartButton_T.FormatChart.ChartType <= 1)
            {
                full = new List<object>
                {
                    SubTypeChartEnum.Clustered,
                    SubTypeChartEnum.Stacked,
                    SubTypeChartEnum.Stacked100
                };
            }
            else if (ChartButton_T.FormatChart.ChartType == 2)
            {
                full = new List<object> {SubTypeChartEnum.None};
                Utils.SetEnumValues(SeriesTypeComboBox_T, typeof(SubTypeChartEnum), full);
            }
            else if (ChartButton_T.FormatChart.ChartType == 3)
            {
                full = new List<object> {SubTypeChartEnum.Clustered, SubTypeChartEnum.Stacked, SubTypeChartEnum.Stacked100};
            }
            else if (ChartButton_T.FormatChart.ChartType == 4)
            {
                full = new List<object> {SubTypeChartEnum.Line, SubTypeChartEnum.Stacked, SubTypeChartEnum.Stacked100};
            }

            if (full != null)
            {
                Utils.SetEnumValues(SeriesTypeComboBox_T, typeof(SubTypeChartEnum), full);

                // If the stored option is not in the new set, it is reset to the first entry. For
                // example, a stored Line option with chart type 3 becomes Clustered.
                int typeId = Utils.ToInt(test.GetValue(comboFieldOption));
                if (full.Count(p => (int)p == typeId) == 0)
                    test.SetValue(comboFieldOption, (int)full[0]);
            }

            // The subtype list is enabled only when comboField has a selection past its first
            // entry.
            SetEnabled(SeriesTypeComboBox_T, comboField.SelectedIndex > 0);
        }

        /// <summary>
        /// Declares one calculated, non-column output of type Text. Its ID is the test's control
        /// index and its name is the text of labelOutputSheet.
        /// </summary>
        public override List<CustomColumn> GetOutputSheet()
        {
            return new List<CustomColumn>
            {
                new CustomColumn
                {
                    ID = Utils.ToString(test.idxControl),
                    IsColumn = false,
                    Frm = this,
                    IsCalc = true,
                    IsUsed = 0,
                    Name = test.GetText(labelOutputSheet),
                    Type2 = DataTypeTest.Text
                }
            };
        }

        private void YAxisComboBox_T_CustomSelectedIndex(object sender, EventArgs e)
        {
            // Null event args make this handler return without any change, and UpdateForm is
            // skipped as well.
            if (e == null)
            {
                return;
            }
            CustomColumn column = (CustomColumn)YAxisComboBox_T.SelectedItem;
            if (column == null)
            {
                return;
            }
            // Non-text fields get the full YTypeTestEnum list back. Text fields get a single
            // "Unique Count" option with value 0, shown through the Key and Value members.
            if (column.Type2 != DataTypeTest.Text)
            {
                Utils.SetEnumValues(FuncYTypeComboBox_T, typeof(YTypeTestEnum));
            }
            else
            {
                FuncYTypeComboBox_T.DisplayMember = "Key";
                FuncYTypeComboBox_T.ValueMember = "Value";
                List<KeyValuePair<string, int>> list = new List<KeyValuePair<string, int>>
                {
                    new KeyValuePair<string, int>("Unique Count", 0)
                };
                FuncYTypeComboBox_T.DataSource = list;
            }
            UpdateForm();
        }

        private void XAxisComboBox_T_CustomSelectedIndex(object sender, EventArgs e)
        {
            // Unlike the Y-axis handler, this one runs UpdateForm before the null check, so the
            // form refreshes even when the event args are null.
            UpdateForm();
            if (e == null)
            {
                return;
            }
            CustomColumn column = (CustomColumn)XAxisComboBox_T.SelectedItem;
            if (column == null)
            {
                return;
            }
            // The X function index follows the field's data type: Text 0, Numeric 1, Date 2, Time
            // 3. Any other type keeps the current index. When the index changes, the FuncXType
            // handler runs UpdateForm again.
            if (column.Type2 == DataTypeTest.Date)
            {
                FuncXTypeComboBox_T.SelectedIndex = 2;
            }
            if (column.Type2 == DataTypeTest.Time)
            {
                FuncXTypeComboBox_T.SelectedIndex = 3;
            }
            if (column.Type2 == DataTypeTest.Numeric)
            {
                FuncXTypeComboBox_T.SelectedIndex = 1;
            }
            if (column.Type2 == DataTypeTest.Text)
            {
                FuncXTypeComboBox_T.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Any change of X function refreshes the dependent controls through UpdateForm.
        /// </summary>
        private void XTypeComboBox_T_CustomSelectedIndex(object sender, EventArgs e)
        {
            UpdateForm();
        }
    }
}
