/*
 * Builds and drives the option panels for the steps of a module's diagram and converts older
 * modules into that diagram form. AddLevel creates a test form for a node, moves its controls into
 * a numbered panel and group box inside mainPanel, and records them as a GroupControls entry in
 * gcList keyed by idxControl. Handlers find their step again through the integer Tag on the parent
 * container. They write control values back to the test item, cycle lock states and refresh the
 * pivot or report button, and CheckDependAll decides whether a locked step must be unlocked. CMP
 * holds the module that all instance members share through module_. The static methods
 * ConvertToCM3, ImportPrevVersion and ImportPrevTest rebuild an older module as a chain of diagram
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using System.Reflection;
using TeamMateVSTO.SuperModules.ViewModels;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using TeamMateVSTO;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using System.Drawing.Imaging;



namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Base form for module step editors. Its virtual handlers (checkBox_Click,
    /// checkBox_CheckedChanged, LockButtonClickMainPicture, UpdateDbProperty) have empty bodies
    /// here, so only overrides give them behavior.
    /// </summary>
    public class ModuleSMBaseForm : BaseForm
    {
        #region Fields

        /// <summary>
        /// Read only by ptPropertyClick. When the current step's form type is in this list, the
        /// first pivot settings click in design mode asks for confirmation.
        /// </summary>
        private readonly List<Type> pivotWarningFormTypes;
        /// <summary>
        /// Not created here, but AddLevel and UpdatePivotButton call SetToolTip on it, so it must
        /// be assigned before either runs.
        /// </summary>
        public ToolTip toolTip1;

        #endregion

        // The forms whose pivot update warning is shown are not known; none is listed.
        public ModuleSMBaseForm()
        {
            // Creating the list here keeps the Contains call in ptPropertyClick from meeting null.
            pivotWarningFormTypes = new List<Type>();
        }

        public ModuleSMBaseForm(CModule module) : this()
        {
            // Field initializers run before constructor bodies, so CMP already exists when the
            // module is stored in it; module_ and IsDesignMode read it from there.
            CMP.module_ = module;
        }

        #region Properties

        /// <summary>
        /// Chooses between the two layouts in AddLevel. Design mode adds lock pictures and caption
        /// edit buttons; run mode instead applies stored locks by disabling or hiding controls.
        /// </summary>
        public bool IsDesignMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return module_.IsDesignMode;
            }

        }

        /// <summary>
        /// Shortcut to CMP.module_, so it stays null until a module is passed to the constructor or
        /// stored in CMP.
        /// </summary>
        internal CModule module_
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return CMP.module_; }
        }

        #endregion
        #region Const

        /// <summary>
        /// Assigned in the static constructor. DESIGN serves both as the name prefix of the step
        /// lock picture and as the property key under which a step's lock state is stored.
        /// </summary>
        public static string PTPROP;
        public static string DESIGN;

        #endregion

        #region Common

        /// <summary>
        /// Returns the name up to and including the last underscore: "cboColumn_3" gives
        /// "cboColumn_". A name with no underscore, or whose only underscore is its first character
        /// (such as "_x"), is returned whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBaseName(Control control)
        {
            int ind = control.Name.LastIndexOf('_');
            if (ind <= 0)
                return control.Name;
            return Utils.ToString(control.Name.Substring(0, ind + 1));
        }

        /// <summary>
        /// Becomes true only after base.OnLoad has run, so Load event handlers still see false.
        /// </summary>
        public bool IsLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            IsLoaded = true;
        }

        /// <summary>
        /// One entry per step, looked up by idxControl. GetControlsByIdx may also add entries on a
        /// miss, and Dispose sets the list to null.
        /// </summary>
        public List<GroupControls> gcList = new List<GroupControls>();
        /// <summary>
        /// Holds one panel per step, named "main" plus the step index. It must be assigned before
        /// AddLevel, SourceChanged or UpdateVisualSheets run.
        /// </summary>
        public OwnFlowLayoutPanel mainPanel;
        /// <summary>
        /// Filled by UpdateVisualSheets from every step's output sheets. CheckDepend5 matches combo
        /// box text against the Name of these entries.
        /// </summary>
        public List<CustomColumn> SheetVisualizeTestList = new List<CustomColumn>();

        /// <summary>
        /// Names the step's enable check box after the test name. In design mode it also names the
        /// caption button, found through the names "main", "gb" and "pic" plus the index that
        /// AddLevel gives the panel, group box and button, so those names must stay in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAccessibleNameCommon(int idxControl)
        {
            GroupControls gccc = null;

            gccc = GetControlsByIdx(idxControl);
            string desc = gccc.test.GetText(config.TestName);

            gccc.checkBox.AccessibleName = string.Format(MessagesRes.ModuleBaseForm_EnableTest, desc);

            if (!IsDesignMode)
                return;

            var panel = mainPanel.Controls["main" + idxControl];
            var gb = panel.Controls["gb" + idxControl] as GroupBox;

            (gb.Controls["pic" + idxControl] as Button).AccessibleName = string.Format(MessagesRes.ModuleBaseForm_EditCaption, desc);
        }

        #endregion

        #region Testing

        /// <summary>
        /// Shared module holder read by module_ and IsDesignMode. Dispose disposes it.
        /// </summary>
        public CModuleProperty CMP = new CModuleProperty();

        /// <summary>
        /// Builds the UI for one diagram node. It creates a fresh test form, swaps it into the
        /// node, adds a panel with a check box and group box, moves the form's controls into the
        /// group box, loads stored values, wires handlers and applies locks. It returns the form's
        /// TypeTest. The whole build runs inside DrawingChanges on mainPanel, and progress_ is
        /// disposed when the method ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeTestEnum AddLevel(TestNodeViewModelBase node, bool map = false, bool isNew = false)
        {
            using (progress_ = new ProgressFactory(model_, false, true))
            {
                SetStep(string.Format("{0} '{1}'", MessagesRes.Preparing, node.Test.GetText(config.TestName)), true);

                var test = node.Test;
                var testId = test.TestID;
                var frm = TestForm.GetTestForm(testId, !IsDesignMode);

                // The node's previous form is disposed before the new one replaces it, so the node
                // keeps only one live form.
                node.Frm?.Dispose();
                node.Frm = frm;


                using (var drawing = new DrawingChanges(mainPanel))
                {
                    // The step index becomes the Tag of the form, panel, check box, group box and
                    // pictures. Handlers recover the step from Parent.Tag, and some of them unbox
                    // it with a direct int cast, so it must stay a boxed int.
                    var index = test.idxControl;
                    frm.Tag = index;
                    var panel =
                        new Panel
                        {
                            Name = "main" + index,
                            Tag = index,
                            Padding = new Padding(0),
                            Margin = new Padding(0),
                        };

                    // Later panels copy the width of the last panel so all of them line up; the
                    // first one takes mainPanel's width minus the scroll bar. Height is
                    // frm.HeightTest when it is positive and 85 otherwise, DPI scaled; for
                    // example, HeightTest 0 gives DPIScaling(85).
                    if (mainPanel.Controls.Count > 0)
                        panel.Size = new Size(mainPanel.Controls[mainPanel.Controls.Count - 1].Width, DPIScaling(frm.HeightTest > 0 ? frm.HeightTest : 85));
                    else
                        panel.Size = new Size(mainPanel.Width - SystemInformation.VerticalScrollBarWidth, DPIScaling(frm.HeightTest > 0 ? frm.HeightTest : 85));
                    mainPanel.Controls.Add(panel);

                    var checkBox = new OwnCheckBox()
                    {
                        Location = new Point(DPIScaling(6), DPIScaling(33)),
                        Name = "checkBox" + index,
                        Tag = index,
                        AutoCheck = false,
                        AutoSize = true
                    };

                    // A DataSource step is always included: its check box is checked and disabled,
                    // no click handlers are attached, and IsCheckedFirstState is set to true.
                    if (frm.TypeTest == TypeTestEnum.DataSource)
                    {
                        checkBox.Checked = true;
                        checkBox.Enabled = false;
                        test.IsCheckedFirstState = true;
                    }
                    else
                    {
                        // AutoCheck is false, so clicking does not toggle the box by itself; the
                        // state changes only when code sets Checked, for example in the handlers
                        // attached here. IsCheckedFirstState records the state at load.
                        checkBox.Checked = test.IsChecked;
                        test.IsCheckedFirstState = test.IsChecked;
                        checkBox.Click += checkBox_Click;
                        checkBox.CheckedChanged += checkBox_CheckedChanged;
                    }

                    var gc = new GroupControls();

                    var gb = new GroupBox
                    {
                        Name = "gb" + index
                    };

                    // The caption comes from the test's TestName property, with the form's
                    // "Test_Name" resource text passed as the default argument.
                    var prop =
                        test.GetProperty(config.TestName,
                            SectionModules2.GetResourseText(frm, "Test_Name", false), null);
                    gb.Text = prop.Text;
                    gb.Tag = index;
                    {
                        if (IsDesignMode)
                        {
                            // In design mode the width shrinks by a fixed 45 pixels, which is not
                            // DPI scaled. In run mode it shrinks by DPIScaling(30).
                            gb.Size = new Size(panel.Width - 45, panel.Height - DPIScaling(4));
                        }
                        else
                        {
                            gb.Size = new Size(panel.Width - DPIScaling(30), panel.Height - DPIScaling(4));

                        }
                        gb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        gb.Location = new Point(DPIScaling(25), DPIScaling(1));
                    }

                    // The picture is created in both modes but is placed on the panel only in
                    // design mode and only for steps whose TestID is not 40. gc.pic still refers
                    // to it in every case.
                    PictureBox pic = new PictureBox();
                    {
                        if (IsDesignMode)
                        {
                            if (test.TestID != 40)
                            {
                                pic.Location = new Point(DPIScaling(7), DPIScaling(60));
                                pic.Name = DESIGN + index.ToString();
                                pic.Tag = index;
                                pic.Size = new Size(DPIScaling(16), DPIScaling(16));
                                // The step-wide lock state is stored under the DESIGN key. Its
                                // TypeLock chooses the picture, and the click goes to the
                                // overridable LockButtonClickMainPicture.
                                var prprt = test.GetProperty(DESIGN, null, null);

                                pic.Image = GroupControls.GetImageLock(prprt.TypeLock);
                                pic.Click += LockButtonClickMainPicture;
                                toolTip1.SetToolTip(pic, MessagesRes.CustomModule_ToolTip_LockUnLockHide);
                                panel.Controls.Add(pic);
                            }

                            // Caption edit button inside the group box, named "pic" plus the
                            // index. UpdateAccessibleNameCommon finds it by that name; it does not
                            // clash with the lock picture, which sits on the panel.
                            var infoButton = new Button();
                            infoButton.Size = new Size(DPIScaling(24), DPIScaling(24));
                            infoButton.Image = Resources.EditCaption;
                            Utils.ScaleImage(infoButton);
                            infoButton.Name = "pic" + index;
                            toolTip1.SetToolTip(infoButton, MessagesRes.CustomModule_ToolTip_EditButton);
                            // Positioned from gb.Width, so the group box size must be set before
                            // this line, as it is above.
                            infoButton.Location = new Point(gb.Width - DPIScaling(30), DPIScaling(31));
                            infoButton.Click += infoButtonClick;
                            infoButton.Anchor = AnchorStyles.Right;
                            infoButton.Tag = index;
                            gb.Controls.Add(infoButton);
                        }
                        else
                        {
                            // Run mode applies the step-wide lock. Locked disables the check box
                            // and the whole panel, HiddenField hides the panel, and any other
                            // value leaves both as they are.
                            var ppp = test.GetProperty(DESIGN, null, null);
                            if (ppp.TypeLock == TypeLockButton.Locked)
                            {
                                checkBox.Enabled = false;
                                panel.Enabled = false;
                            }
                            else if (ppp.TypeLock == TypeLockButton.HiddenField)
                            {
                                panel.Visible = false;
                            }
                        }
                    }

                    // This replaces the four-sided anchor set above, so from here the group box
                    // stretches horizontally only.
                    gb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    panel.Controls.Add(gb);



                    panel.Controls.Add(checkBox);
                    // Panels from the form are kept whole, tagged with the index, and listed
                    // first. Their children and the form's loose controls go into coll, which is
                    // appended in TabIndex order. Children of a panel therefore appear in the list
                    // but keep the panel as their parent.
                    var coll = new List<Control>();

                    var gb_coll = new List<Control>();
                    foreach (Control ctrl in frm.ControlsOnForm)
                        if (ctrl is Panel)
                        {
                            foreach (Control item in ctrl.Controls)
                                coll.Add(item);

                            ctrl.Tag = index;
                            gb_coll.Add(ctrl);
                        }
                        else
                        {
                            coll.Add(ctrl);
                        }
                    gb_coll.AddRange(coll.OrderBy(c => c.TabIndex));

                    foreach (Control ctrl in gb_coll)
                    {
                        // Every control, including the skipped disabled labels, is recorded in
                        // frm.Controls2 before any filtering happens.
                        frm.Controls2.Add(ctrl);

                        if (!ctrl.Enabled & ctrl is Label)
                            continue;

                        // Controls not inside a Panel, including the panels themselves, are
                        // detached from the test form so they can be added to the group box below.
                        // Panel children stay with their panel.
                        if (!(ctrl.Parent is Panel))
                            ctrl.Parent = null;

                        // In run mode the OwnPictureBox lock icons are removed and disposed. They
                        // stay in gb_coll, where the run-mode lock pass below still reads their
                        // lock state.
                        if (!IsDesignMode && ctrl is OwnPictureBox)
                        {
                            var cp = ctrl.Parent;
                            if (cp != null)
                                cp.Controls.Remove(ctrl);

                            ctrl.Dispose();
                            continue;
                        }

                        // A button whose name contains "btnPt_" becomes the step's pivot or report
                        // button and opens ptPropertyClick.
                        if (ctrl is OwnButton && ctrl.Name.Contains("btnPt_"))
                        {
                            ctrl.Click += ptPropertyClick;
                            gc.PivotButton = (OwnButton)ctrl;
                        }

                        frm.SetControl(ctrl, index);
                        gc.Controls.Add(ctrl);

                        // Controls that still have a parent (panel children) are recorded in
                        // gc.Controls but not moved. Only detached controls are added to the group
                        // box.
                        if (ctrl.Parent != null)
                            continue;

                        // Location and Size are saved before reparenting and restored afterwards,
                        // so each control keeps the coordinates it had on the test form.
                        var ctrlLocation = ctrl.Location;
                        var ctrlSize = ctrl.Size;
                        gb.Controls.Add(ctrl);
                        ctrl.Parent = gb;
                        ctrl.Location = ctrlLocation;
                        ctrl.Size = ctrlSize;
                    }

                    frm.UpdateToolTip(toolTip1);

                    if (frm is DashboardTest)
                    {
                        (frm as DashboardTest).SheetVisualizeTestChanged += SheetVisualizeTestChanged;
                    }

                    // Source steps (IsSourse), BenfordTest and DuplicateTest report source
                    // changes. SourceChanged then refreshes every step.
                    if (TestForm.GetTestStruct(testId).IsSourse | frm is BenfordTest | frm is DuplicateTest)
                        frm.SourceChanged += SourceChanged;

                    frm.UpdateFields(test, true);

                    // For a new step, defaults are first applied to the moved controls; the
                    // parameterless SetDefaultValue runs for new and existing steps alike.
                    if (isNew)
                        frm.SetDefaultValue(gc.Controls);
                    frm.SetDefaultValue();

                    gc.frm = frm;
                    gc.test = test;
                    gc.pic = pic;
                    gc.ParentGroupBox = gb;
                    gc.checkBox = checkBox;
                    gc.idxControl = index;

                    // The entry is added to gcList before the text and values are loaded.
                    // UpdateTextLevels reads gc.Controls[0].Parent, so a step must contribute at
                    // least one control.
                    gcList.Add(gc);
                    UpdateTextLevels(gc);
                    UpdateValues(gc);

                    // Handlers are attached only after UpdateValues has loaded the stored values,
                    // so loading does not run them.
                    EnableBasicControlEvents(gc);

                    // Loaded is set before the run-mode lock pass below, and UpdatePivotButton
                    // reads it. Inited is set after the pass, and ctrl_TextChanged validates only
                    // once it is true.
                    gc.frm.Loaded = true;

                    if (IsDesignMode)
                    {
                        gc.frm.UpdateForm();
                    }
                    else
                    {
                        foreach (Control ctrl in gc.Controls)
                        {
                            using (var supp = new EventSuppressor(ctrl))
                            {
                                if (ctrl is Panel)
                                    continue;

                                // A control's own lock state is overridden by that of the lock
                                // picture sharing its Tag, compared through Utils.ToInt. Locked
                                // disables the control, HiddenField hides it, and Unlocked changes
                                // nothing. EventSuppressor wraps each change.
                                var typeLock = test.GetProperty(ctrl, null, null).TypeLock;

                                var tagC = Utils.ToInt(ctrl.Tag);
                                var pb = gb_coll.FirstOrDefault(x => x is OwnPictureBox && Utils.ToInt(x.Tag) == tagC);
                                if (pb != null)
                                    typeLock = test.GetProperty(pb, null, null).TypeLock;

                                switch (typeLock)
                                {
                                    case TypeLockButton.Locked:
                                        {
                                            ctrl.Enabled = false;
                                            break;
                                        }
                                    case TypeLockButton.HiddenField:
                                        {
                                            ctrl.Visible = false;
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    gc.frm.Inited = true;
                    Utils.ApplyFont(panel);
                }

                // A newly added step makes the visual sheet lists rebuild.
                if (isNew)
                {
                    SheetVisualizeTestChanged(null, null);
                }

                return frm.TypeTest;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void UpdateDbProperty(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the pivot or report settings for the step whose group box holds the button. If the
        /// form's own type is neither Report nor None, the type last shown on the button wins. For
        /// example, a form reporting Pivot while gc.TypePivotButton is Report opens the report
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ptPropertyClick(object sender, EventArgs eventArgs)
        {
            var ctrl = (Control)sender;
            var idxControl = Utils.ToInt(ctrl.Parent.Tag);
            var gc = GetControlsByIdx(idxControl);

            var isPivot = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.Pivot;
            var isReport = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.Report;
            var isNone = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.None;
            if (!isReport & !isNone)
            {
                isPivot = gc.TypePivotButton == TypePivotButtonEnum.Pivot;
                isReport = gc.TypePivotButton == TypePivotButtonEnum.Report;
            }

            if (isPivot)
            {
                var columns = CMP.module_.GetFieldItemsOfBranch(gc.test).Select(x => x.Name).ToList();

                var ttt = gc.frm.GetPivotTableProperty(true);
                var prevProp = new PivotTablePropertyCM2Form();
                prevProp.UpdateFields(gc.test, true);

                prevProp.OnInit(ttt, gc, columns, IsDesignMode);

                // The ptPropUpdateWarning flag is set before the message appears, so the warning
                // shows once per test even if the user cancels. Cancel returns before the dialog
                // opens and before the button is refreshed.
                if (module_.IsDesignMode &&
                    pivotWarningFormTypes.Contains(gc.frm.GetType()) &&
                    !Utils.ToBoolean(gc.test.GetValue("ptPropUpdateWarning")))
                {
                    gc.test.SetValue("ptPropUpdateWarning", true);

                    var txtMsg = MessagesRes.ModuleSMBaseForm_UpdatePT;
                    if (ViewsHelper.ShowMessage(txtMsg, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                        return;
                }

                // Only OK stores the edited settings under config.PTPROP; any other result leaves
                // the saved settings unchanged.
                if (prevProp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gc.test.SetObjectValue<PivotTableProperty>(config.PTPROP, prevProp.PTProperty);
                }
            }

            // isPivot and isReport each come from a single enum comparison, so at most one of the
            // two dialogs opens.
            if (isReport)
            {
                var prev = gc.frm.GetReportProperty(null);
                var fm =
                new ReportPropertyCM2Form();
                fm.UpdateFields(gc.test, true);
                fm.OnInit(prev, gc, IsDesignMode);
                if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gc.test.SetObjectValue<ReportProperty>(config.RPROP, fm.RProperty);
                }
            }

            // After either dialog, the button look is refreshed and ValidateLockedTest stores the
            // button's value. If the step no longer passes its dependency checks, that call may
            // unlock the step.
            UpdatePivotButton(gc, null);
            ValidateLockedTest(ctrl);
        }

        /// <summary>
        /// Any source change refreshes the fields and redraws the form of every step, not only
        /// those linked to the sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SourceChanged(object sender, EventArgs eventArgs)
        {
            using (new DrawingChanges(mainPanel))
                foreach (var gc in gcList)
                {
                    gc.frm.UpdateFields(gc.test, true);

                    gc.frm.UpdateForm();
                }
        }

        /// <summary>
        /// Each step form is reset and disposed and its test cleared before gcList is set to null.
        /// After disposal, members that read gcList can no longer be used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (gcList != null)
                {
                    foreach (var gc in gcList)
                    {
                        gc.frm.Reset();
                        gc.frm.Dispose();
                        gc.test.Clear();
                    }

                    var a = gcList;
                    if (a != null)
                        a.Clear();
                }

                gcList = null;

                if (CMP != null)
                    CMP.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds screen reader names per control group, grouping gc.Controls by integer Tag and
        /// handling each Tag once through executed. The first OwnLabel of a group is its caption.
        /// For example, caption text "Amount" and a combo description "Select column" give "Amount;
        /// Select column". Controls that CheckFirstAccessibleName reports on are left as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAccessibleNames(int idxControl)
        {
            var gc = GetControlsByIdx(idxControl);
            var test = gc.test;

            UpdateAccessibleNameCommon(idxControl);

            var executed = new List<int>();

            foreach (var c in gc.Controls)
            {
                var gcccc = c;
                if (executed.Contains(Utils.ToInt(gcccc.Tag)))
                    continue;

                var group = gc.Controls.Where(x => Utils.ToInt(x.Tag) == Utils.ToInt(gcccc.Tag)).Select(x => x).ToList();
                executed.Add(Utils.ToInt(gcccc.Tag));

                var capCtrl = (OwnLabel)group.FirstOrDefault(x => x is OwnLabel);

                foreach (var ctrl in group)
                {
                    if (!(ctrl is OwnComboBox || ctrl is OwnRadioButton || ctrl is OwnDatePicker ||
                          ctrl is OwnTextBox || ctrl is OwnButton || ctrl is OwnRefEdit || ctrl is OwnDateTimePicker))
                        continue;

                    if (Utils.CheckFirstAccessibleName(ctrl))
                        continue;

                    // With no caption label, buttons compute their own name. Other controls
                    // prepend their own base-name property text to their existing name with "; ".
                    if (capCtrl == null)
                    {
                        if (ctrl is OwnButton)
                            (ctrl as OwnButton).UpdateAccessibleName();
                        else
                            ctrl.AccessibleName = test.GetProperty(GetBaseName(ctrl), null, null).Text + "; " + ctrl.AccessibleName;
                        continue;
                    }

                    test.GetProperty(capCtrl.Name, null, null);
                    string accName = "";

                    var typeControl = capCtrl.TestTypeControl;
                    // Only Normal and NormalCaptionNotRequired captions combine caption text with
                    // the control's AccessibleDescription, and radio buttons use their own Text.
                    // Every other caption type gives just the caption text.
                    if (typeControl == OwnControlTestType.NormalCaptionNotRequired || typeControl == OwnControlTestType.Normal)
                    {
                        if (ctrl is OwnComboBox)
                            accName = test.GetProperty(GetBaseName(capCtrl), null, null).Text + "; " + ((OwnComboBox)ctrl).AccessibleDescription;
                        else if (ctrl is OwnRefEdit)
                            accName = test.GetProperty(GetBaseName(capCtrl), null, null).Text + "; " + ((OwnRefEdit)ctrl).AccessibleDescription;
                        else if (ctrl is OwnDateTimePicker)
                            accName = test.GetProperty(GetBaseName(capCtrl), null, null).Text + "; " + ((OwnDateTimePicker)ctrl).AccessibleDescription;
                        else if (ctrl is OwnRadioButton)
                            accName = ((OwnRadioButton)ctrl).Text;
                        else
                            accName = test.GetProperty(GetBaseName(capCtrl), null, null).Text;
                    }
                    else
                    {
                        accName = test.GetProperty(GetBaseName(capCtrl), null, null).Text;
                    }

                    if (ctrl is OwnComboBox)
                        ((OwnComboBox)ctrl).AccessibleName = accName;
                    else if (ctrl is OwnTextBox)
                        ((OwnTextBox)ctrl).AccessibleName = accName;
                    else if (ctrl is OwnRadioButton)
                        ((OwnRadioButton)ctrl).AccessibleName = accName;
                    else if (ctrl is OwnButton)
                        ((OwnButton)ctrl).AccessibleName = accName;
                    else if (ctrl is OwnDatePicker)
                        ((OwnDatePicker)ctrl).AccessibleName = accName;
                    else
                        ctrl.AccessibleName = accName;
                }
            }
        }

        /// <summary>
        /// Ignores its arguments, which is why AddLevel can call it with nulls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SheetVisualizeTestChanged(object sender, EventArgs eventArgs)
        {
            UpdateVisualSheets();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void LockButtonClickMainPicture(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cycles a control group's lock: Unlocked to Locked, Locked to HiddenField, HiddenField to
        /// Unlocked. If any visible control of the group is colored InvalidValue, the whole test is
        /// unlocked instead. The form's CustomCheckLock then runs for that Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LockButtonClick(object sender, EventArgs e)
        {
            var ctrl = (PictureBox)sender;
            var idxControl = Utils.ToInt(ctrl.Parent.Tag);
            var gc = GetControlsByIdx(idxControl);

            {
                if (gc.ControlsByTag(ctrl.Tag).Where(x => x.Visible).Any(x => x.BackColor == OwnColors.InvalidValue))
                {
                    gc.SetLockTest(TypeLockButton.Unlocked);
                }
                else if (gc.GetLockControl(ctrl.Tag) == TypeLockButton.Locked)
                {
                    gc.SetLockControl(TypeLockButton.HiddenField, ctrl.Tag);
                }
                else if (gc.GetLockControl(ctrl.Tag) == TypeLockButton.Unlocked)
                {
                    gc.SetLockControl(TypeLockButton.Locked, ctrl.Tag);
                }
                else if (gc.GetLockControl(ctrl.Tag) == TypeLockButton.HiddenField)
                {
                    gc.SetLockControl(TypeLockButton.Unlocked, ctrl.Tag);
                }

                gc.frm.CustomCheckLock(gc, Utils.ToInt(ctrl.Tag));
            }
        }

        /// <summary>
        /// A serializable button stores its serialized value under its base name. If any control of
        /// the step is colored InvalidValue while the test lock is not Unlocked, the step check box
        /// is cleared, which raises CheckedChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void control_Click(object sender, EventArgs e)
        {
            var idxControl = Utils.ToInt(((Control)sender).Parent.Tag);
            var gc = GetControlsByIdx(idxControl);


            if (sender is ISerializableButton)
            {
                var btn = (ISerializableButton)sender;
                gc.test.SetValue(GetBaseName((Button)sender), (btn.Seriazable()));
            }

            var ischeck = false;
            foreach (var ctrl in gc.Controls)
            {
                if (ctrl.BackColor == OwnColors.InvalidValue)
                {
                    ischeck = true;
                    break;
                }
            }

            if (gc.GetTypeLockTest() != TypeLockButton.Unlocked & ischeck)
            {
                gc.checkBox.Checked = false;
            }
        }

        /// <summary>
        /// Saves the control's value to the test first. A locked test is unlocked when this control
        /// is invalid or the silent CheckDependAll fails. An invalid control also has its own lock
        /// cleared, and the check box is cleared if the test still is not Unlocked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateLockedTest(Control ctrl)
        {
            // Direct unboxing: the parent's Tag must be a boxed int, unlike the Utils.ToInt
            // lookups elsewhere.
            var idxControl = (int)ctrl.Parent.Tag;
            var gc = GetControlsByIdx(idxControl);

            gc.test.SetValue(ctrl, Utils.ValueControlToString(ctrl));

            var notValidContrl = ctrl.BackColor == OwnColors.InvalidValue;

            if (gc.GetTypeLockTest() != TypeLockButton.Unlocked)
            {
                if (notValidContrl || !CheckDependAll(idxControl, false))
                {
                    gc.SetLockTest(TypeLockButton.Unlocked);
                }
            }

            if (notValidContrl)
            {
                gc.SetLockControl(TypeLockButton.Unlocked, ctrl.Tag);
            }

            if (gc.GetTypeLockTest() != TypeLockButton.Unlocked & notValidContrl)
            {
                gc.checkBox.Checked = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ctrl_TextChanged(object sender, EventArgs e)
        {
            var ctrl = (Control)sender;

            // A CustomControls.DatePicker sits inside a wrapper, so the wrapper is used to reach
            // the container whose Tag holds the step index.
            if (ctrl is CustomControls.DatePicker)
            {
                ctrl = ctrl.Parent;
            }

            var idxControl = (int)ctrl.Parent.Tag;
            var gc = GetControlsByIdx(idxControl);


            // Validation runs only after AddLevel sets Inited, so changes made while the step is
            // built do not save values or alter locks.
            if (gc.frm.Inited)
            {
                ValidateLockedTest(ctrl);
            }

            // Checking a radio button whose name contains None, Pivot or Report switches the pivot
            // button through UpdatePivotButton.
            if (ctrl is OwnRadioButton)
            {
                if (((OwnRadioButton)ctrl).Checked)
                {
                    UpdatePivotButton(gc, ctrl);
                }
            }
        }

        /// <summary>
        /// Each control gets at most one handler from the else-if chain: the first matching type
        /// wins, so chart and transaction buttons never reach the ISerializableButton branch. A
        /// check box that is also an OwnButton gets none. Combo boxes are handled separately and
        /// receive the CustomSelectedIndex handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void EnableBasicControlEvents(GroupControls gc)
        {
            foreach (var ctrl in gc.Controls.OrderBy(x => x.TabIndex))
            {
                if (ctrl is PictureBox)
                    ((PictureBox)ctrl).Click += LockButtonClick;
                else if (ctrl is OwnTextBox)
                    ((OwnTextBox)ctrl).TextChanged += ctrl_TextChanged;
                else if (ctrl is OwnSpecificDatesButton)
                    ((OwnSpecificDatesButton)ctrl).Clicked += control_Click;
                else if (ctrl is OwnDateTimePicker)
                    ((OwnDateTimePicker)ctrl).ValueChanged += ctrl_TextChanged;
                else if (ctrl is OwnChartButton)
                    ((OwnChartButton)ctrl).Clicked += control_Click;
                else if (ctrl is OwnTransactionButton)
                    ((OwnTransactionButton)ctrl).Clicked += control_Click;
                else if (ctrl is ISerializableButton)
                    ((ISerializableButton)ctrl).Clicked += control_Click;
                else if (ctrl is OwnDatePicker)
                    ((OwnDatePicker)ctrl).ValueChanged += ctrl_TextChanged;
                else if (ctrl is OwnRadioButton)
                    ((RadioButton)ctrl).CheckedChanged += ctrl_TextChanged;
                else if (!(ctrl is OwnButton) && ctrl is OwnCheckBox)
                    ((CheckBox)ctrl).CheckedChanged += ctrl_TextChanged;

                if (ctrl is OwnComboBox)
                    ((OwnComboBox)ctrl).CustomSelectedIndex += ComboBox_CustomSelectedIndex;
            }
        }


        /// <summary>
        /// A combo box selection is treated like a text change.
        /// </summary>
        private void ComboBox_CustomSelectedIndex(object sender, EventArgs e)
        {
            ctrl_TextChanged(sender, e);
        }

        /// <summary>
        /// Sets the group box caption to the test name and index, for example "Summary (3)". The
        /// first control's parent must be that GroupBox or the cast throws. In AddLevel, panels
        /// come first in gc.Controls and sit directly in the group box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateTextLevels(GroupControls gc)
        {
            ((GroupBox)gc.Controls[0].Parent).Text = string.Format("{0} ({1})", gc.test.GetText(config.TestName), gc.idxControl);

            var ctrls = gc.Controls;

            foreach (Control control in ctrls)
            {
                // Only labels, radio buttons and check boxes get new text, and each must implement
                // IOwnControlTest for the cast below.
                if (!(control is OwnLabel || control is OwnRadioButton || control is OwnCheckBox))
                    continue;

                var ctrl_test = (IOwnControlTest)control;

                var prop = gc.test.GetProperty(control, Utils.ToString(control.Text), Utils.ValueControlToString(control));

                // Visible captions come from the test property, whose default arguments are the
                // control's current text and value. Captions marked not visible fall back to the
                // form's resource text for the base name.
                if (ctrl_test.TestVisibleCaption != OwnControlTestVisible.False)
                {
                    control.Text = prop.Text;
                    continue;
                }

                control.Text = SectionModules2.GetResourseText(gc.frm, GetBaseName(control), false);
            }

            gc.frm.UpdateLabels();
        }

        /// <summary>
        /// Walks from a DatePicker to its wrapper, then returns the wrapper's parent Tag by direct
        /// int unboxing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIndexTest(Control sender)
        {
            var tmp = sender;
            if (tmp is CustomControls.DatePicker)
            {
                tmp = tmp.Parent;
            }

            return (int)tmp.Parent.Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GroupControls GetControlsByIdx(Control sender)
        {
            var idxControl = GetIndexTest(sender);
            return (GetControlsByIdx(idxControl));
        }

        /// <summary>
        /// Returns the gcList entry for the index. On a miss, an entry carrying only test, index
        /// and form is built from the diagram node with the same idxControl and added. That node
        /// must exist, or nodeView is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GroupControls GetControlsByIdx(int idxcontrol)
        {
            var gc = gcList.FirstOrDefault(x => x.idxControl == idxcontrol);

            if (gc == null)
            {
                gc = new GroupControls();
                var nodeView = module_.dataDiagram.NodeViews.FirstOrDefault(x => x.Test.idxControl == idxcontrol);
                gc.test = nodeView.Test;
                gc.idxControl = idxcontrol;
                gc.frm = nodeView.Frm;
                gcList.Add(gc);
            }

            return gc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateVisualSheets()
        {
            using (DrawingChanges first = new(mainPanel))
            {
                // Removes every entry except the one at index 0, which stays at the head of the
                // list before the steps' sheets are appended.
                for (var i = SheetVisualizeTestList.Count - 1; i >= 1; i--)
                {
                    SheetVisualizeTestList.RemoveAt(i);
                }

                foreach (var gc in gcList)
                {
                    SheetVisualizeTestList.AddRange(gc.frm.GetOutputSheet());

                    if (gc.frm is DashboardTest)
                    {
                        gc.frm.CheckOutputSheetFields2();
                    }

                    // Only checked steps that have a pivot button get their button refreshed while
                    // the sheets are gathered.
                    if (gc.PivotButton != null && gc.checkBox.Checked)
                    {
                        UpdatePivotButton(gc);
                    }
                }

                // Dashboards update their sheet combos in a second pass, after every step's output
                // sheets are in the list, and then rerun the check box handler.
                foreach (var gc in gcList)
                {
                    if (gc.frm is DashboardTest)
                    {
                        gc.frm.UpdateComboboxVisualSheets();
                        checkBox_CheckedChanged(gc.checkBox, null);
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for infoButton click
        /// </summary>
        private void infoButtonClick(object sender, EventArgs e)
        {
            // On OK, the captions and screen reader names of this step are rebuilt, and every step
            // refreshes its columns.
            var idxControl = Utils.ToInt(((Control)sender).Parent.Tag);
            var gc = GetControlsByIdx(idxControl);

            var infoDialog = new TestCaptionForm(gc.test, CMP.module_);
            infoDialog.Init(model_, true, true, null);
            if (infoDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpdateTextLevels(gc);
                UpdateAccessibleNames(idxControl);

                foreach (var gc2 in gcList)
                {
                    gc2.frm.UpdateColumns();
                }
            }
        }

        /// <summary>
        /// Check box checked changed event handler
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Check box click event handler
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void checkBox_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// A module that already passes IsValidVersion returns true untouched. Otherwise the user
        /// is asked unless force is set; any answer but Yes returns false with no change. On
        /// conversion, the module is stored back into SectionModules and saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConvertToCM3(CModule module, bool force = false)
        {
            if (module.IsValidVersion(false))
                return true;

            if (!force)
            {
                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleSMBaseForm_ConvertToCM3_TwasCreated, module.versionTMA), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
            }

            ImportPrevVersion(module);

            ThisAddIn.model_.SectionModules.SetModule(module, module);
            ThisAddIn.model_.SectionModules.Save();

            return true;
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Fills empty stored values from an older form's controls, descending into nested panels.
        /// Only properties that exist for the base name are touched. Text boxes copy non-empty
        /// text, and check boxes and radio buttons store 1 or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ImportPrevTest(CustomTestItem test, Control frm, List<CustomColumn> fieldsColumns, CModule module_)
        {
            var desReqTableColumn = module_.GetVisualFieldsSM(test, null, 0);

            foreach (Control control in frm.Controls)
            {
                if (control is Panel)
                {
                    ImportPrevTest(test, control, fieldsColumns, module_);
                }

                if (control is OwnTextBox)
                {
                    var tb = (control as OwnTextBox);
                    if (test.IsExistProperty(GetBaseName(control)))
                        if (string.IsNullOrEmpty(test.GetValue(control)))
                        {
                            if (!string.IsNullOrEmpty(tb.Text))
                            {
                                test.SetValue(control, tb.Text);
                            }
                        }
                }

                if (control is OwnComboBox)

                {
                    if (test.IsExistProperty(GetBaseName(control)))
                    {
                        var val = test.GetValue(control);
                        // Combo values hold a column Name, which is replaced by the matching
                        // column's ID. TestID 29 searches the visual fields list and other tests
                        // search fieldsColumns. When no name matches, the value stays as it was.
                        if (test.TestID == 29)
                        {
                            var prop_ = desReqTableColumn.FirstOrDefault(x => (x).Name == val);
                            if (prop_ != null)
                            {
                                test.SetValue(control, prop_.ID);
                            }
                        }
                        else
                        {
                            var prop = fieldsColumns.FirstOrDefault(x => (x).Name == val);
                            if (prop != null)
                            {
                                test.SetValue(control, prop.ID);
                            }
                        }
                    }
                }


                if (control is OwnCheckBox)
                {
                    var tb = (control as OwnCheckBox);
                    if (test.IsExistProperty(GetBaseName(control)))
                        if (string.IsNullOrEmpty(test.GetValue(control)))
                        {
                            test.SetValue(control, tb.Checked ? 1 : 0);
                        }
                }

                if (control is OwnRadioButton)
                {
                    var tb = (control as OwnRadioButton);
                    if (test.IsExistProperty(GetBaseName(control)))
                        if (string.IsNullOrEmpty(test.GetValue(control)))
                        {
                            test.SetValue(control, tb.Checked ? 1 : 0);
                        }
                }

            }
        }

        /// <summary>
        /// Rebuilds an older module as a diagram. The test with TestID 40 is created or
        /// reinitialized, a test with TestID 41 is turned into 40, every test becomes a node linked
        /// to the one before it, and the per-test values are imported from the forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ImportPrevVersion(CModule module)
        {
            CustomTestItem col = module.Tests.FirstOrDefault(x => x.TestID == 40);
            CustomTestItem status = module.Tests.FirstOrDefault(x => x.TestID == 41);

            #region Want2

            module.Init(BaseForm.model_);

            // With neither test present, a new one gets the next index after the highest. For
            // example, indexes 1, 2 and 5 give 6 and RECORD_ID "R6C1"; an empty module gives 1.
            // Its fields come from the sheet designer items, and it is inserted first.
            if (col == null && status == null)
            {
                var idxControl = 0;
                if (module.Tests.Count > 0)
                {
                    idxControl = module.Tests.Max(x => x.idxControl);
                }
                col = new CustomTestItem { TestID = 40, idxControl = idxControl + 1 };
                col.InitProperties();

                col.SetValue("ptPropCheckBox", "");
                col.SetValue(config.TestName, ToolbarTestLibrary.GetDescriptionTestElementByTestID(col.TestID).Header);
                col.SetValue("ptPropVisualTableName", "");
                col.SetValue("ptFilterCheckBox", "");
                col.SetValue("ptPesCheckBox", "");

                col.TableName = MessagesRes.Mus_Sheet_Source_data;
                col.IsIncludeTable = true;

                foreach (var item in module.sheetsDesigner.designerItems)
                {
                    CustomColumn property = new CustomColumn();
                    {
                        property.Name = item.FieldName;
                        property.ColumnName = item.ColumnName;
                        property.Required = item.Required;
                        property.Type2 = item.Type;
                        property.test = col;
                        col.FieldItems2.Add(property);
                    }
                }

                col.RECORD_ID = $"R{col.idxControl}C1";
                module.Tests.Insert(0, col);
            }
            else if (status != null)
            {
                var idxControlMax = 0;
                if (module.Tests.Count > 0)
                {
                    idxControlMax = module.Tests.Max(x => x.idxControl);
                }

                status.TestID = 40;
                var frm = TestForm.GetTestForm(status.TestID, false);
                status.InitPropertiesControls(frm, frm);

                status.SetValue("ptPropCheckBox", "");
                status.SetValue("ptPropVisualTableName", "");
                status.SetValue("ptFilterCheckBox", "");

                status.TableName = MessagesRes.Mus_Sheet_Source_data;
                status.IsIncludeTable = true;
                status.FieldItems2 = Utils.Clone(status.FieldItems2);
                status.SetValue(config.DELIMSET, status.GetValue(config.DELIMSET));

                status.RECORD_ID = $"R{idxControlMax}C1";
                // FieldItems2 finishes as the list stored under ptPropInputColumns, read after
                // InitPropertiesControls and the SetValue calls above.
                status.FieldItems2 = status.GetObjectValue<List<CustomColumn>>("ptPropInputColumns");
            }
            else
            {
                var frm = TestForm.GetTestForm(col.TestID, false);
                col.InitPropertiesControls(frm, frm);

                col.SetValue("ptPropCheckBox", "");
                col.SetValue("ptPropVisualTableName", "");
                col.SetValue("ptFilterCheckBox", "");

                col.TableName = MessagesRes.Mus_Sheet_Source_data;
                col.IsIncludeTable = true;

                col.RECORD_ID = $"R{col.idxControl}C1";
                col.FieldItems2 = col.GetObjectValue<List<CustomColumn>>("ptPropInputColumns");
            }

            SMDiagramData diagramData = new SMDiagramData();

            TestNodeViewModelBase selectedProcessNodeViewModel = null;
            // Nodes follow the order of module.Tests. NodeID and OrderNode are both the 1-based
            // position and x is OrderNode times 90, so three tests give nodes 1, 2 and 3 at x 90,
            // 180 and 270, with links 1 to 2 and 2 to 3.
            foreach (var item in module.Tests)
            {
                TestNodeViewModelBase nodeView = new TestNodeViewModelBase();


                nodeView.NodeID = diagramData.NodeViews.Count + 1;
                nodeView.TestID = item.TestID;
                nodeView.Test = item;

                nodeView.OrderNode = diagramData.NodeViews.Count + 1;

                var testInfo = ToolbarTestLibrary.LibraryTest_.FirstOrDefault(x => x.testID == item.TestID);
                {
                    nodeView.Position = new System.Windows.Point(nodeView.OrderNode * 90, 50);
                    nodeView.DescID = ToolbarTestLibrary.TestElements.FirstOrDefault(x => x.TestFormType == testInfo.type).DescID;
                    diagramData.NodeViews.Add(nodeView);
                    if (selectedProcessNodeViewModel != null)
                    {
                        diagramData.Links.Add(new SMNodeLink
                        {
                            SourceNodeID = selectedProcessNodeViewModel.NodeID,
                            TargetNodeID = nodeView.NodeID,
                            SourceConnectorName = "SMInputConnectorKey",
                            TargetConnectName = "SMOutputKey"
                        });
                    }
                    selectedProcessNodeViewModel = nodeView;
                }

            }

            // module.Update runs before the new diagram is assigned, and the designer items are
            // cleared once they are copied.
            module.Update();
            module.dataDiagram = diagramData;

            module.sheetsDesigner.designerItems.Clear();

            #endregion

            var dic = new CModuleProperty();
            dic.module_ = module;

            // Each test imports values from a freshly created form and its branch columns, then
            // rebinds its properties to that form's controls. After this loop module.Tests is
            // emptied, while the diagram nodes still refer to the test items.
            foreach (var test in module.Tests)
            {
                var frm = TestForm.GetTestForm(test.TestID, false);

                ImportPrevTest(test, frm, module.GetFieldItemsOfBranch(test), module);

                test.InitPropertiesControls(frm, frm);
            }
            module.Tests.Clear();

        }

        /// <summary>
        /// Concatenates the form's active output columns for indexes 0 and 1, dropping those
        /// without a ColumnName. A column returned by both calls appears twice.
        /// </summary>
        public List<CustomColumn> GetActiveColumnList(GroupControls gc)
        {
            var list = new List<CustomColumn>();

            list.AddRange(
                gc.frm.GetActiveOutputColumns(0, true, false).
                Where(x => !string.IsNullOrEmpty(x.ColumnName)).ToList());
            list.AddRange(
                gc.frm.GetActiveOutputColumns(1, true, false).
                Where(x => !string.IsNullOrEmpty(x.ColumnName)).ToList());

            return list;
        }

        /// <summary>
        /// Keeps branch columns that have a ColumnName and are either available or belong to this
        /// same test.
        /// </summary>
        public List<CustomColumn> GetActiveColumnListOfBranch(CustomTestItem test)
        {
            return CMP.module_.GetFieldItemsOfBranch(test)
                .Where(x => !string.IsNullOrEmpty(x.ColumnName) & (x.IsAvailable || x.test.idxControl == test.idxControl)).ToList();
        }

        /// <summary>
        /// Only checked VisualizeTest steps contribute their output sheets.
        /// </summary>
        public List<CustomColumn> GetActiveVisualColumnList()
        {
            var list = new List<CustomColumn>();

            foreach (var gc in gcList)
                if (gc.frm is VisualizeTest)
                {
                    if (gc.checkBox.Checked)
                        list.AddRange(gc.frm.GetOutputSheet());
                }

            return list;
        }

        /// <summary>
        /// A combo box holding a CustomColumn with an empty ID is invalid only under
        /// SelectionRequiredSkipFirst. Otherwise a column must appear among its step's active
        /// columns, and a non-column selection among the checked visual sheets. Any other control
        /// is valid unless its back or fore color is InvalidValue.
        /// </summary>
        public bool IsValidControl(Control ctrl)
        {
            if (ctrl is OwnComboBox)
            {
                var cb = ctrl as OwnComboBox;
                if (cb.SelectedItem is CustomColumn)
                {
                    var cc = (CustomColumn)cb.SelectedItem;

                    if (string.IsNullOrEmpty(cc.ID))
                        if (cb.ValidationType == OwnComboBoxValidationType.SelectionRequiredSkipFirst)
                            return false;
                        else
                            return true;

                    var gc = GetControlsByIdx(cb);

                    if (cc.IsColumn)
                    {
                        if (GetActiveColumnList(gc).Count(
                            x => x.ID == cc.ID)
                            == 0)
                            return false;
                        return true;
                    }

                    if (GetActiveVisualColumnList().Count(x => x.ID == cc.ID) == 0)
                        return false;
                    return true;
                }
            }

            if ((ctrl.BackColor != OwnColors.InvalidValue) & (ctrl.ForeColor != OwnColors.InvalidValue))
                return true;
            return false;
        }

        /// <summary>
        /// Returns true at the first control that is treated as input and not Unlocked and is
        /// invalid. IOwnControlTest controls count as input only when enabled and visible on the
        /// form, and all others are assumed to be input. Buttons are judged by CustomBackColor and
        /// others by IsValidControl. Unlocked controls never count, and an empty step gives false.
        /// </summary>
        public bool HasMissedInput2(int idxControl)
        {
            var ret = false;

            var isInputControl = false;

            var gc = GetControlsByIdx(idxControl);
            foreach (var ctrl in gc.Controls)
            {
                var test = gc.test.GetProperty(ctrl, null, null);

                isInputControl = true;
                if (ctrl is IOwnControlTest)
                    isInputControl = (ctrl as IOwnControlTest).EnableOnForm & (ctrl as IOwnControlTest).VisibleOnForm;

                if (ctrl is OwnButton btn)
                {
                    if (isInputControl &&
                        btn.CustomBackColor == OwnColors.InvalidValue &&
                        test.TypeLock != TypeLockButton.Unlocked)
                    {
                        ret = true;
                        break;
                    }
                }
                else if (isInputControl && test.TypeLock != TypeLockButton.Unlocked)
                {
                    if (IsValidControl(ctrl))
                    {
                        continue;
                    }
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        public void UpdateValues(GroupControls gc)
        {
            var test = gc.test;

            var checkedParents = new List<Control>();

            var ctrls = gc.Controls;

            // Stored numbers may carry a sign, decimal point and thousands separators, parsed with
            // the current culture because the provider is null. A value greater than 0 means
            // checked, so "0" and "-1" both leave a box unchecked.
            var numberStyles = System.Globalization.NumberStyles.AllowLeadingSign |
                               System.Globalization.NumberStyles.AllowDecimalPoint |
                               System.Globalization.NumberStyles.AllowThousands;

            foreach (Control control in ctrls.OrderBy(x => x.TabIndex))
            {

                IOwnControlTest owkTest = null;
                if (control is IOwnControlTest)
                    owkTest = (IOwnControlTest)(control);

                using (var supp = new EventSuppressor(control))

                {
                    // Events stay suppressed while values load, except on controls with
                    // HaveDependedValues, whose events resume so the controls that depend on them
                    // refresh.
                    if (owkTest != null)
                        if (owkTest.TestTypeControl == OwnControlTestType.HaveDependedValues)
                        {
                            supp.Resume();
                        }

                    var prop = test.GetProperty(control, null, null);
                    var val = prop.Value;

                    if (control is PictureBox)
                    {
                        ((PictureBox)control).Image = GroupControls.GetImageLock(prop.TypeLock);
                    }
                    else if (control is OwnTextBox)
                    {
                        var txt = (OwnTextBox)control;

                        if (!string.IsNullOrEmpty(val))
                        {
                            txt.SetValue(val);
                        }
                        else
                        {
                            txt.UpdateStatus(false);
                        }
                    }
                    else if (control is OwnSpecificDatesButton)
                    {
                        var but = (OwnSpecificDatesButton)control;
                        but.InitButton(model_);
                        if (!string.IsNullOrEmpty(val))
                        {
                            but.SetValue(val);
                        }
                    }
                    else if (control is OwnDateTimePicker)
                    {
                        ((OwnDateTimePicker)control).SetValue(val);
                    }
                    else if (control is OwnChartButton)
                    {
                        var obj = (OwnChartButton)control;
                        obj.InitButton(model_);
                        if (!string.IsNullOrEmpty(val))
                        {
                            obj.SetValue(val);
                        }
                    }
                    else if (control is OwnTransactionButton)
                    {
                        var obj = (OwnTransactionButton)control;
                        obj.InitButton(model_);
                        obj.InitButton(module_, test);
                        if (!string.IsNullOrEmpty(val))
                        {
                            obj.SetValue(val);
                        }
                    }
                    else if (control is ISerializableButton)
                    {
                        var obj = (ISerializableButton)control;
                        obj.InitButton(model_);
                        if (!string.IsNullOrEmpty(val))
                        {
                            obj.SetValue(val);
                        }
                    }
                    else if (control is OwnDatePicker)
                    {
                        var dp = (OwnDatePicker)control;
                        dp.Init(model_);
                        dp.UpdateStatus();
                        dp.SetMode(true);
                        if (!string.IsNullOrEmpty(val))
                        {
                            dp.SetValue(val);
                        }
                    }
                    else if (control is OwnRadioButton)
                    {
                        var cbx = (RadioButton)control;

                        if (!string.IsNullOrEmpty(val))
                        {
                            if (Utils.ToDouble(val, numberStyles, null) > 0)
                            {
                                // Only the first radio button in tab order with a positive value
                                // is checked within each parent container. Later ones are stored
                                // as false. For example, two radios in the same panel both stored
                                // as 1 leave only the first checked.
                                if (checkedParents.Contains(control.Parent))
                                {
                                    test.SetValue(control, false);
                                    cbx.Checked = false;
                                }
                                else
                                {
                                    cbx.Checked = true;
                                    checkedParents.Add(control.Parent);
                                }
                            }
                            else
                            {
                                cbx.Checked = false;
                            }
                        }
                    }
                    else if (control is OwnCheckBox)
                    {
                        var cbx = ((CheckBox)control);

                        if (!string.IsNullOrEmpty(val))
                        {
                            cbx.Checked = Utils.ToDouble(val, numberStyles, null) > 0;
                        }
                    }

                    if (control is OwnComboBox)
                    {
                        var cbo = (OwnComboBox)control;

                        // Leaving with continue still disposes the suppressor, since the loop step
                        // exits the using block.
                        if (string.IsNullOrEmpty(val))
                            continue;

                        // The first item's type decides how the value is applied: an enum index, a
                        // CustomColumn match, or plain text.
                        if (cbo.Items.Count > 0 && cbo.Items[0] is KeyValuePair<string, int>)
                        {
                            Utils.SetEnumValue(cbo, (int)Utils.ToDouble(val, numberStyles, null));
                        }
                        else if (cbo.Items.Count > 0 && cbo.Items[0] is CustomColumn)
                        {
                            Utils.SetCustomColumnValue(cbo, val);
                        }
                        else
                        {
                            cbo.Text = val;
                        }
                    }
                }
            }
            // A failure here is swallowed, and prevDefalutPTProperty keeps its earlier value.
            try
            {
                gc.frm.prevDefalutPTProperty = gc.frm.GetDefaultPivotTableValue();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the pivot button's image, tooltip, color and enabled state for the chosen type, and
        /// refreshes the diagram node. The result is false only when run-time validation of the
        /// pivot or report settings fails. A ctrl that is not a checked radio button returns true
        /// at once.
        /// </summary>
        public bool UpdatePivotButton(GroupControls gc, Control ctrl = null)
        {
            var isValidPivot = true;

            var isPivot = false;
            var isReport = false;
            var isNone = false;

            if (ctrl != null)
            {
                var rb = ctrl as RadioButton;
                if (rb == null || !rb.Checked)
                    return isValidPivot;

                // The None name test comes first, then Pivot, then Report, so a name containing
                // two of these words resolves to the earlier one.
                if (ctrl.Name.Contains("None"))
                    isNone = true;
                else if (ctrl.Name.Contains("Pivot"))
                    isPivot = true;
                else if (ctrl.Name.Contains("Report"))
                    isReport = true;
            }
            else
            {
                isPivot = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.Pivot;
                isReport = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.Report;
                isNone = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.None;
            }

            // If no type was resolved, the None, Report and Pivot radios, found by name, are read,
            // and their states are stored as 1 or 0.
            if (!isPivot & !isReport & !isNone)
            {
                var rb2 = gc.Controls.FirstOrDefault(x => x.Name.Contains("None")) as RadioButton;
                if (rb2 != null)
                {
                    isNone = rb2.Checked;
                    gc.test.SetValue(rb2, rb2.Checked ? 1 : 0);
                }

                rb2 = gc.Controls.FirstOrDefault(x => x.Name.Contains("Report")) as RadioButton;
                if (rb2 != null)
                {
                    isReport = rb2.Checked;
                    gc.test.SetValue(rb2, rb2.Checked ? 1 : 0);
                }

                rb2 = gc.Controls.FirstOrDefault(x => x.Name.Contains("Pivot")) as RadioButton;
                if (rb2 != null)
                {
                    isPivot = rb2.Checked;
                    gc.test.SetValue(rb2, rb2.Checked ? 1 : 0);
                }
            }

            TestNodeViewModelBase test = null;

            // A step without a pivot button only refreshes its diagram node and reports valid.
            if (gc.PivotButton == null)
            {
                test = CMP.module_.dataDiagram.GetNode(gc.test);
                if (test != null)
                    test.Update();
                return isValidPivot;
            }

            bool onlyEnable = true;
            gc.PivotButton.CustomBackColor = OwnColors.Control;
            if (isNone)
                onlyEnable = false;

            // The image and tooltip change only when the type actually changes, and the image is
            // swapped only if the button already shows one.
            if (isNone & gc.TypePivotButton != TypePivotButtonEnum.None)
            {
                if (gc.PivotButton.Image != null)
                    gc.PivotButton.Image = Resources.None;

                gc.TypePivotButton = TypePivotButtonEnum.None;
                toolTip1.SetToolTip(gc.PivotButton, "");
            }
            else if (isPivot & gc.TypePivotButton != TypePivotButtonEnum.Pivot)
            {
                if (gc.PivotButton.Image != null)
                    gc.PivotButton.Image = Resources.PivotTable;

                gc.TypePivotButton = TypePivotButtonEnum.Pivot;
                toolTip1.SetToolTip(gc.PivotButton, MessagesRes.ModuleBaseForm_PivotTable_Settings);
            }
            else if (isReport & gc.TypePivotButton != TypePivotButtonEnum.Report)
            {
                if (gc.PivotButton.Image != null)
                    gc.PivotButton.Image = Resources.Report;

                gc.TypePivotButton = TypePivotButtonEnum.Report;
                toolTip1.SetToolTip(gc.PivotButton, MessagesRes.ModuleBaseForm_Report_Settings);
            }

            if (isReport & gc.frm.runTimeMode)
            {
                string reportColumn;
                if (!ReportPropertyCM2Form.IsValid(gc.frm,
                        GetActiveColumnListOfBranch(gc.test),
                        CMP.module_.GetFieldItemsOfBranch(gc.test).ToList(),
                        out reportColumn))
                {
                    gc.PivotButton.CustomBackColor = OwnColors.InvalidValue;
                    isValidPivot = false;
                }
            }

            string pivotColumn;
            if (isPivot & gc.frm.runTimeMode &&
                !PivotTablePropertyCM2Form.IsValid(gc.frm,
                    GetActiveColumnListOfBranch(gc.test).ToList(),
                    CMP.module_.GetFieldItemsOfBranch(gc.test).ToList(),
                    out pivotColumn))
            {
                gc.PivotButton.CustomBackColor = OwnColors.InvalidValue;
                isValidPivot = false;
            }

            test = CMP.module_.dataDiagram.GetNode(gc.test);
            if (test != null)
                test.Update();

            // In design time the button is enabled for every type except None. In run time a
            // loaded step whose button lock is not Unlocked disables it.
            if (!gc.frm.runTimeMode)
            {
                gc.PivotButton.Enabled = onlyEnable;

                return isValidPivot;
            }

            if (gc.frm.Loaded &&
                gc.test.GetProperty(gc.PivotButton, null, null).TypeLock != TypeLockButton.Unlocked)
            {
                gc.PivotButton.Enabled = false;
            }
            else
            {
                gc.PivotButton.Enabled = onlyEnable;
            }

            return isValidPivot;
        }

        /// <summary>
        /// The checks run in order and stop at the first one that fails, so with view set, at most
        /// one warning appears.
        /// </summary>
        public bool CheckDependAll(int idxControl, bool view = true)
        {
            var ret = true;

            if (!CheckDepend1(idxControl, view))
            {
                ret = false;
            }
            else if (!CheckDepend2(idxControl, view))
            {
                ret = false;
            }
            else if (!CheckDepend3(idxControl, view))
            {
                ret = false;
            }
            else if (!CheckDepend4(idxControl, view))
            {
                ret = false;
            }
            else if (!CheckDepend5(idxControl, view))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Check controls on other sheets where data sets grid selected
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckDepend1(int idxControl, bool view = true)
        {
            // A bound combo selecting an original calculated column from another step fails when
            // that step is Unlocked, and the warning names that node. Pivot or report fields that
            // are original calculated columns other than RECORD_ID follow the same rule.
            var gc = GetControlsByIdx(idxControl);

            foreach (var item in gc.frm.bindSource.Keys)
            {
                var column = item.SelectedItem as CustomColumn;

                if (column == null || !column.IsOriginalCalc)
                    continue;

                if (GetControlsByIdx(Utils.ToInt(column.test.idxControl)).GetTypeLockTest() != TypeLockButton.Unlocked)
                    continue;

                var node = module_.dataDiagram.GetNode(column.test);

                if (view)
                {
                    ViewsHelper.ShowMessage(
                        string.Format(MessagesRes.CustomModule_LockWarning_Dependency, node.NameNode));
                }

                return false;
            }

            var isPivot = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.Pivot;
            var isReport = gc.frm.GetTypePivotTable() == TypePivotButtonEnum.Report;

            List<CustomColumn> columns = new List<CustomColumn>();

            if (isPivot)
                columns = PivotTablePropertyCM2Form.GetFields(gc.frm);
            else if (isReport)
                columns = ReportPropertyCM2Form.GetFields(gc.frm);

            foreach (var column in columns)
            {
                if (!(column.IsOriginalCalc & !column.IsRECORD_ID))
                    continue;

                var gc2 = GetControlsByIdx(Utils.ToInt(column.test.idxControl));
                var node = module_.dataDiagram.GetNode(column.test);

                if (gc2.GetTypeLockTest() != TypeLockButton.Unlocked)
                    continue;

                if (view)
                {
                    ViewsHelper.ShowMessage(
                        string.Format(MessagesRes.CustomModule_LockWarning_Dependency,
                            node.NameNode));
                }

                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckDepend2(int idxControl, bool view = true)
        {
            // Only CustomFormulaTest steps are checked. The formula's first calculated column
            // fails the check when its owning test is Unlocked; a temporary GroupControls is built
            // just to read that test's lock.
            var gc = GetControlsByIdx(idxControl);

            if (!(gc.frm is CustomFormulaTest))
                return true;

            var column = ((CustomFormulaTest)gc.frm).FirstColumnInFormula(CMP.module_.GetFieldItemsOfBranch(gc.test)
                .Where(x => x.IsCalc).ToList());
            if (column == null)
                return true;

            if (new GroupControls { test = column.test }.GetTypeLockTest() != TypeLockButton.Unlocked)
                return true;

            var node = module_.dataDiagram.GetNode(column.test);

            if (view)
            {
                ViewsHelper.ShowMessage(
                    string.Format(MessagesRes.CustomModule_LockWarning_Custom_Formula_Dependency,
                        node.NameNode));
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckDepend3(int idxControl, bool view = true)
        {
            // Checks against the required incoming columns. A bound combo that selects a
            // non-calculated column outside that set fails, unless it sits at index 0. Pivot or
            // report settings and formula column names must also fall inside the set, and the
            // warning names the missing item.
            var gc = GetControlsByIdx(idxControl);

            var columns = module_.GetAllIncomingFieldItemsSM(gc.test).Where(x => x.Required).ToList();
            module_.GetAllIncomingFieldItemsSM(gc.test);

            var test = gc.frm;

            foreach (OwnComboBox cbo in test.bindSource.Keys)
            {
                var cc = (CustomColumn)cbo.SelectedItem;
                if (cc == null || cc.IsOriginalCalc)
                    continue;

                if (!columns.Any(x => x.ID == cc.ID) & cbo.SelectedIndex > 0)
                {
                    if (view)
                    {
                        ViewsHelper.ShowMessage(
                            string.Format(MessagesRes.CustomModule_LockWarning_Prepare_Sheets_Required,
                                cbo.Text));
                    }

                    return false;
                }
            }

            if (gc.PivotButton != null)
            {
                bool usedContr = true;
                var column = "";
                if (gc.TypePivotButton == TypePivotButtonEnum.Pivot)
                    usedContr = PivotTablePropertyCM2Form.IsValid(gc.frm, columns, CMP.module_.GetFieldItemsOfBranch(gc.test).ToList(), out column);
                else if (gc.TypePivotButton == TypePivotButtonEnum.Report)
                    usedContr = ReportPropertyCM2Form.IsValid(gc.frm, columns, CMP.module_.GetFieldItemsOfBranch(gc.test).ToList(), out column);

                if (!usedContr)
                {
                    if (view)
                    {
                        ViewsHelper.ShowMessage(
                            string.Format(MessagesRes.CustomModule_LockWarning_Prepare_Sheets_Required,
                                module_.GetFieldItemsSM(gc.test, null, -1).FirstOrDefault(x => x.ID == column)?.Name));
                    }

                    return false;
                }
            }

            if (test is CustomFormulaTest)
            {
                foreach (var item in ((CustomFormulaTest)test).GetColumns())
                {
                    if (!columns.Any(x => x.Name == item))
                    {
                        if (view)
                        {
                            ViewsHelper.ShowMessage(
                                string.Format(MessagesRes.CustomModule_LockWarning_Prepare_Sheets_Required,
                                    item));
                        }

                        return false;
                    }
                }
            }


            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckDepend4(int idxControl, bool view = true)
        {
            // Fails on the first enabled, visible control colored InvalidValue.
            var gc = GetControlsByIdx(idxControl);

            foreach (var item in gc.Controls)
            {
                if (item.BackColor != OwnColors.InvalidValue)
                    continue;
                if (!item.Enabled)
                    continue;
                if (!item.Visible)
                    continue;

                if (view)
                    ViewsHelper.ShowMessage(
                        string.Format(MessagesRes.CustomModule_LockWarning_Red_Parameters));
                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckDepend5(int idxControl, bool view = true)
        {
            // For each output sheet combo with a selection past index 0, the sheet is looked up by
            // name in SheetVisualizeTestList. An unknown name passes, and a sheet whose producing
            // step is Unlocked fails.
            var gc = GetControlsByIdx(idxControl);
            foreach (var item in gc.frm.bindSourceOutpupSheets.Keys)
            {
                if (item.SelectedIndex <= 0)
                    continue;

                var column = SheetVisualizeTestList.Where(x => x.Name.Equals(item.Text)).FirstOrDefault();
                if (column == null ||
                    GetControlsByIdx(Utils.ToInt(column.test.idxControl)).GetTypeLockTest() != TypeLockButton.Unlocked)
                    continue;

                var node2 = module_.dataDiagram.GetNode(column.test);
                if (view)
                {
                    ViewsHelper.ShowMessage(
                        string.Format(MessagesRes.CustomModule_LockWarning_Dependency, node2.NameNode));
                }

                return false;
            }

            return true;
        }

        #endregion

        #region Const

        /// <summary>
        /// Runs before the class is first used, so PTPROP and DESIGN are set before any instance
        /// builds controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleSMBaseForm()
        {
            // Read by nothing: each step stores and reads its pivot settings under config.PTPROP.
            PTPROP = "ptPropPivotOrReport";
            // The same "pic" prefix names the step lock picture on the panel and the caption
            // button in the group box, and it keys the step-wide lock property.
            DESIGN = "pic";
        }

        #endregion

    }
}
