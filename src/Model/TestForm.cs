/*
 * Gates audit-log text, enabled state and visibility of test controls on a per-field lock type
 * read from the test's properties, and binds column lists to combo boxes. Controls are grouped by
 * their name up to the last underscore, and tags carry a group number with an optional trailing
 * letter. BindCombobox keeps two dictionaries keyed by combo box, one for column combos and one
 * for output-sheet combos, each holding cloned item lists. CheckOutputSheetFields2 rebinds the
 * output-sheet combos and marks their selected fields with IsUsed 1. UpdateComboboxVisualSheets
 * reads those marks, marks fields chosen on other dashboard tests with 2, and prunes calculated
 * entries from each bound list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Intuit.Ipp.Data;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Properties;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Model
{
    public partial class TestForm : SectionTestForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]        
        public void AuditLog(Control controlLog, string nameLog, string valueLog, DelimiterLogEnum dlEnu = DelimiterLogEnum.CR, string prefix ="")
        {
            // Logging goes ahead by default; it is blocked only when the module excludes hidden
            // fields and the control's base name has the HiddenField lock, so a null control is
            // always logged.
            bool visibleLocked = true;
            if (module_.excludeHiddenAuditLog && controlLog != null)
                visibleLocked = test.GetProperty(GetBaseName(controlLog), null, null).TypeLock != TypeLockButton.HiddenField;

            if (!visibleLocked)
                return;

            // With both parts, "Rate" and "5" give " [Rate] = 5"; a single part is padded with
            // spaces, and with neither only the delimiter is appended.
            if (!string.IsNullOrEmpty(nameLog) && !string.IsNullOrEmpty(valueLog))
            {
                auditLog_ += prefix + string.Format(" [{0}] = {1}", nameLog, valueLog);
            }
            else if (!string.IsNullOrEmpty(nameLog))
            {
                auditLog_ += prefix + string.Format(" {0} ", nameLog);
            }
            else if (!string.IsNullOrEmpty(valueLog))
            {
                auditLog_ += prefix + string.Format(" {0} ", valueLog);
            }

            // CR and Semicolon are tested before the default enum value, so if either is the zero
            // value it keeps its own delimiter; any value not matched appends nothing.
            auditLog_ += dlEnu == DelimiterLogEnum.CR ? "\r\n" : dlEnu == DelimiterLogEnum.Semicolon ? " ; " : dlEnu == default(DelimiterLogEnum) ? " " : dlEnu == DelimiterLogEnum.Comma ? " , " : (dlEnu == DelimiterLogEnum.Colon ? " : " : "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValid(ReportProperty reportProperty)
        {
            // SortOriginal short-circuits to valid without querying any field items.
            if (reportProperty.SortOriginal)
            {
                return true;
            }

            // Valid when at least one field item of the test's branch is a SubPopulation column,
            // has a name, or has an Equation unequal to the empty string, which includes a null
            // Equation.
            var ctrl = module_.GetFieldItemsOfBranch(test).Where(_ => _.ColumnType == ColumnTypeEnum.SubPopulation || _.Equation != string.Empty || !string.IsNullOrEmpty(_.Name));
            if (ctrl.Count() <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The base version returns a new empty list, and the two virtual members below do nothing
        /// and return null, so derived forms supply the real behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual List<string> GetLockedSheet()
        {
            List<string> lst = new List<string>();

            return lst;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void CustomCheckLock(GroupControls gc, int tag)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ReportProperty GetDefaultReportProperty()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindCombobox(OwnComboBox cb, List<CustomColumn> lst, bool IsColumn=true)
        {
            cb.BeginUpdate();
            // The previous selection is captured before the data source is replaced so it can be
            // restored by name afterwards.
            var oldValue = cb.SelectedItem as CustomColumn;

            BindingList<CustomColumn> source = new BindingList<CustomColumn>();

            // The bound list holds clones, so removals on it, as in UpdateComboboxVisualSheets,
            // leave the caller's list untouched.
            foreach (var item in lst)
            {
                source.Add(item.Clone() as CustomColumn);
            }

            if (IsColumn)
            {
                if (bindSource.ContainsKey(cb))
                {
                    BindingList<CustomColumn> bindSourceOld = (bindSource[cb]);

                    // Rebinding is skipped when every new name, ignoring the not-used entry,
                    // already exists in the old list and the counts match; old {A, B} and new {B,
                    // A} skip, while new {A, C} rebinds, since order is not compared.
                    bool skipBind = true;
                    foreach (var c in source)
                    {
                        if (c.Name.Equals(MessagesRes.functionEnum_NotUsed))
                        {

                        }
                        else if (bindSourceOld.Where(_ => _.Name.Equals(c.Name)).Count() == 0)
                        {
                            skipBind = false;
                            break;
                        }
                    }

                    if (skipBind && bindSourceOld.Count == source.Count)
                    {
                        cb.UpdateBackColor();
                        cb.EndUpdate();
                        return;
                    }

                    // The old entry is removed so the Add below does not hit a duplicate key.
                    bindSource.Remove(cb);
                }

                using (new EventSuppressor(cb))
                {
                    bindSource.Add(cb, source);

                    cb.DataSource = source;
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "Name";
                    cb.NeedApplyFilter = true;
                    // Selection is matched by name because the new items are fresh clones; if the
                    // old name is gone, the first item is chosen when any exist.
                    if (oldValue != null)
                    {
                        var selectedItem = source.FirstOrDefault(_ => _.Name.Equals(oldValue.Name));
                        if (selectedItem != null)
                            cb.SelectedItem = selectedItem;
                        else if (cb.Items.Count > 0)
                            cb.SelectedIndex = 0;
                    }
                    else
                    {
                        if (cb.Items.Count > 0)
                            cb.SelectedIndex = 0;
                    }
                }
            }
            else
            {

                // Output-sheet combos have no skip check and are always rebound.
                if (bindSourceOutpupSheets.ContainsKey(cb))
                {
                    bindSourceOutpupSheets.Remove(cb);
                }

                using (new EventSuppressor(cb))
                {
                    bindSourceOutpupSheets.Add(cb, source);

                    cb.DataSource = source;
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "Name";
                    cb.NeedApplyFilter = true;
                    if (oldValue != null)
                    {
                        var selectedItem = source.FirstOrDefault(_ => _.Name.Equals(oldValue.Name));
                        if (selectedItem != null)
                            cb.SelectedItem = selectedItem;
                        else if (cb.Items.Count > 0)
                            cb.SelectedIndex = 0;
                    }
                    else
                    {
                        if (cb.Items.Count > 0)
                            cb.SelectedIndex = 0;
                    }
                }
            }

            cb.UpdateBackColor();
            cb.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBaseName(Control control)
        {
            // "Rate_Combo" gives "Rate_"; a name without an underscore gives an empty string,
            // because LastIndexOf returns -1 and the length becomes 0.
            return Utils.ToString(control.Name.Substring(0, control.Name.LastIndexOf("_") + 1));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetEnabled(Control ctrl, bool value)
        {
            // The requested state is recorded before the early return, so it is kept even when
            // Enabled already matches.
            if (ctrl is IOwnControlTest)
                ((IOwnControlTest)ctrl).EnableOnForm = value;

            if (ctrl.Enabled == value)
                return;

            // After load, any lock type other than Unlocked forces the control disabled whatever
            // value is asked; before load the value is applied directly.
            if (runTimeMode)
            {
                if(!Loaded)
                {
                    ctrl.Enabled = value;
                }
                else
                if (test.GetProperty(ctrl, null, null).TypeLock != TypeLockButton.Unlocked)
                    ctrl.Enabled = false;
                else
                    ctrl.Enabled = value;
            }
            else
            {
                ctrl.Enabled = value;
                return;
            }

            // Disabling copies the parent's back color, so the control must have a parent at this
            // point.
            if (value)
                ctrl.Update();
            else
                ctrl.BackColor = ctrl.Parent.BackColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetVisible(Control ctrl, bool value)
        {
            if (ctrl == null)
                return;

            if (!runTimeMode)
            {
                ctrl.Visible = value;
                return;
            }

            var baseName = GetBaseName(ctrl);

            // Unlocked and Locked fields honour the requested value; any other lock type forces
            // the control hidden, while VisibleOnForm still stores the requested value.
            TypeLockButton tl = test.GetProperty(baseName, null, null).TypeLock;
            if (tl == TypeLockButton.Unlocked || tl == TypeLockButton.Locked)
            {
                ctrl.Visible = value;
            }
            else
            {
                ctrl.Visible = false;
            }
            
            if (ctrl is IOwnControlTest)
                ((IOwnControlTest)ctrl).VisibleOnForm = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetIndexByTag(object tag, out string prefix)
        {
            // " 3b" gives prefix "B" and index 3; "12" gives an empty prefix and 12; "2.7A" gives
            // 2 because the parsed double is truncated.
            prefix = string.Empty;
            var wp = Utils.ToString(tag).Trim().ToUpper();
            if (wp.Length > 0 && char.IsLetter(wp[wp.Length - 1]))
            {
                prefix = wp[wp.Length - 1].ToString();
                wp = wp.Substring(0, wp.Length - 1);
            }
            return (int)Utils.ToDouble(wp);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Control> GetListActiceControlHaveValueByGroup(object tag)
        {
            List<Control> lstBName = new List<Control>();

            string prefix;
            // The prefix is discarded, so "3A" and "3B" fall in the same group.
            int index = GetIndexByTag(tag, out prefix);

            foreach (Control ctrl in Controls2)
            {
                if (ctrl is OwnComboBox || ctrl is OwnTextBox || ctrl is CheckBox || ctrl is OwnDatePicker || ctrl is RadioButton || ctrl is OwnSpecificDatesButton)
                {
                    if (GetIndexByTag(ctrl.Tag, out prefix) == index)
                    {
                        String baseName = ctrl.Name;
                        // "Rate_Combo" leads to a public property "Rate_LockType", and its value,
                        // not the input control, is added; inputs sharing a base name add the same
                        // lock control more than once, and inputs with no such property are
                        // skipped.
                        baseName = baseName.Substring(0, baseName.LastIndexOf("_") + 1) + "LockType";
                        System.Reflection.PropertyInfo pi = GetType().GetProperty(baseName);
                        if (pi != null)
                        {
                            var c = (Control)pi.GetValue(this, null);
                            lstBName.Add(c);
                        }
                    }
                }
            }
            return lstBName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindByAddCombobox(OwnComboBox cb, List<CustomColumn> lst)
        {
            cb.BeginUpdate();
            var txt = cb.Text;

            BindingList<CustomColumn> source = new BindingList<CustomColumn>();

            foreach (var item in lst)
            {
                source.Add(new CustomColumn
                {
                    IsCalc = item.IsCalc,
                    Name = item.Name,
                    Type2 = item.Type2
                });
            }

            // The original list items, not copies, are appended after whatever the combo already
            // holds.
            foreach (var item in lst)
            {
                cb.Items.Add(item);
            }

            cb.UpdateBackColor();
            cb.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckOutputSheetFields2()
        {
            // A snapshot is taken because BindCombobox removes and re-adds entries of this
            // dictionary during the loop.
            var v = bindSourceOutpupSheets.ToList();
            // Every field is reset to unused before the selected ones are marked.
            foreach (var it in VisualTestSheetsFields)
            {
                it.IsUsed = 0;
            }
            foreach (var item in v)
            {
                BindCombobox(item.Key, VisualTestSheetsFields, false);
                var bind = item.Key.SelectedItem;
                CustomColumn cc = VisualTestSheetsFields.FirstOrDefault(_ => _.Name.Equals(((CustomColumn)bind).Name));
                if (cc != null)
                    cc.IsUsed = 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateComboboxVisualSheets()
        {
            // Fields selected on other dashboard tests are marked 2; the current test and nodes
            // whose form is not a dashboard are skipped.
            var p = module_.dataDiagram.GetNodesChildBranch(-1, true);
            foreach (var it00 in p)
            {
                TestNodeViewModelBase fr = it00;

                var dash = fr.Frm as DashboardTest;
                if (fr.Test.idxControl == test.idxControl)
                {
                    continue;
                }
                if (dash == null)
                    continue;
                var lst11 = dash.GetActiveVisualSheetsFields();
                foreach (var sss1 in lst11)
                {
                    var j = VisualTestSheetsFields.FirstOrDefault(_ => _.Name == sss1);
                    if (j != null)
                        j.IsUsed = 2;
                }
            }

            foreach (var item in bindSourceOutpupSheets)
            {
                var cc = item.Value;
                var val = item.Key.SelectedItem;
                using (new EventSuppressor(item.Key))
                {
                    for (int i = 0; i < cc.Count; i++)
                    {
                        var it = cc[i];
                        if (!it.IsCalc)
                            continue;

                        // The lookup matches by name, because output-sheet sources are bound with
                        // clones of the list items. That means the IsUsed values set earlier on
                        // the list items are seen here.
                        var j = VisualTestSheetsFields.FirstOrDefault(_ => _.Name == it.Name);
                        // If two combos on this form both select calculated field X, X starts at
                        // 1; the combo visited first promotes it to 2 and keeps it, and the next
                        // one finds 2, removes X and falls back to index 0.
                        if (val == cc[i])
                        {
                            if (j.IsUsed == 1)
                            {
                                j.IsUsed = 2;
                            }
                            else if (j.IsUsed == 2)
                            {
                                cc.RemoveAt(i);
                                // Stepping i back after a removal keeps the loop on the item that
                                // moved into position i.
                                i--;
                                item.Key.SelectedIndex = 0;
                            }
                        }
                        else if (j.IsUsed > 0)
                        {
                            // A calculated field that is not this combo's selection but is used
                            // elsewhere is dropped from this combo's list.
                            cc.RemoveAt(i);
                            i--;
                        }
                    }

                    // When val survived pruning, this reselects it after earlier removals shifted
                    // positions.
                    item.Key.SelectedItem = val;
                }
            }

            UpdateForm();
        }
    }
}
