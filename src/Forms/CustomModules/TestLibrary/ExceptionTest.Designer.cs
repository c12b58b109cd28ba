using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary {
    public partial class ExceptionTest {
        protected override bool OnInit() {
            if (!IsInit) {
                UpdateList();

                controlradioselecteddic.Add(Values1RadioButton_T, 1);
                controlradioselecteddic.Add(Field1RadioButton_T, 1);
                controlradioselecteddic.Add(Date1RadioButton_T, 1);
                controlradioselecteddic.Add(Values2RadioButton_T, 2);
                controlradioselecteddic.Add(Field2RadioButton_T, 2);
                controlradioselecteddic.Add(Date2RadioButton_T, 2);
                controlradioselecteddic.Add(OneOr2RadioButton_T, 3);
                controlradioselecteddic.Add(OneAnd2RadioButton_T, 3);
                controlradioselecteddic.Add(Only1RadioButton_T, 3);

                Values1RadioButton_T.CheckedChanged += OnValuesOrColumnRadioButtonCheckedChanged;
                Values2RadioButton_T.CheckedChanged += OnValuesOrColumnRadioButtonCheckedChanged;
                Date1RadioButton_T.CheckedChanged += OnValuesOrColumnRadioButtonCheckedChanged;
                Date2RadioButton_T.CheckedChanged += OnValuesOrColumnRadioButtonCheckedChanged;
                Field1RadioButton_T.CheckedChanged += OnValuesOrColumnRadioButtonCheckedChanged;
                Field2RadioButton_T.CheckedChanged += OnValuesOrColumnRadioButtonCheckedChanged;

                OneOr2RadioButton_T.CheckedChanged += OnCondition2RadioButtonCheckedChanged;
                OneAnd2RadioButton_T.CheckedChanged += OnCondition2RadioButtonCheckedChanged;
                Only1RadioButton_T.CheckedChanged += OnCondition2RadioButtonCheckedChanged;

                this.Values1RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.Values2RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.Date1RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.Date2RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.Field1RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.Field2RadioButton_T.Click += this.Values2RadioButtonTOnClick;

                this.OneOr2RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.OneAnd2RadioButton_T.Click += this.Values2RadioButtonTOnClick;
                this.Only1RadioButton_T.Click += this.Values2RadioButtonTOnClick;

                comboBoxes.AddRange(comboBox1select);
                comboBoxes.AddRange(comboBox2select);
                column1SpeficDatesButton_T.Init(BaseForm.model_);
                column2SpeficDatesButton_T.Init(BaseForm.model_);
            }

            foreach (OwnComboBox own in comboBoxes) {
                BindCombobox(own, AnyFields, true);
            }

            if (IsInit) {
                return true;
            }

            foreach (var comboBox in action1comboboxlist) {
                foreach (KeyValuePair<string, int> item in this.exceptionTypes) {
                    comboBox.Items.Add(item);
                }
                comboBox.ValueMember = "Value";
            }

            UpdateColumns();

            OnActionComboBoxSelectedIndexChanged(action1ComboBox_T, null);
            OnCondition2RadioButtonCheckedChanged(null, null);

            action1ComboBox_T.SelectedIndexChanged += OnActionComboBoxSelectedIndexChanged;
            action2ComboBox_T.SelectedIndexChanged += OnActionComboBoxSelectedIndexChanged;

            inputValue1TextBox_T.TextChanged += OnInputValueTextBoxTextChanged;
            inputValue2TextBox_T.TextChanged += OnInputValueTextBoxTextChanged;
            inputValueFrom1TextBox_T.TextChanged += OnInputValueFromOrToTextBoxTextChanged;
            inputValueFrom2TextBox_T.TextChanged += OnInputValueFromOrToTextBoxTextChanged;
            inputValueTo1TextBox_T.TextChanged += OnInputValueFromOrToTextBoxTextChanged;
            inputValueTo2TextBox_T.TextChanged += OnInputValueFromOrToTextBoxTextChanged;

            return true;
        }
        private object inputValueFrom1TextBox_T_GetCustomValue(object sender, EventArgs e) {
            OwnTextBox textbox = (OwnTextBox)sender;
            int index = value2FROMtextboxlist.IndexOf(textbox);
            if (index == -1) {
                index = value2textboxlist.IndexOf(textbox);
            }
            if (index != 0 && !orRadioButtons[index].Checked && !andRadioButtons[index].Checked) {
                return textbox.Text;
            }
            if (!(textbox.Visible)) {
                return textbox.Text;
            }
            string action = action1comboboxlist[index].SelectedItem is KeyValuePair<string, int> ? ((KeyValuePair<string, int>)action1comboboxlist[index].SelectedItem).Key : null;
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between
                || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between) {
                decimal decimalValue;
                if (BaseForm.TryParseDecimal(textbox.Text, out decimalValue)) {
                    return decimalValue;
                }
                DateTime dateValue;
                if (Utils.String2DateTime(textbox.Text, null, out dateValue)) {
                    return dateValue;
                }
            }
            return textbox.Text;
        }

        private void criteria2GroupBox_Visible(bool vis) {
            using (DrawingChanges drawingChanges = new DrawingChanges(Date1RadioButton_T.Parent)) {
                List<Control> controlHaveValueList = new List<Control>();
                controlHaveValueList.AddRange(GetListActiceControlHaveValueByGroup(2));
                controlHaveValueList.AddRange(GetListActiceControlHaveValueByGroup(4));
                controlHaveValueList.AddRange(GetListActiceControlHaveValueByGroup(6));
                foreach (Control control in controlHaveValueList) {
                    this.SetEnabled(control, vis);
                    if (!vis) {
                        continue;
                    }
                    control.Update();
                }
            }
        }

        private void OnCondition2RadioButtonCheckedChanged(object sender, EventArgs e) {
            this.criteria2GroupBox_Visible(OneOr2RadioButton_T.Checked || OneAnd2RadioButton_T.Checked);
            this.OnActionComboBoxSelectedIndexChanged(action2ComboBox_T, null);
        }

        private void OnActionComboBoxSelectedIndexChanged(object sender, EventArgs e) {
            OwnComboBox comboBox = (OwnComboBox)sender;
            int index = action1comboboxlist.IndexOf(comboBox);

            using (DrawingChanges drawingChanges = new DrawingChanges(comboBox.Parent)) {
                string action = "";
                if (comboBox.SelectedItem != null) {
                    var item = (KeyValuePair<string, int>)comboBox.SelectedItem;
                    action = item.Key;
                }
                if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to
                    || action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than || action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than
                    || action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to) {
                    SetVisible(value2FROMtextboxlist[index], false);
                    SetVisible(value2textboxlist[index], false);
                    SetVisible(andlabellist[index], false);
                    SetEnabled(value1radiobuttonlist[index], true);
                    SetEnabled(Field1radiobuttonList[index], true);
                    SetEnabled(Field2radiobuttonList[index], action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to
                        || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to);
                    if (value1radiobuttonlist[index].Checked) {
                        SetVisible(value1textboxlist[index], true);
                        SetVisible(column12specificButton[index], false);
                        SetVisible(comboBox2select[index], false);
                        /////////////////validate when user change action
                        OnInputValueTextBoxTextChanged(value1textboxlist[index], null);
                    } else if (Field1radiobuttonList[index].Checked) {
                        SetVisible(value1textboxlist[index], false);
                        SetVisible(comboBox2select[index], true);
                        SetVisible(column12specificButton[index], false);
                    } else {
                        SetVisible(value1textboxlist[index], false);
                        SetVisible(comboBox2select[index], false);
                        SetVisible(column12specificButton[index], true);
                    }
                } else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between) {
                    SetVisible(value1textboxlist[index], false);
                    SetVisible(value2FROMtextboxlist[index], true);
                    SetVisible(value2textboxlist[index], true);
                    SetVisible(comboBox2select[index], false);
                    SetVisible(andlabellist[index], true);
                    SetEnabled(value1radiobuttonlist[index], false);
                    SetEnabled(Field1radiobuttonList[index], false);
                    SetEnabled(Field2radiobuttonList[index], false);
                    value1radiobuttonlist[index].Checked = true;
                    Field2radiobuttonList[index].Checked = false;
                    Field1radiobuttonList[index].Checked = false;
                    SetVisible(column12specificButton[index], false);
                } else if (action == MessagesRes.ExceptionExtractionForm_Action_Contains || action == MessagesRes.ExceptionExtractionForm_Action_Ends
                    || action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like
                    || action == MessagesRes.ExceptionExtractionForm_Action_Begins) {
                    SetVisible(value2FROMtextboxlist[index], false);
                    SetVisible(value2textboxlist[index], false);
                    SetEnabled(value1radiobuttonlist[index], true);
                    SetEnabled(Field1radiobuttonList[index], true);
                    SetEnabled(Field2radiobuttonList[index], false);
                    SetVisible(andlabellist[index], false);
                    if (value1radiobuttonlist[index].Checked) {
                        SetVisible(value1textboxlist[index], true);
                        SetVisible(comboBox2select[index], false);
                    } else {
                        SetVisible(value1textboxlist[index], false);
                        SetVisible(comboBox2select[index], true);
                    }
                    SetVisible(column12specificButton[index], false);
                } else if (action == MessagesRes.ExceptionExtractionForm_Action_Blank || action == MessagesRes.ExceptionExtractionForm_Action_NotBlank) {
                    SetVisible(value1textboxlist[index], false);
                    SetVisible(column12specificButton[index], false);
                    SetVisible(value2FROMtextboxlist[index], false);
                    SetVisible(value2textboxlist[index], false);
                    SetVisible(comboBox2select[index], false);
                    SetVisible(andlabellist[index], false);
                    SetEnabled(value1radiobuttonlist[index], false);
                    SetEnabled(Field1radiobuttonList[index], false);
                    SetEnabled(Field2radiobuttonList[index], false);
                } else {
                    SetVisible(value1textboxlist[index], false);
                    SetVisible(column12specificButton[index], false);
                    SetVisible(value2FROMtextboxlist[index], false);
                    SetVisible(value2textboxlist[index], false);
                    SetVisible(comboBox2select[index], false);
                    SetVisible(andlabellist[index], false);
                    SetEnabled(value1radiobuttonlist[index], false);
                    SetEnabled(Field1radiobuttonList[index], false);
                    SetEnabled(Field2radiobuttonList[index], false);
                }
                OnInputValueFromOrToTextBoxTextChanged(value2FROMtextboxlist[index], null);//call to update action
                OnInputValueFromOrToTextBoxTextChanged(value2textboxlist[index], null);//call to update action
                OnInputValueTextBoxTextChanged(value1textboxlist[index], null);
            }
        }
    }
}
