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

                xhvZAWphynT.Add(Values1RadioButton_T, 1);
                xhvZAWphynT.Add(Field1RadioButton_T, 1);
                xhvZAWphynT.Add(Date1RadioButton_T, 1);
                xhvZAWphynT.Add(Values2RadioButton_T, 2);
                xhvZAWphynT.Add(Field2RadioButton_T, 2);
                xhvZAWphynT.Add(Date2RadioButton_T, 2);
                xhvZAWphynT.Add(OneOr2RadioButton_T, 3);
                xhvZAWphynT.Add(OneAnd2RadioButton_T, 3);
                xhvZAWphynT.Add(Only1RadioButton_T, 3);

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

                yvVZAw65MAG.AddRange(fPiZApVgrqT);
                yvVZAw65MAG.AddRange(DyyZATPkUc4);
                column1SpeficDatesButton_T.Init(BaseForm.model_);
                column2SpeficDatesButton_T.Init(BaseForm.model_);
            }

            foreach (OwnComboBox own in yvVZAw65MAG) {
                BindCombobox(own, AnyFields, true);
            }

            if (IsInit) {
                return true;
            }

            foreach (var comboBox in WTUZAFQeJ4A) {
                foreach (KeyValuePair<string, int> item in this.beKZG06VYR6) {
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
            int index = xULZAt0JWLl.IndexOf(textbox);
            if (index == -1) {
                index = cKiZAsEke1r.IndexOf(textbox);
            }
            if (index != 0 && !TPcZAyTAhXT[index].Checked && !D7TZARvsHA4[index].Checked) {
                return textbox.Text;
            }
            if (!(textbox.Visible)) {
                return textbox.Text;
            }
            string action = WTUZAFQeJ4A[index].SelectedItem is KeyValuePair<string, int> ? ((KeyValuePair<string, int>)WTUZAFQeJ4A[index].SelectedItem).Key : null;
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
            int index = WTUZAFQeJ4A.IndexOf(comboBox);

            using (DrawingChanges drawingChanges = new DrawingChanges(comboBox.Parent)) {
                string action = "";
                if (comboBox.SelectedItem != null) {
                    var item = (KeyValuePair<string, int>)comboBox.SelectedItem;
                    action = item.Key;
                }
                if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to
                    || action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than || action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than
                    || action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to) {
                    SetVisible(xULZAt0JWLl[index], false);
                    SetVisible(cKiZAsEke1r[index], false);
                    SetVisible(BA8ZAa4OcSQ[index], false);
                    SetEnabled(vycZArSS5DW[index], true);
                    SetEnabled(woAZA6M3d2L[index], true);
                    SetEnabled(lE7ZA4KbZiY[index], action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to
                        || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to);
                    if (vycZArSS5DW[index].Checked) {
                        SetVisible(WCKZAcjoHQZ[index], true);
                        SetVisible(IPqZAvN9cnj[index], false);
                        SetVisible(DyyZATPkUc4[index], false);
                        /////////////////validate when user change action
                        OnInputValueTextBoxTextChanged(WCKZAcjoHQZ[index], null);
                    } else if (woAZA6M3d2L[index].Checked) {
                        SetVisible(WCKZAcjoHQZ[index], false);
                        SetVisible(DyyZATPkUc4[index], true);
                        SetVisible(IPqZAvN9cnj[index], false);
                    } else {
                        SetVisible(WCKZAcjoHQZ[index], false);
                        SetVisible(DyyZATPkUc4[index], false);
                        SetVisible(IPqZAvN9cnj[index], true);
                    }
                } else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between) {
                    SetVisible(WCKZAcjoHQZ[index], false);
                    SetVisible(xULZAt0JWLl[index], true);
                    SetVisible(cKiZAsEke1r[index], true);
                    SetVisible(DyyZATPkUc4[index], false);
                    SetVisible(BA8ZAa4OcSQ[index], true);
                    SetEnabled(vycZArSS5DW[index], false);
                    SetEnabled(woAZA6M3d2L[index], false);
                    SetEnabled(lE7ZA4KbZiY[index], false);
                    vycZArSS5DW[index].Checked = true;
                    lE7ZA4KbZiY[index].Checked = false;
                    woAZA6M3d2L[index].Checked = false;
                    SetVisible(IPqZAvN9cnj[index], false);
                } else if (action == MessagesRes.ExceptionExtractionForm_Action_Contains || action == MessagesRes.ExceptionExtractionForm_Action_Ends
                    || action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like
                    || action == MessagesRes.ExceptionExtractionForm_Action_Begins) {
                    SetVisible(xULZAt0JWLl[index], false);
                    SetVisible(cKiZAsEke1r[index], false);
                    SetEnabled(vycZArSS5DW[index], true);
                    SetEnabled(woAZA6M3d2L[index], true);
                    SetEnabled(lE7ZA4KbZiY[index], false);
                    SetVisible(BA8ZAa4OcSQ[index], false);
                    if (vycZArSS5DW[index].Checked) {
                        SetVisible(WCKZAcjoHQZ[index], true);
                        SetVisible(DyyZATPkUc4[index], false);
                    } else {
                        SetVisible(WCKZAcjoHQZ[index], false);
                        SetVisible(DyyZATPkUc4[index], true);
                    }
                    SetVisible(IPqZAvN9cnj[index], false);
                } else if (action == MessagesRes.ExceptionExtractionForm_Action_Blank || action == MessagesRes.ExceptionExtractionForm_Action_NotBlank) {
                    SetVisible(WCKZAcjoHQZ[index], false);
                    SetVisible(IPqZAvN9cnj[index], false);
                    SetVisible(xULZAt0JWLl[index], false);
                    SetVisible(cKiZAsEke1r[index], false);
                    SetVisible(DyyZATPkUc4[index], false);
                    SetVisible(BA8ZAa4OcSQ[index], false);
                    SetEnabled(vycZArSS5DW[index], false);
                    SetEnabled(woAZA6M3d2L[index], false);
                    SetEnabled(lE7ZA4KbZiY[index], false);
                } else {
                    SetVisible(WCKZAcjoHQZ[index], false);
                    SetVisible(IPqZAvN9cnj[index], false);
                    SetVisible(xULZAt0JWLl[index], false);
                    SetVisible(cKiZAsEke1r[index], false);
                    SetVisible(DyyZATPkUc4[index], false);
                    SetVisible(BA8ZAa4OcSQ[index], false);
                    SetEnabled(vycZArSS5DW[index], false);
                    SetEnabled(woAZA6M3d2L[index], false);
                    SetEnabled(lE7ZA4KbZiY[index], false);
                }
                OnInputValueFromOrToTextBoxTextChanged(xULZAt0JWLl[index], null);//call to update action
                OnInputValueFromOrToTextBoxTextChanged(cKiZAsEke1r[index], null);//call to update action
                OnInputValueTextBoxTextChanged(WCKZAcjoHQZ[index], null);
            }
        }
    }
}
