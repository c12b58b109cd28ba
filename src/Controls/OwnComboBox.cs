/*
 * A WinForms combo box that tints its background according to a selection rule, paints its own
 * border and item text, and reports a missing required choice through an error provider found
 * among its parent controls. Selection changes, enable changes and closing the list all lead to
 * SetBackColor, which assigns BackColor. The BackColor override remembers each requested color in
 * customBackColor, and it may substitute ValidColor in wildcard mode or hold the color back while
 * the list is open. A real background change then runs ValidateProvider, which sets or clears the
 * required error and adds a required note to the accessible name. Two custom events let outside
 * code react after these updates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
    public class OwnComboBox : ComboBox, IOwnControlTest
    {
        /// <summary>
        /// When true, SetBackColor paints a disabled control white before any validation rule is
        /// checked.
        /// </summary>
        private bool checkEnableStatus;
        private bool enableOnForm;
        public bool IsContainPivotTableProperty;
        private bool visibleOnForm;
        /// <summary>
        /// Created in the constructor and used for item text in every case except the selected row
        /// of an open list.
        /// </summary>
        private Brush textBrush;
        private Brush selectedTextBrush;
        /// <summary>
        /// Win32 WM_PAINT message id; WndProc redraws the border after each paint message.
        /// </summary>
        private static int wmPaint = 15;
        private ButtonBorderStyle borderStyle;
        private Color borderColor;
        private Color focusedBorderColor;
        /// <summary>
        /// Background used for an acceptable selection; SetWildcard switches it between the two
        /// valid colors.
        /// </summary>
        public Color ValidColor;
        /// <summary>
        /// True only when SetWildcard got both value and force; while enabled, the background is
        /// then pinned to ValidColor.
        /// </summary>
        private bool isWildcard;
        /// <summary>
        /// Cache filled by the ParentForm getter on its first successful lookup.
        /// </summary>
        private iErrorProvider parentForm;
        private bool needApplyFilter;
        /// <summary>
        /// Keys into the inherited Events list under which the two custom events store their
        /// handlers.
        /// </summary>
        private static readonly object CustomSelectedIndexKey = new object();
        private static readonly object CustomTestSelectedIndexKey = new object();
        /// <summary>
        /// Holds the test settings that TestVisibleCaption and TestTypeControl read and write.
        /// </summary>
        private readonly TestControl testControl = new TestControl();
        private OwnComboBoxValidationType validationType;
        /// <summary>
        /// Re-entry guard: OnSelectedIndexChanged returns at once while this is nonzero, so a
        /// selection change caused by its own recoloring or handlers does not recurse.
        /// </summary>
        private int selectionChangeDepth;
        /// <summary>
        /// Index recorded at the end of the last handled selection change; handlers run only when
        /// SelectedIndex differs from it.
        /// </summary>
        private int lastSelectedIndex = -1;
        /// <summary>
        /// Last value given to the BackColor setter, reapplied when the list closes.
        /// </summary>
        private Color customBackColor;
        /// <summary>
        /// AccessibleNameOrig is the name without the required suffix; AccessibleNameFirst keeps a
        /// name set before the handle exists; accessibleNameStored makes ValidateProvider capture
        /// the name only once.
        /// </summary>
        public string AccessibleNameOrig;
        public string AccessibleNameFirst;
        private bool accessibleNameStored;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OwnComboBox()
        {
            // DrawItem is raised only when DrawMode is an owner-draw mode, so this handler takes
            // effect once that mode is set.
            this.DrawItem += new DrawItemEventHandler(this.OwnDrawItem);
            this.textBrush = new SolidBrush(SystemColors.WindowText);
        }

        public bool CheckEnableStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.checkEnableStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.checkEnableStatus = value;
            }
        }

        public bool VisibleOnForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.visibleOnForm;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.visibleOnForm = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The border is drawn after base painting so it lies on top; every other message
            // returns untouched.
            if (m.Msg != OwnComboBox.wmPaint)
                return;
            Graphics graphics = Graphics.FromHwnd(this.Handle);
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);
            // The focused border color is used only while the control has focus and its list is
            // closed.
            if (!this.DroppedDown && this.Focused)
                ControlPaint.DrawBorder(graphics, rectangle, this.focusedBorderColor, this.borderStyle);
            else
                ControlPaint.DrawBorder(graphics, rectangle, this.borderColor, this.borderStyle);
            graphics.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetWildcard(bool value, bool force)
        {
            // Computed before ValidColor changes: if the control currently shows InvalidValue, the
            // new ValidColor is stored but the invalid color stays until the next SetBackColor.
            bool flag = this.BackColor != OwnColors.InvalidValue;
            // value true with force false changes the color only and clears wildcard mode.
            this.isWildcard = force && value;
            this.ValidColor = !value ? OwnColors.ValidValue : OwnColors.DateBlue;
            if (!flag)
                return;
            this.BackColor = this.ValidColor;
        }

        public bool EnableOnForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.enableOnForm;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Repeated assignment of the same value returns early, so neither recoloring nor
                // events repeat.
                if (this.enableOnForm == value)
                    return;
                this.enableOnForm = value;
                // Recoloring comes first so event handlers already see the new background.
                this.SetBackColor();
                // The events are raised only when the list has items, and they receive null event
                // args.
                if (this.Items.Count <= 0)
                    return;
                EventHandler selectedIndexHandler = (EventHandler)this.Events[OwnComboBox.CustomSelectedIndexKey];
                if (selectedIndexHandler != null)
                    selectedIndexHandler(this, null);
                EventHandler testSelectedIndexHandler = (EventHandler)this.Events[OwnComboBox.CustomTestSelectedIndexKey];
                if (testSelectedIndexHandler != null)
                    testSelectedIndexHandler(this, null);
            }
        }

        /// <summary>
        /// Hides the inherited ParentForm. The walk starts at this control and climbs Parent links;
        /// the first iErrorProvider found is cached. A null result is not cached, so the next call
        /// searches again.
        /// </summary>
        public new iErrorProvider ParentForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.parentForm != null)
                    return this.parentForm;
                Control control = this;
                while (control != null)
                {
                    if (control is iErrorProvider)
                    {
                        this.parentForm = control as iErrorProvider;
                        return this.parentForm;
                    }
                    control = control.Parent;
                }
                return (iErrorProvider)null;
            }
        }

        public bool NeedApplyFilter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.needApplyFilter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.needApplyFilter = value;
            }
        }

        /// <summary>
        /// Both custom events keep their handlers in the inherited Events list under the static
        /// keys.
        /// </summary>
        public event EventHandler CustomSelectedIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.Events.AddHandler(OwnComboBox.CustomSelectedIndexKey, value);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.Events.RemoveHandler(OwnComboBox.CustomSelectedIndexKey, value);
            }
        }

        public event EventHandler CustomTestSelectedIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.Events.AddHandler(OwnComboBox.CustomTestSelectedIndexKey, value);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.Events.RemoveHandler(OwnComboBox.CustomTestSelectedIndexKey, value);
            }
        }

        /// <summary>
        /// Both test properties simply forward to testControl.
        /// </summary>
        [TypeConverter(typeof(System.Enum))]
        [Browsable(true)]
        [DefaultValue(OwnControlTestVisible.True)]
        public OwnControlTestVisible TestVisibleCaption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.testControl.TestVisible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.testControl.TestVisible = value;
            }
        }

        [TypeConverter(typeof(System.Enum))]
        [DefaultValue(OwnControlTestType.Normal)]
        [Browsable(true)]
        public OwnControlTestType TestTypeControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.testControl.TestTypeControl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.testControl.TestTypeControl = value;
            }
        }

        /// <summary>
        /// Any background other than the system Window color counts as custom.
        /// </summary>
        private bool IsCustomColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.BackColor != SystemColors.Window;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OwnDrawItem(object sender, DrawItemEventArgs e)
        {
            // Guards against an index of -1 or one beyond the list, which can occur when there is
            // nothing to draw.
            if (e.Index < 0 || e.Index >= this.Items.Count)
                return;
            // The background is drawn for list rows but not for the edit portion.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.None)
                e.DrawBackground();
            string itemText = this.GetItemText(this.Items[e.Index]);
            // Focused, closed and uncolored: the text is drawn plainly and the selection branch
            // below is skipped.
            if (!this.DroppedDown && this.Focused && !this.IsCustomColor)
            {
                e.Graphics.DrawString(itemText, e.Font, this.textBrush, (float)e.Bounds.X, (float)e.Bounds.Y);
                return;
            }
            // Only the highlighted row of an open list uses highlight text, with a new brush for
            // each draw.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && this.DroppedDown)
                e.Graphics.DrawString(itemText, e.Font, (Brush)new SolidBrush(SystemColors.HighlightText), (float)e.Bounds.X, (float)e.Bounds.Y);
            else
                e.Graphics.DrawString(itemText, e.Font, this.textBrush, (float)e.Bounds.X, (float)e.Bounds.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDropDown(EventArgs e)
        {
            // Starting from the current width means the list only ever widens. Example: width 120,
            // longest item measures 140, more items than MaxDropDownItems so the scrollbar width
            // (say 17) is added: 157 exceeds 120, so width becomes 157.
            int width = this.DropDownWidth;
            Graphics graphics = this.CreateGraphics();
            Font font = this.Font;
            int scrollBarWidth = this.Items.Count > this.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (object item in this.Items)
            {
                // Measures item.ToString(), not GetItemText, so DisplayMember is not considered
                // here.
                int itemWidth = (int)graphics.MeasureString(item.ToString(), font).Width + scrollBarWidth;
                if (width < itemWidth)
                    width = itemWidth;
            }
            this.DropDownWidth = width;
            // The width is set before the base call so the list opens at the new size.
            base.OnDropDown(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDataSource(Type eType)
        {
            // The anonymous items expose the description as Value and the enum itself as value;
            // the two member names differ only by case. Every enum field needs a
            // DescriptionAttribute, or reading Description throws NullReferenceException.
            this.DisplayMember = "Value";
            this.ValueMember = "value";
            // Sorted by enum value: for B = 2 "Beta" and A = 1 "Alpha", the list shows Alpha then
            // Beta.
            this.DataSource = System.Enum.GetValues(eType).Cast<Enum>().Select(value => new { Value = ((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute))).Description, value }).OrderBy(item => item.value).ToList();
        }

        [TypeConverter(typeof(System.Enum))]
        [Browsable(true)]
        [DefaultValue(OwnComboBoxValidationType.None)]
        public OwnComboBoxValidationType ValidationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.validationType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Changing the rule recolors immediately.
                this.validationType = value;
                this.SetBackColor();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            // While the list was open the BackColor setter did not touch the base color, so the
            // stored color is applied here; then the selection handling suppressed during the drop
            // is replayed.
            this.BackColor = this.customBackColor;
            this.OnSelectedIndexChanged(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateCustomBackColor()
        {
            // Unlike EnableOnForm, both events are raised here whatever the item count.
            this.UpdateBackColor();
            EventHandler selectedIndexHandler = (EventHandler)this.Events[OwnComboBox.CustomSelectedIndexKey];
            if (selectedIndexHandler != null)
                selectedIndexHandler(this, new EventArgs());
            EventHandler testSelectedIndexHandler = (EventHandler)this.Events[OwnComboBox.CustomTestSelectedIndexKey];
            if (testSelectedIndexHandler != null)
                testSelectedIndexHandler(this, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Selection changes during a drop are ignored and later replayed by OnDropDownClosed.
            if (this.DroppedDown || this.selectionChangeDepth != 0)
                return;
            ++this.selectionChangeDepth;
            // Example: last index 2 and the user picks row 2 again: nothing is raised, but the
            // index is still recorded below.
            if (this.SelectedIndex != this.lastSelectedIndex)
            {
                // Recoloring runs before the base event so SelectedIndexChanged subscribers see
                // the updated background.
                this.SetBackColor();
                base.OnSelectedIndexChanged(e);
                if (this.Items.Count > 0)
                {
                    EventHandler selectedIndexHandler = (EventHandler)this.Events[OwnComboBox.CustomSelectedIndexKey];
                    if (selectedIndexHandler != null)
                        selectedIndexHandler.Invoke(this, e);
                    EventHandler testSelectedIndexHandler = (EventHandler)this.Events[OwnComboBox.CustomTestSelectedIndexKey];
                    if (testSelectedIndexHandler != null)
                        testSelectedIndexHandler.Invoke(this, e);
                }
            }
            --this.selectionChangeDepth;
            // Recorded even when unchanged so the next comparison uses the current index.
            this.lastSelectedIndex = this.SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateBackColor()
        {
            // Recolors and then refreshes the error and accessible name, without raising events.
            this.SetBackColor();
            this.ValidateProvider();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnSelectedIndex()
        {
            // Recolors, then runs selection handling; handlers fire only if the index differs from
            // the last one recorded.
            this.SetBackColor();
            this.OnSelectedIndexChanged(new EventArgs());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Enabling or disabling recolors, validates and raises both custom events.
            this.UpdateCustomBackColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Writes base.BackColor directly, so customBackColor keeps the last requested color.
            if (this.isWildcard && this.Enabled)
                base.BackColor = this.ValidColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnGotFocus(EventArgs e)
        {
            // A focus change repaints the control so the border and item text switch between
            // focused and unfocused looks.
            this.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLostFocus(EventArgs e)
        {
            this.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Down)
                return;
            // The Down arrow opens the list.
            this.DroppedDown = true;
        }

        public override Color BackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.BackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The requested color is always stored, even when it is not shown.
                this.customBackColor = value;
                // In wildcard mode an enabled control keeps ValidColor; otherwise, while the list
                // is open, the color is held back until OnDropDownClosed.
                if (this.isWildcard && this.Enabled)
                    base.BackColor = this.ValidColor;
                else if (!this.DroppedDown)
                    base.BackColor = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Validation runs only when the control sits inside an iErrorProvider.
            if (this.ParentForm == null)
                return;
            this.ValidateProvider();
        }

        /// <summary>
        /// Hides the inherited property. The setter records the new value as the original name;
        /// before the handle is created it is also kept in AccessibleNameFirst, and afterwards
        /// ValidateProvider reapplies any required suffix to it.
        /// </summary>
        public new string AccessibleName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.AccessibleName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.AccessibleName = value;
                this.AccessibleNameOrig = value;
                if (this.Created)
                    this.ValidateProvider();
                else
                    this.AccessibleNameFirst = this.AccessibleName;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateProvider()
        {
            // Needs both an error-providing parent and the shared model_, since settings are read
            // from it.
            if (this.ParentForm == null || BaseForm.model_ == null)
                return;
            // Both providers are cleared first so an earlier error never survives a state change.
            this.ParentForm.ErrorProviderExc.SetError(this, null);
            this.ParentForm.ErrorProviderReq.SetError(this, null);
            // Only an enabled control showing exactly InvalidValue counts as missing; the orange
            // of the not-required rules is treated as valid here.
            if (this.Enabled && this.BackColor == OwnColors.InvalidValue)
            {
                // ShowValidation controls only the visible error; the accessible name suffix is
                // applied either way.
                if (BaseForm.model_.Settings.ShowValidation)
                    this.ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
                // The original name is captured on the first call so later calls do not append the
                // suffix to an already suffixed name.
                if (!this.accessibleNameStored)
                {
                    this.accessibleNameStored = true;
                    this.AccessibleNameOrig = this.AccessibleName;
                }
                // Example: a name "Customer" becomes "Customer, " followed by the required
                // message.
                base.AccessibleName = string.Format("{0}, {1}", this.AccessibleNameOrig, MessagesRes.OwnTextBox_Required);
            }
            else
            {
                if (BaseForm.model_.Settings.ShowValidation)
                    this.ParentForm.ErrorProviderReq.SetError(this, null);
                if (!this.accessibleNameStored)
                {
                    this.accessibleNameStored = true;
                    this.AccessibleNameOrig = this.AccessibleName;
                }
                // Restores the unsuffixed name once the value is acceptable.
                base.AccessibleName = string.Format("{0}", this.AccessibleNameOrig);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBackColor()
        {
            // Order matters: a disabled control with CheckEnableStatus, or any control whose
            // EnableOnForm is false, is painted white before the rule is checked. Because
            // enableOnForm starts false, the control stays white until EnableOnForm is set true.
            if (this.CheckEnableStatus && !this.Enabled)
            {
                this.BackColor = OwnColors.White;
                return;
            }
            if (!this.EnableOnForm)
            {
                this.BackColor = OwnColors.White;
                return;
            }
            switch (this.ValidationType)
            {
                // With no rule, only a disabled control is whitened; an enabled one keeps its
                // current color, and FlatStyle is set to System.
                case OwnComboBoxValidationType.None:
                    if (!this.Enabled)
                        this.BackColor = OwnColors.White;
                    this.FlatStyle = FlatStyle.System;
                    break;
                case OwnComboBoxValidationType.SelectionRequired:
                    // -1 means nothing is selected and gives InvalidValue; any selection gives
                    // ValidColor.
                    this.BackColor = this.SelectedIndex == -1 ? OwnColors.InvalidValue : this.ValidColor;
                    break;
                case OwnComboBoxValidationType.SelectionNotRequired:
                    // A missing optional choice is shown in orange rather than the invalid color.
                    this.BackColor = this.SelectedIndex == -1 ? OwnColors.Orange : this.ValidColor;
                    break;
                case OwnComboBoxValidationType.SelectionNotRequiredSkipFirst:
                    // The SkipFirst rules treat the first entry like no selection: index 0 or -1
                    // gives Orange, index 1 gives ValidColor.
                    this.BackColor = this.SelectedIndex <= 0 ? OwnColors.Orange : this.ValidColor;
                    break;
                case OwnComboBoxValidationType.SelectionRequiredSkipFirst:
                    // As above, but index 0 or -1 gives InvalidValue, which ValidateProvider
                    // reports as required.
                    this.BackColor = this.SelectedIndex <= 0 ? OwnColors.InvalidValue : this.ValidColor;
                    break;
            }
        }
    }
}
