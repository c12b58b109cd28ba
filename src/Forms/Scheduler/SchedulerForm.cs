/*
 * Shows scheduled tasks in a read-only grid by merging a list of `SchedulerTask` entries stored in
 * an app-data file with the tasks found in a Task Scheduler folder, matched by name. On load,
 * `UpdateForm` reads the file, wraps its entries in the bound list `_tasks` and attaches each live
 * `Task` object; `UpdateStatusBtn` then enables the buttons for the current selection. The button
 * handlers open the editor or log dialogs, or pause, run or delete the selected task. Any change
 * is written back through `SaveScheduler`, which re-reads the file and rewrites it whole.
 * `UpdateStatusBtn` is called again after each action so the buttons match the selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Scheduler
{
    public partial class SchedulerForm : BaseForm
    {
        /// <summary>
        /// List bound to the grid; grid rows map to its entries. It is replaced on each
        /// `UpdateForm`, and every handler reads the selected entry back through the row's
        /// `DataBoundItem`.
        /// </summary>
        private OwnSortableBindingList<SchedulerTask> _tasks;
        /// <summary>
        /// Passed to the editor dialog and to `SchedulerHelper.GetTaskFolder`, so the grid and the
        /// editor both work on the same scheduler folder.
        /// </summary>
        private TaskService _taskService;
        #region Inherited Form Call to Dispose

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
        #region Private Methods

        /// <summary>
        ///     assign to a ListViewItem the Task members.
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string[] LVIItemsFromTask(Microsoft.Win32.TaskScheduler.Task task)
        {
            // Computed once because a disabled task shows no next run time, even when a future one
            // is set.
            var isDisabled = task.State == TaskState.Disabled;
            TaskDefinition definition = null;
            try
            {
                definition = task.Definition;
            }
            catch
            {
                //accessing properties can throw an exception with the definition,
                //we'll just keep the default values then
            }
            // Columns in order: name, localized state, triggers, next run, last run, result text,
            // author and a trailing empty cell. A next run earlier than now is blanked, and a
            // `LastRunTime` of `DateTime.MinValue` means the task never ran, so it shows "Not
            // Ready" and no result text.
            var array = new[]
                            {
                                task.Name,
                                TaskEnumGlobalizer.GetString(task.State),
                                definition == null ? "" : task.Definition.Triggers.ToString(),
                                isDisabled || task.NextRunTime < DateTime.Now
                                    ? string.Empty
                                    : task.NextRunTime.ToString("G"),
                                task.LastRunTime != DateTime.MinValue ? task.LastRunTime.ToString("G") : "Not Ready",
                                task.LastRunTime == DateTime.MinValue ? string.Empty : OperatorText(task),
                                definition == null ? "" : task.Definition.RegistrationInfo.Author,
                                string.Empty
                            };
            return array;
        }

        #endregion
        #region Overriden Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            // `UpdateForm` must run first: `UpdateStatusBtn` reads `_tasks.Count`, and `_tasks` is
            // only assigned there.
            this.UpdateForm();
            this.UpdateStatusBtn();
            base.OnLoad(e);
        }

		#endregion
        #region Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void modifyButton__Click(object sender, EventArgs e)
        {
            EventLogHelper.CountlyActvity( "Task Modified", "");
            // Re-reads the stored list to find the saved entry by name; `oldTask` is null when the
            // file has no entry with that name, for example a task found only in the folder.
            var scheduler = GetScheduler();
            // Relies on a selected cell, which `UpdateStatusBtn` guarantees by disabling this
            // button when nothing is selected.
            var selectedTask = (SchedulerTask) _tasksGridView.Rows[this._tasksGridView.SelectedCells[0].RowIndex].DataBoundItem;
            // Position in the bound list, so the edited result can replace the entry in place and
            // the grid row refreshes.
            var rowNum = _tasks.IndexOf(selectedTask);
            var oldTask = scheduler.Tasks.FirstOrDefault(x => x.Name == selectedTask.Name);

            var dlg = new SchedulerTaskEditorForm();
            dlg.Init(BaseForm.model_, _taskService, oldTask, _tasks.Select(x => x.Name).ToList());
            // The form is `TopMost` from the designer, so this is cleared while the modal dialog
            // is open and set again afterwards.
            this.TopMost = false;
            if (dlg.ShowCustomDialog() == DialogResult.OK) {
                // Replaces the grid entry first, then persists the same object to the file.
                this._tasks[rowNum] = dlg.SchedulerTask;
                SaveScheduler(dlg.SchedulerTask);
            }
            TopMost = true;
            this.UpdateStatusBtn();
        }

		#region private methods

		/// <summary>
		/// Reads the stored list inside a `CustomMutex` scope keyed "SchedulerTasks", the same key
		/// `SaveScheduler` uses. A null result from deserialization becomes an empty `Scheduler`,
		/// so callers never get null.
		/// </summary>
		public static Scheduler GetScheduler()
		{
            var path = Path.Combine(AddInModel.GetAppDataPath(), "SchedulerTasks");
            using (var _customSingleInstanceMutex = new CustomMutex("SchedulerTasks"))
            {
                var container = Utils.DeSerializeFromFile<Scheduler>(path);
                if (container == null)
                {
                    return new Scheduler();
                }
                else
                {
                    return container;
                }
            }
        }

        /// <summary>
        /// Update the data binding of the grid
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateForm()
        {
            using (new DrawingChanges(this._tasksGridView))
            {
                var tasks = GetScheduler();
                // Row index remembered so the selection can be restored after the grid is rebound.
                var selectedIndex = -1;
                if (this._tasksGridView.SelectedRows.Count > 0)
                {
                    selectedIndex = this._tasksGridView.SelectedRows[0].Index;
                }
                this._tasksGridView.AutoGenerateColumns = false;
                // The bound list starts from the file's entries only; live tasks are merged in
                // below.
                this._tasks = new OwnSortableBindingList<SchedulerTask>(tasks.Tasks);

                var dataSource = new BindingSource
                {
                    DataSource = this._tasks,
                };
                this._tasksGridView.DataSource = dataSource;
                if (selectedIndex >= 0)
                {
                    this._tasksGridView.Rows[selectedIndex].Selected = true;
                }

                // Every task in the folder is matched to a stored entry by name, and a new entry
                // is appended when none matches. Each entry's `Task` is then set to the live
                // object. Exceptions are swallowed per item, so one unreadable task does not stop
                // the others.
                foreach (var item in SchedulerHelper.GetTaskFolder(_taskService).GetTasks(null))
                {
                    try
                    {
                        var schedulerTask = this._tasks.FirstOrDefault(x => x.Name == item.Name);
                        if (schedulerTask == null)
                        {
                            schedulerTask = new SchedulerTask();
                            this._tasks.Add(schedulerTask);
                        }
                        schedulerTask.Task = item;
                    }
                    catch
                    {
                    }
                }

                // Whenever rows exist, the first row ends up selected.
                if (this._tasksGridView.RowCount > 0)
                {
                    this._tasksGridView.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Updates the stored entry with the same name as `task`: it is added when absent, and
        /// removed or replaced when present. `remove` only matters when a match exists. Example:
        /// stored [A, B]; saving B with `remove` set finds index 1 and leaves [A]. `GetScheduler`
        /// takes and releases the mutex itself, so the read happens before this method's own mutex
        /// scope, and the whole list is then rewritten.
        /// </summary>
        public void SaveScheduler(SchedulerTask task, bool remove = false)
        {
            var scheduler = GetScheduler();
            using (var _customSingleInstanceMutex = new CustomMutex("SchedulerTasks"))
            {
                var selectedtask = scheduler.Tasks.FirstOrDefault(x => x.Name == task.Name);
                if (selectedtask == null)
                {
                    scheduler.Tasks.Add(task);
				}
                else
                {
                    var idx = scheduler.Tasks.IndexOf(selectedtask);
                    if (remove)
					{
                        scheduler.Tasks.RemoveAt(idx);
					}
                    else
					{
                        scheduler.Tasks[idx] = task;
					}
                }
                Utils.SerializeToFile<Scheduler>(Path.Combine(AddInModel.GetAppDataPath(), "SchedulerTasks"), scheduler);
            }
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void newButton__Click(object sender, EventArgs e)
        {
            EventLogHelper.CountlyActvity("Task Added", "");
            var dlg = new SchedulerTaskEditorForm();
            // A null old task tells the editor to start from an empty task; the current names are
            // handed over as well.
            dlg.Init(BaseForm.model_, _taskService, null, _tasks.Select(x => x.Name).ToList());

            this.TopMost = false;
            if (dlg.ShowCustomDialog() == DialogResult.OK)
            {
                // Adding to the bound list appends a grid row, so the last row is the new task and
                // its first cell is selected.
                this._tasks.Add(dlg.SchedulerTask);
                var rowNum = _tasksGridView.Rows.Count - 1;
                _tasksGridView.Rows[rowNum].Cells[0].Selected = true;

                SaveScheduler(dlg.SchedulerTask);
            }
            this.TopMost = true;
            this.UpdateStatusBtn();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton__Click(object sender, EventArgs e)
        {
            EventLogHelper.CountlyActvity( "CancelTaskForm", "");
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pauseButton__Click(object sender, EventArgs e)
        {
            // Only tasks with a live scheduler object can be toggled; `UpdateStatusBtn` then
            // switches the button label.
            var task = (SchedulerTask) _tasksGridView.Rows[this._tasksGridView.SelectedCells[0].RowIndex].DataBoundItem;
            if (task.Task != null)
            {
                task.SetEnableTask(!task.Task.Enabled);
            }
            UpdateStatusBtn();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteButton__Click(object sender, EventArgs e)
        {
            // The task is removed from the folder only when a live task is attached. It is then
            // removed from the grid list and, last, from the stored file.
            if (ViewsHelper.ShowMessage("Are you sure you want to delete that packet ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                var task = (SchedulerTask)_tasksGridView.Rows[this._tasksGridView.SelectedCells[0].RowIndex].DataBoundItem;
                if (task.Task != null)
                {
                    SchedulerHelper.GetTaskFolder(_taskService).DeleteTask(task.Name, true);
                }
                _tasks.Remove(task);
                UpdateStatusBtn();
                SaveScheduler(task, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runButton__Click(object sender, EventArgs e)
        {
            var task = (SchedulerTask)_tasksGridView.Rows[this._tasksGridView.SelectedCells[0].RowIndex].DataBoundItem;
            var t = task.Task;
            // Runs only a task in the `Ready` state with no arguments; a disabled, running or
            // missing task gets a message instead.
            var enable = t != null && t.State == TaskState.Ready;
            if (enable)
            {
                t.Run(Array.Empty<string>());
            }
            else
            {
                ViewsHelper.ShowMessage(MessagesRes.SchedulerForm_cantRun);
            }
            UpdateStatusBtn();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tasksGridView_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateStatusBtn();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatusBtn()
        {
            SchedulerTask task = null;
            bool isEnable;

            if (_tasksGridView.SelectedCells.Count > 0)
            {
                task = (SchedulerTask)_tasksGridView.Rows[this._tasksGridView.SelectedCells[0].RowIndex].DataBoundItem;
            }
            // With no entries or no selected cell, all five selection-dependent buttons are
            // disabled.
            if (_tasks.Count == 0 || _tasksGridView.SelectedCells.Count == 0){
                modifyButton_.Enabled = deleteButton_.Enabled = runButton_.Enabled = pauseButton_.Enabled = cLogbutton_.Enabled = false;
            }
            else
            {
                modifyButton_.Enabled = deleteButton_.Enabled = cLogbutton_.Enabled = true;
                // Pause and run need a live task; modify, delete and task log work on stored
                // entries alone.
                pauseButton_.Enabled = runButton_.Enabled = task.Task != null;

                // `isEnable` is false when no live task exists. Example: a disabled task leaves
                // pause enabled, labelled "Re-Enable", while run is disabled by the next line.
                pauseButton_.Text = (isEnable = task.Task != null && task.Task.Enabled) ? "Pause" : "Re-Enable";
                runButton_.Enabled = runButton_.Enabled && isEnable;
            }
        }

		#endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewLogButton__Click(object sender, EventArgs e)
        {
            EventLogHelper.CountlyActvity( "SchedulerLogForm", "");
            var viewLog = new SchedulerLogForm();
            viewLog.Init(BaseForm.model_, false, true);
            viewLog.Show(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cLogbutton__Click(object sender, EventArgs e)
        {
            EventLogHelper.CountlyActvity("SchedulerLogForm", "");
            // Opens the log view for the selected entry only, unlike the general log button above.
            var viewLog = new SchedulerLogForm((SchedulerTask)_tasksGridView.Rows[this._tasksGridView.SelectedCells[0].RowIndex].DataBoundItem);
            viewLog.Init(BaseForm.model_, false, true);
            viewLog.Show(this);
        }

        #region DATAGRID

        /// <summary>
        /// Turns the last result into text: running first, then 0 as success, otherwise the
        /// `Win32Exception` message for the code. The hex code is appended unless the message
        /// already contains it. Example: a result of 0x1F formats as "1F"; a message lacking "1F"
        /// gets " (0x1F)" added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string OperatorText(Microsoft.Win32.TaskScheduler.Task task)
        {
            Win32Exception exception;
            if (task.State == TaskState.Running)
            {
                return "Task is actually running";
            }
            if (task.LastTaskResult == 0)
            {
                return "The operation completed successfully";
            }
            exception = new Win32Exception(task.LastTaskResult);
            if (string.IsNullOrEmpty(exception.Message))
            {
                return $"Unknown error code ({task.LastTaskResult})";
            }
            if (exception.Message.IndexOf(task.LastTaskResult.ToString("X"),
                StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                return exception.Message;
            }
            return $"{exception.Message} (0x{task.LastTaskResult:X})";
        }

        #endregion
        #region Designer

        /// <summary>
        /// The four grid columns bind the `Name`, `State`, `Trigger` and `NextRunTime` properties
        /// through `DataPropertyName`. `UpdateForm` turns off `AutoGenerateColumns`, so only these
        /// columns appear. Single-cell selection drives the `SelectedCells[0]` lookups in the
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamMateVSTO.Forms.Scheduler.SchedulerForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this._tasksGridView = new System.Windows.Forms.DataGridView();
            this.Row0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newButton_ = new System.Windows.Forms.Button();
            this.modifyButton_ = new System.Windows.Forms.Button();
            this.deleteButton_ = new System.Windows.Forms.Button();
            this.pauseButton_ = new System.Windows.Forms.Button();
            this.viewLogButton_ = new System.Windows.Forms.Button();
            this.runButton_ = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.cLogbutton_ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._tasksGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // _tasksGridView
            // 
            resources.ApplyResources(this._tasksGridView, "_dg1");
            this._tasksGridView.AllowDrop = true;
            this._tasksGridView.AllowUserToAddRows = false;
            this._tasksGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this._tasksGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._tasksGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this._tasksGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._tasksGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this._tasksGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._tasksGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._tasksGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row0,
            this.Row1,
            this.Row2,
            this.Row3});
            this._tasksGridView.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this._tasksGridView.MultiSelect = false;
            this._tasksGridView.Name = "_dg1";
            this._tasksGridView.ReadOnly = true;
            this._tasksGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this._tasksGridView.RowHeadersVisible = false;
            this._tasksGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this._tasksGridView.SelectionChanged += new System.EventHandler(this.tasksGridView_SelectionChanged);
            // 
            // Row0
            // 
            resources.ApplyResources(this.Row0, "Row0");
            this.Row0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Row0.DataPropertyName = "Name";
            this.Row0.FillWeight = 30F;
            this.Row0.Name = "Row0";
            this.Row0.ReadOnly = true;
            // 
            // Row1
            // 
            resources.ApplyResources(this.Row1, "Row1");
            this.Row1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Row1.DataPropertyName = "State";
            this.Row1.FillWeight = 70F;
            this.Row1.Name = "Row1";
            this.Row1.ReadOnly = true;
            // 
            // Row2
            // 
            resources.ApplyResources(this.Row2, "Row2");
            this.Row2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Row2.DataPropertyName = "Trigger";
            this.Row2.Name = "Row2";
            this.Row2.ReadOnly = true;
            // 
            // Row3
            // 
            resources.ApplyResources(this.Row3, "Row3");
            this.Row3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Row3.DataPropertyName = "NextRunTime";
            this.Row3.Name = "Row3";
            this.Row3.ReadOnly = true;
            // 
            // newButton_
            // 
            resources.ApplyResources(this.newButton_, "newButton_");
            this.newButton_.Name = "newButton_";
            this.newButton_.UseVisualStyleBackColor = true;
            this.newButton_.Click += new System.EventHandler(this.newButton__Click);
            // 
            // modifyButton_
            // 
            resources.ApplyResources(this.modifyButton_, "modifyButton_");
            this.modifyButton_.Name = "modifyButton_";
            this.modifyButton_.UseVisualStyleBackColor = true;
            this.modifyButton_.Click += new System.EventHandler(this.modifyButton__Click);
            // 
            // deleteButton_
            // 
            resources.ApplyResources(this.deleteButton_, "deleteButton_");
            this.deleteButton_.Name = "deleteButton_";
            this.deleteButton_.UseVisualStyleBackColor = true;
            this.deleteButton_.Click += new System.EventHandler(this.deleteButton__Click);
            // 
            // pauseButton_
            // 
            resources.ApplyResources(this.pauseButton_, "pauseButton_");
            this.pauseButton_.Name = "pauseButton_";
            this.pauseButton_.UseVisualStyleBackColor = true;
            this.pauseButton_.Click += new System.EventHandler(this.pauseButton__Click);
            // 
            // viewLogButton_
            // 
            resources.ApplyResources(this.viewLogButton_, "viewLogButton_");
            this.viewLogButton_.Name = "viewLogButton_";
            this.viewLogButton_.UseVisualStyleBackColor = true;
            this.viewLogButton_.Click += new System.EventHandler(this.viewLogButton__Click);
            // 
            // runButton_
            // 
            resources.ApplyResources(this.runButton_, "runButton_");
            this.runButton_.Name = "runButton_";
            this.runButton_.UseVisualStyleBackColor = true;
            this.runButton_.Click += new System.EventHandler(this.runButton__Click);
            // 
            // cLogbutton_
            // 
            resources.ApplyResources(this.cLogbutton_, "cLogbutton_");
            this.cLogbutton_.Name = "cLogbutton_";
            this.cLogbutton_.UseVisualStyleBackColor = true;
            this.cLogbutton_.Click += new System.EventHandler(this.cLogbutton__Click);
            // 
            // SchedulerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cLogbutton_);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.runButton_);
            this.Controls.Add(this.viewLogButton_);
            this.Controls.Add(this.pauseButton_);
            this.Controls.Add(this.deleteButton_);
            this.Controls.Add(this.modifyButton_);
            this.Controls.Add(this.newButton_);
            this.Controls.Add(this._tasksGridView);
            this.Name = "SchedulerForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this._tasksGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView _tasksGridView;
        private System.Windows.Forms.Button newButton_;
        private System.Windows.Forms.Button modifyButton_;
        private System.Windows.Forms.Button deleteButton_;
        private System.Windows.Forms.Button pauseButton_;
        private System.Windows.Forms.Button viewLogButton_;
        private System.Windows.Forms.Button runButton_;
        private System.Windows.Forms.Button cancelButton;
        /// <summary>
        /// These are the grid's four columns in display order, not rows; the first two share width
        /// 30 to 70.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Row0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row3;
        private System.Windows.Forms.Button cLogbutton_;
        #endregion
    }
}
