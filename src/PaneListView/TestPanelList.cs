/*
 * Shows a scrollable single-column grid of task panels, one per test item, and creates and places
 * each panel only when its row scrolls into view. Add cancels any running build, clears the grid
 * and starts a background pass that reserves a row of estimated height for every item and then
 * calls Rebuild, which places the visible panels. Scrolling starts Rebuild on a second worker and
 * chains one more pass if the position moved while it ran. Panels live in a lazy dictionary keyed
 * by item, so Clear(false) followed by a rebuild reuses them. Star, collapse, test and detail
 * clicks on a panel come back here to change row heights, saved settings or open a run dialog.
 */
namespace PaneListView
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TeamMateVSTO.Controls.Panel;
    using TeamMateVSTO.Forms;
    using TeamMateVSTO.Forms.CustomModules;
    using TeamMateVSTO.Model;

    public class TestPanelList : UserControl
    {
        /// <summary>
        /// Runs BWorkerCreate_DoWork after Add; Add waits for it to stop before starting it again.
        /// </summary>
        private readonly BackgroundWorker createWorker;
        /// <summary>
        /// Runs Rebuild for the current scroll position; a scroll that arrives while it is busy
        /// leads to one follow-up pass from its completion handler.
        /// </summary>
        private readonly BackgroundWorker scrollWorker;
        public EventHandler ClickDetail;
        /// <summary>
        /// Holds one lazily built panel per item. Clear(true) removes entries only for panels that
        /// were placed in the grid, so unplaced entries stay.
        /// </summary>
        private Dictionary<TestLibraryItem, Lazy<TaskPanel>> taskPanels;
        /// <summary>
        /// Incremented each time a lazy panel is materialized and used as that panel's Name, which
        /// Remove(string) looks up.
        /// </summary>
        private int panelCounter;
        /// <summary>
        /// Row order follows this list: ClickCollapse, ReSize and Rebuild all treat the item at
        /// list index i as grid row i.
        /// </summary>
        private List<TestLibraryItem> testItems;
        public EventHandler EmptyAuditMode;
        private ToolTip toolTip;
        /// <summary>
        /// In audit mode, unstarring an item removes its row, and Rebuild refreshes the pictures of
        /// visible panels regardless of their status.
        /// </summary>
        private bool auditMode;
        /// <summary>
        /// currentScrollValue is the position the running scroll pass was started for;
        /// requestedScrollValue is the latest position reported by the Scroll event.
        /// </summary>
        private int currentScrollValue;
        private int requestedScrollValue;
        private IContainer components;
        private TableLayoutPanel panelControls;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TestPanelList()
        {
            this.taskPanels = new Dictionary<TestLibraryItem, Lazy<TaskPanel>>();
            this.testItems = new List<TestLibraryItem>();
            this.createWorker = new BackgroundWorker() { WorkerSupportsCancellation = true };
            this.createWorker.DoWork += new DoWorkEventHandler(this.BWorkerCreate_DoWork);
            this.createWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BWorkerCreateOnRunWorkerCompleted);
            this.scrollWorker = new BackgroundWorker() { WorkerSupportsCancellation = true };
            this.scrollWorker.DoWork += new DoWorkEventHandler(this.BWorkerScrollOnDoWork);
            this.scrollWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BWorkerScrollOnRunWorkerCompleted);
            // InitializeComponent creates panelControls; the workers are wired beforehand but
            // start only from Add or a scroll.
            this.InitializeComponent();
            this.toolTip = new ToolTip();
        }

        public bool AuditMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.auditMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.auditMode = value;
            }
        }

        /// <summary>
        /// Counts the panels actually placed in the grid, which can be fewer than the items,
        /// because unseen rows have no panel yet.
        /// </summary>
        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.panelControls.Controls.Count;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        ~TestPanelList()
        {
            // Hands the item list and the panel dictionary to Utils.Release by reference; this
            // runs on the finalizer thread.
            Utils.Release<List<TestLibraryItem>>(ref this.testItems);
            Utils.Release<Dictionary<TestLibraryItem, Lazy<TaskPanel>>>(ref this.taskPanels);
            this.toolTip = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BWorkerScrollOnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            // If the user scrolled again during the pass, one more pass starts for the newest
            // value and the positions in between are skipped. Example: a pass starts at 100,
            // scrolls to 200 and 300 arrive, so requested is 300 and one rerun follows. Rebuild
            // reads VerticalScroll.Value itself.
            if (this.currentScrollValue != this.requestedScrollValue)
            {
                this.currentScrollValue = this.requestedScrollValue;
                this.scrollWorker.RunWorkerAsync();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BWorkerCreateOnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
        }

        /// <summary>
        /// Runs on createWorker, or synchronously from CollapseAll and ExpandAll with e null. It
        /// appends one absolute row per item, sets RowCount one above the row-style count,
        /// re-enables AutoScroll, calls Rebuild as a first run, then trims row styles back down to
        /// the item count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BWorkerCreate_DoWork(object sender, DoWorkEventArgs e)
        {
            // Ends equal to the number of items and sets how many row styles the final trim keeps.
            int idx = 0;
            this.panelControls.VerticalScroll.Visible = false;
            this.panelControls.HorizontalScroll.Visible = false;
            // AutoScroll stays off while the rows are appended and is turned back on only after
            // RowCount is set.
            this.Invoke(new System.Action(() => this.panelControls.AutoScroll = false));
            foreach (TestLibraryItem testItem in this.testItems)
            {
                if (!this.taskPanels.ContainsKey(testItem))
                {
                    // The factory runs on the first Value access, which Rebuild makes only for
                    // rows in view. Each closure captures its own testItem from the foreach.
                    Lazy<TaskPanel> lazy = new Lazy<TaskPanel>(() =>
                    {
                        TaskPanel taskPanel = new TaskPanel(testItem, this.toolTip);
                        string empty = string.Empty;
                        // Names run "1", "2", … in the order panels are materialized, not in list
                        // order.
                        this.panelCounter = this.panelCounter + 1;
                        taskPanel.Name = empty + this.panelCounter.ToString();
                        taskPanel.Margin = new Padding(0);
                        taskPanel.ClickDetail = (EventHandler)Delegate.Combine(taskPanel.ClickDetail, new EventHandler(this.onClickDetail));
                        taskPanel.ClickCollapse = (EventHandler)Delegate.Combine(taskPanel.ClickCollapse, new EventHandler(this.ClickCollapse));
                        taskPanel.ClickStar = (EventHandler)Delegate.Combine(taskPanel.ClickStar, new EventHandler(this.ClickStar));
                        taskPanel.ClickTest = (EventHandler)Delegate.Combine(taskPanel.ClickTest, new EventHandler(this.ClickTest));
                        taskPanel.Margin = new Padding(0);
                        taskPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        return taskPanel;
                    });
                    this.taskPanels.Add(testItem, lazy);
                }
                // A row is appended for every item, even one whose panel already exists, because
                // Clear left only a single row style.
                this.Invoke(new System.Action(() =>
                {
                    this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, this.GetPreferredHeight(testItem.Collapse, this.taskPanels[testItem])));
                }));
                idx = idx + 1;
            }
            this.Invoke(new System.Action(() => this.panelControls.RowCount = this.panelControls.RowStyles.Count + 1));
            this.Invoke(new System.Action(() => this.panelControls.AutoScroll = true));
            this.Rebuild(e, true);
            this.Invoke(new System.Action(() =>
            {
                // Example: Clear leaves 1 style and 3 items add 3 more, so there are 4 styles and
                // RowCount is 5. With idx = 3 the loop drops one style, leaving 3 styles and
                // RowCount 4.
                while (idx < this.panelControls.RowStyles.Count)
                {
                    this.panelControls.RowStyles.RemoveAt(this.panelControls.RowStyles.Count - 1);
                    this.panelControls.RowCount = this.panelControls.RowStyles.Count + 1;
                }
            }));
        }

        /// <summary>
        /// Does not create a panel. A materialized panel reports its own height on the UI thread;
        /// otherwise the estimate is the DPI-scaled header height when collapsed, or header plus
        /// detail height when expanded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetPreferredHeight(bool collapse, Lazy<TaskPanel> tp)
        {
            if (tp.IsValueCreated)
            {
                int preferredHeight = 0;
                this.Invoke(new System.Action(() => preferredHeight = tp.Value.GetPreferredHeight()));
                return preferredHeight;
            }
            else
            {
                if (!collapse)
                    return Utils.DPIScaling(TaskPanel.heightPanelHeader + TaskPanel.heightPanelDetail, this, false);
                return Utils.DPIScaling(TaskPanel.heightPanelHeader, this, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClickStar(object sender, EventArgs eventArgs)
        {
            // Forwards to the public ClickStar with the panel's item.
            TaskPanel taskPanel = (TaskPanel)sender;
            this.ClickStar(taskPanel.TestLibraryItem);
        }

        /// <summary>
        /// Clones the item's custom module and logs an activity whose second value depends on the
        /// item: one fixed label for Company == 1, another for User == 1, otherwise the item title.
        /// It then initializes and version-checks the clone and shows a run form, with mode 0 for
        /// company or user items and 1 for the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClickTest(object sender, EventArgs eventArgs)
        {
            TaskPanel taskPanel = (TaskPanel)sender;
            CModule module = Utils.Clone2(taskPanel.TestLibraryItem.Details.CustomModule);
            if (taskPanel.TestLibraryItem.Company == 1)
            {
                EventLogHelper.CountlyActvity(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(520), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(524));
            }
            else if (taskPanel.TestLibraryItem.User == 1)
            {
                EventLogHelper.CountlyActvity(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(520), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(528));
            }
            else
            {
                EventLogHelper.CountlyActvity(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(520), taskPanel.TestLibraryItem.Title);
            }
            if (module == null)
                return;
            module.Init(BaseForm.model_);
            List<CModule> cmoduleList = new List<CModule>();
            cmoduleList.Add(module);
            if (cmoduleList.Count <= 0)
                return;
            if (!cmoduleList[0].IsValidVersion(true))
                return;
            NativeWindowsChanges nativeWindowsChanges = new NativeWindowsChanges();
            try
            {
                // The finally block disposes nativeWindowsChanges on every exit, including the
                // early returns after Init fails and after the MSI dialog.
                ModuleSMRunForm moduleSmRunForm = new ModuleSMRunForm(cmoduleList[0], taskPanel.TestLibraryItem.Company == 1 || taskPanel.TestLibraryItem.User == 1 ? 0 : 1);
                if (!moduleSmRunForm.Init(BaseForm.model_, false, true, null))
                    return;
                // With the model's MSI flag set, the form is shown through ShowDialogInThread and
                // the method returns without activating the workbook.
                if (TeamMateVSTO.ThisAddIn.model_.MSI)
                {
                    BaseFormExtention.ShowDialogInThread(moduleSmRunForm, nativeWindowsChanges.xlMain, null);
                    return;
                }
                if (moduleSmRunForm.ShowDialog((IWin32Window)nativeWindowsChanges.xlMain) == DialogResult.OK)
                {
                    if (!TeamMateVSTO.ThisAddIn.model_.MSI)
                        moduleSmRunForm.ActivateMainWorkbook();
                }
            }
            finally
            {
                if (nativeWindowsChanges != null)
                    ((IDisposable)nativeWindowsChanges).Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClickStar(TestLibraryItem item)
        {
            // Any value other than NotStarred counts as starred; its ID is added to markedTaskPane
            // only if missing, so the list holds no duplicates. Settings are saved on both
            // branches.
            if (item.Star != StarEnum.NotStarred)
            {
                if (!BaseForm.model_.Settings.markedTaskPane.Contains(item.ID))
                    BaseForm.model_.Settings.markedTaskPane.Add(item.ID);
            }
            else
            {
                DrawingChanges drawingChanges = new DrawingChanges(this);
                try
                {
                    if (this.AuditMode)
                    {
                        // Row index equals list index, so the grid row is removed while the index
                        // is still valid, and only then the item itself.
                        int index = this.testItems.IndexOf(item);
                        this.Remove_row(this.panelControls, index);
                        this.testItems.RemoveAt(index);
                        if (this.testItems.Count == 0 && this.EmptyAuditMode != null)
                            this.EmptyAuditMode.Invoke(this, null);
                        this.Rebuild((DoWorkEventArgs)null, false);
                        // Setting AutoScrollMinSize to a different width and back leaves the value
                        // unchanged but makes the panel apply the setting again after the row
                        // count shrank.
                        this.panelControls.AutoScrollMinSize = this.panelControls.AutoScrollMinSize - new Size(1, 0);
                        this.panelControls.AutoScrollMinSize = this.panelControls.AutoScrollMinSize + new Size(1, 0);
                    }
                    BaseForm.model_.Settings.markedTaskPane.Remove(item.ID);
                }
                finally
                {
                    if (drawingChanges != null)
                        ((IDisposable)drawingChanges).Dispose();
                }
            }
            BaseForm.model_.SaveSettings();
        }

        /// <summary>
        /// Example: with 4 rows, removing row 1 takes out that row's controls, moves the controls
        /// in rows 2 and 3 up to rows 1 and 2, then drops row style 1 and sets RowCount to 3. An
        /// index at or past RowCount is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove_row(TableLayoutPanel panel, int row_index_to_remove)
        {
            if (row_index_to_remove >= panel.RowCount)
                return;
            for (int column = 0; column < panel.ColumnCount; column++)
            {
                Control control = panel.GetControlFromPosition(column, row_index_to_remove);
                panel.Controls.Remove(control);
            }
            for (int row = row_index_to_remove + 1; row < panel.RowCount; row++)
            {
                for (int column = 0; column < panel.ColumnCount; column++)
                {
                    Control control = panel.GetControlFromPosition(column, row);
                    if (control != null)
                        panel.SetRow(control, row - 1);
                }
            }
            // When only one row style is left, both the style and RowCount are kept, and only the
            // controls move.
            if (panel.RowStyles.Count != 1)
            {
                panel.RowStyles.RemoveAt(row_index_to_remove);
                panel.RowCount = panel.RowCount - 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClickCollapse(object sender, EventArgs eventArgs)
        {
            TaskPanel taskPanel = (TaskPanel)sender;
            // The panel has already toggled, so its row, found by the item's list index, takes the
            // panel's new preferred height.
            this.panelControls.RowStyles[this.testItems.IndexOf(taskPanel.TestLibraryItem)].Height = (float)taskPanel.GetPreferredHeight();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(List<TestLibraryItem> testItems_)
        {
            // The worker's DoWork calls Invoke onto the UI thread. DoEvents keeps this thread
            // pumping messages so those calls can finish and the worker can stop.
            if (this.createWorker.IsBusy)
            {
                try
                {
                    this.createWorker.CancelAsync();
                }
                catch
                {
                }
            }
            while (this.createWorker.IsBusy)
                Application.DoEvents();
            // List<T> does not override GetHashCode, so this compares list instances. Passing the
            // same list again keeps the current grid.
            if (this.testItems.GetHashCode() == testItems_.GetHashCode())
                return;
            this.Clear(true);
            // The caller's list is stored as given, so audit-mode removals in ClickStar also
            // remove items from it.
            this.testItems = testItems_;
            this.createWorker.RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CollapseAll()
        {
            // Clear(false) keeps the materialized panels in taskPanels, and the synchronous
            // rebuild with null args places the panels in view again at their new heights.
            TestPanelList.ScrollDown((Panel)this.panelControls, 0);
            this.Clear(false);
            this.testItems.ForEach((Action<TestLibraryItem>)(x => x.SetCollapse(true)));
            this.BWorkerCreate_DoWork(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExpandAll()
        {
            TestPanelList.ScrollDown((Panel)this.panelControls, 0);
            this.Clear(false);
            this.testItems.ForEach((Action<TestLibraryItem>)(x => x.SetCollapse(false)));
            this.BWorkerCreate_DoWork(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SafeAdd(Control ctrl, int i)
        {
            // Re-enters itself through Invoke when called off the UI thread, then places the
            // control in column 0 of row i.
            if (this.panelControls.InvokeRequired)
                this.Invoke(new TestPanelList.SafeAddCallback(this.SafeAdd), ctrl, i);
            else
                this.panelControls.Controls.Add(ctrl, 0, i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsVisiblePosition(int newValue, int y)
        {
            // Inclusive check against the viewport. Example: scroll value 200 and grid height 500
            // make y = 650 visible and y = 750 not.
            int top = newValue;
            int bottom = newValue + this.panelControls.Height;
            return top <= y && y <= bottom;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReSize()
        {
            // Only materialized panels update their rows; rows without a panel keep their
            // estimated height.
            for (int index = 0; index < this.testItems.Count; ++index)
            {
                TestLibraryItem key = this.testItems[index];
                if (this.taskPanels[key].IsValueCreated)
                {
                    int preferredHeight = this.taskPanels[key].Value.GetPreferredHeight();
                    this.panelControls.RowStyles[index].Height = (float)preferredHeight;
                }
            }
            this.panelControls.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Subtracts 6 DPI-scaled pixels from width and height, matching the grid's 3-pixel
            // offset from the control's top-left corner.
            this.panelControls.Size = new Size(this.Width - Utils.DPIScaling(6, this, false), this.Height - Utils.DPIScaling(6, this, false));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ScrollDown(Panel p, int pos)
        {
            // A 1-pixel child placed pos pixels below the bottom of the client area;
            // ScrollControlIntoView scrolls the panel until that child shows, and the child is
            // then disposed.
            Control control = new Control()
            {
                Parent = (Control)p,
                Height = 1,
                Top = p.ClientSize.Height + pos
            };
            try
            {
                p.ScrollControlIntoView(control);
            }
            finally
            {
                if (control != null)
                    ((IDisposable)control).Dispose();
            }
        }

        /// <summary>
        /// With null args a fresh DoWorkEventArgs is used, so e.Cancel stays false. Rebuild reads
        /// the scroll value on the UI thread, sums row heights to find the rows in view, places and
        /// sizes their panels, then refreshes their pictures, checking e.Cancel between items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Rebuild(DoWorkEventArgs e = null, bool firstRun = false)
        {
            if (e == null)
                e = new DoWorkEventArgs(null);
            int y = 0;
            int vsvalue = 0;
            this.Invoke(new System.Action(() =>
            {
                if (firstRun)
                    TestPanelList.ScrollDown((Panel)this.panelControls, 0);
                vsvalue = this.panelControls.VerticalScroll.Value;
            }));
            List<TestLibraryItem> visibleTestLibraryItems = new List<TestLibraryItem>();
            for (int index = 0; index < this.testItems.Count; ++index)
            {
                if (e.Cancel)
                    return;
                // Stops at the number of row styles, so items beyond the prepared rows are never
                // placed.
                if (index >= this.panelControls.RowStyles.Count)
                    break;
                TestLibraryItem testLibraryItem = this.testItems[index];
                int preferredHeight = this.GetPreferredHeight(testLibraryItem.Collapse, this.taskPanels[testLibraryItem]);
                // A row counts as visible if its top or bottom edge is in the viewport. Example:
                // with 100-pixel rows, scroll 250 and grid height 300, the rows with tops 200,
                // 300, 400 and 500 are visible.
                if (this.IsVisiblePosition(vsvalue, y) || this.IsVisiblePosition(vsvalue, y + preferredHeight))
                {
                    visibleTestLibraryItems.Add(testLibraryItem);
                    testLibraryItem.statusItem = StatusItem.Added;
                }
                else if (firstRun)
                {
                    testLibraryItem.statusItem = StatusItem.None;
                }
                y += preferredHeight;
            }
            if (e.Cancel)
                return;
            foreach (TestLibraryItem key in visibleTestLibraryItems)
            {
                if (e.Cancel)
                    break;
                int i = this.testItems.IndexOf(key);
                Lazy<TaskPanel> lazyPanel = this.taskPanels[key];
                // Read before Value is accessed, so only panels that existed before this pass get
                // ReSize; new ones are sized by the row height alone.
                bool wasCreated = lazyPanel.IsValueCreated;
                int position = -1;
                if (lazyPanel.IsValueCreated)
                    position = this.panelControls.Controls.IndexOf((Control)lazyPanel.Value);
                if (position == -1)
                    this.SafeAdd(this.taskPanels[key].Value, i);
                this.Invoke(new System.Action(() =>
                {
                    // The row takes the panel's preferred height and the panel takes the row
                    // height, which keeps the two equal.
                    this.panelControls.RowStyles[i].Height = (float)lazyPanel.Value.GetPreferredHeight();
                    lazyPanel.Value.Height = (int)this.panelControls.RowStyles[i].Height;
                    if (wasCreated)
                        lazyPanel.Value.ReSize();
                }));
            }
            if (e.Cancel)
                return;
            foreach (TestLibraryItem testItem in visibleTestLibraryItems)
            {
                if (e.Cancel)
                    return;
                if (this.AuditMode || testItem.statusItem == StatusItem.Added)
                {
                    if (this.taskPanels[testItem].IsValueCreated)
                    {
                        this.Invoke(new System.Action(() =>
                        {
                            try
                            {
                                this.taskPanels[testItem].Value.UpdatePicture();
                            }
                            catch (Exception ex)
                            {
                                // A failing picture update is written to the console and the loop
                                // goes on.
                                Console.WriteLine(ex);
                            }
                        }));
                    }
                    testItem.statusItem = StatusItem.Visible;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onClickDetail(object sender, EventArgs eventArgs)
        {
            // Re-raises the panel's detail click through the public ClickDetail field, with the
            // panel as sender.
            this.ClickDetail.Invoke(sender, eventArgs);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove(int Index)
        {
            // Looks up the grid child at that index and removes it by its Name.
            TaskPanel taskPanel = (TaskPanel)this.panelControls.Controls[Index];
            this.Remove(((Control)taskPanel).Name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove(string name)
        {
            // Removes and disposes the placed panel and then re-anchors the rest; its taskPanels
            // entry is left in place.
            TaskPanel control = (TaskPanel)this.panelControls.Controls[name];
            this.panelControls.Controls.Remove((Control)control);
            control.ClickCollapse -= new EventHandler(this.ClickCollapse);
            control.ClickDetail -= this.ClickDetail;
            control.Dispose();
            this.SetupAnchors();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear(bool dispose)
        {
            // With dispose set, each placed panel also loses its dictionary entry and is disposed;
            // otherwise it stays in taskPanels for reuse.
            while (this.panelControls.Controls.Count != 0)
            {
                TaskPanel childControl = this.panelControls.Controls[0] as TaskPanel;
                this.panelControls.Controls.Remove((Control)childControl);
                if (dispose)
                {
                    this.taskPanels.Remove(childControl.TestLibraryItem);
                    childControl.Dispose();
                }
            }
            // Leaves exactly one row style, and RowCount becomes 1; item statuses reset to None.
            while (this.panelControls.RowStyles.Count > 1)
                this.panelControls.RowStyles.RemoveAt(0);
            this.panelControls.RowCount = this.panelControls.RowStyles.Count;
            foreach (TestLibraryItem testLibraryItem in this.testItems)
                testLibraryItem.statusItem = StatusItem.None;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetupAnchors()
        {
            if (this.panelControls.Controls.Count <= 0)
                return;
            // The first child is anchored top-left and the others left only; every width leaves
            // room for a vertical scrollbar.
            for (int index = 0; index <= this.panelControls.Controls.Count - 1; index++)
            {
                Control control = this.panelControls.Controls[index];
                if (index == 0)
                    control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                else
                    control.Anchor = AnchorStyles.Left;
                control.Width = this.panelControls.Width - SystemInformation.VerticalScrollBarWidth;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelControls_Scroll_1(object sender, ScrollEventArgs e)
        {
            // Equal old and new values mean no movement, so no pass is started.
            if (e.OldValue == e.NewValue)
                return;
            this.requestedScrollValue = e.NewValue;
            if (this.scrollWorker.IsBusy)
            {
                // The completion handler sees that requested and current differ and starts a pass
                // for the newest value.
                this.scrollWorker.CancelAsync();
                return;
            }
            this.currentScrollValue = e.NewValue;
            this.scrollWorker.RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BWorkerScrollOnDoWork(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            // Passes the worker's args on, so the checks in Rebuild read this pass's Cancel flag.
            this.Rebuild(doWorkEventArgs, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tableLayoutPanel__Paint(object sender, PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TestPanelList_Resize(object sender, EventArgs e)
        {
            // Rebuild uses Invoke, which requires a window handle.
            if (this.IsHandleCreated)
                this.Rebuild((DoWorkEventArgs)null, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TestPanelList_KeyDown(object sender, KeyEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The eight designer row styles are replaced when the first Add calls Clear(true). Both
        /// Name values come from a lookup call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panelControls = new TableLayoutPanel();
            ((Control)this).SuspendLayout();
            this.panelControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelControls.AutoScroll = true;
            this.panelControls.BackColor = Color.Transparent;
            this.panelControls.ColumnCount = 1;
            this.panelControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 111f));
            this.panelControls.Location = new Point(3, 3);
            this.panelControls.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(532);
            this.panelControls.Padding = new Padding(1);
            this.panelControls.RowCount = 8;
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            this.panelControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.panelControls.Size = new Size(150, 528);
            this.panelControls.TabIndex = 0;
            this.panelControls.Scroll += new ScrollEventHandler(this.panelControls_Scroll_1);
            this.panelControls.Paint += new PaintEventHandler(this.tableLayoutPanel__Paint);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.panelControls);
            this.DoubleBuffered = true;
            this.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(536);
            this.Size = new Size(156, 532);
            this.KeyDown += new KeyEventHandler(this.TestPanelList_KeyDown);
            this.Resize += new EventHandler(this.TestPanelList_Resize);
            ((Control)this).ResumeLayout(false);
        }

        /// <summary>
        /// Lets SafeAdd call itself through Invoke with the same control and row.
        /// </summary>
        private delegate void SafeAddCallback(Control ctrl, int i);
    }
}
