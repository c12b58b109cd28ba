/*
 * Provides a Windows Forms dialog that edits one `SchedulerTask` model and registers it with the
 * Windows Task Scheduler as a task that runs `Scheduler.exe` with the task name as its argument.
 * `Init` loads a clone of the model and its first registered trigger, then `FillControls` pushes
 * the model into the controls. Radio-button and checkbox changes go through `UpdateForm`, which
 * calls `triggerChanged` to copy controls into `_Trigger`, read them back into the model and
 * rebuild a trigger of the newly chosen kind; it then shows the matching detail groups and
 * recolours invalid inputs. The shared state is `_Trigger`, `SchedulerTask` and the `WaitForInit`
 * guard, which every code path that fills controls sets first so that change handlers do not
 * re-enter. On OK, `CreateScheduledTask` refreshes the file snapshot, copies the form into the
 * model, and registers one trigger and one action under the trimmed name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Forms.Scheduler.CustomControl;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;
using TeamMateVSTO.SuperModules;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Action = Microsoft.Win32.TaskScheduler.Action;
using Task = Microsoft.Win32.TaskScheduler.Task;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// Dialog that edits one SchedulerTask and registers it as a Windows scheduled task.
    /// `WaitForInit` is the re-entrancy guard: while it is true, change handlers and `UpdateForm`
    /// return at once, so filling controls from code does not start another trigger rebuild.
    /// </summary>
    public class SchedulerTaskEditorForm : BaseForm
    {
        private Task _Task;
        private TaskDefinition _TaskDefinition;
        /// <summary>
        /// The single action written on save. It is cloned from a loaded definition, or left as an
        /// empty `ExecAction`, until `CreateScheduledTask` replaces it with the `Scheduler.exe`
        /// call.
        /// </summary>
        private Action _action;
        /// <summary>
        /// The working trigger the controls edit. It stays separate from `_TaskDefinition` until
        /// `CreateScheduledTask` clears the definition's triggers and adds this one.
        /// </summary>
        private Trigger _Trigger;
        private bool _changingTrigger;
        private bool _updatingData;

        /// <summary>
        /// Detail groups for the trigger type: recurring, file watch and folder watch. Index 0 is
        /// the anchor whose parent and position the others take when shown.
        /// </summary>
        private List<Control> _daysControlsGroup;
        /// <summary>
        /// Detail groups for the recurrence kind: day interval, weekly and monthly. Index 0 (the
        /// day-interval box) is the anchor.
        /// </summary>
        private List<Control> _daysOfMonthControlsGroup;
        private bool WaitForInit;
        /// <summary>
        /// Gates the "last day of month" entry. It is first set in `Init` from the service version,
        /// then narrowed by the `TaskDefinition` setter; `FillControls` and `UpdateTrigger` read
        /// it.
        /// </summary>
        private bool _isVistaW7Os;
        public SchedulerTask SchedulerTask;
        /// <summary>
        /// Trigger type as loaded by `Init`. `UpdateHashFolder` compares the current type against
        /// it.
        /// </summary>
        private TriggerType _triggerType;
        private string _prevPathFile;
        private string _prevPathFolder;
        public TaskService TaskService { get; set; }
        public string TaskFolder { get; set; }
        /// <summary>
        /// Lower-cased names of the other tasks, filled by `Init` and checked by `ValidateControls`
        /// against the trimmed, lower-cased name.
        /// </summary>
        private List<string> NameTasksLst;
        public Task Task
        {
            get { return _Task; }
            // Besides storing the task, the setter adopts its service, folder and definition. A
            // null value only clears `_Task` and leaves the other three as they were.
            private set
            {
                _Task = value;
                if (_Task != null)
                {
                    TaskService = _Task.TaskService;
                    // The folder is the directory part of the task path; for example,
                    // "\Reports\Daily" gives "\Reports".
                    TaskFolder = Path.GetDirectoryName(_Task.Path);
                    // Goes through the `TaskDefinition` setter, which also reloads the name,
                    // description, trigger and action from the definition.
                    TaskDefinition = _Task.Definition;
                }
            }
        }

        public string TaskName
        {
            // Reads and writes `nameText` as typed, with no trimming. Trimming happens in
            // `ValidateControls` and `CreateScheduledTask`.
            get { return nameText.Text; }
            set { nameText.Text = value; }
        }

        private bool TrigerChanged;

        public SchedulerTaskEditorForm()
        {
            InitializeComponent();
            // The order of each list matters, because `UpdateGroupboxes` stacks the visible group
            // onto whichever control is first.
            _daysControlsGroup = new List<Control> { recurringGroupBox, fileTriggerGroupBox, folderTriggerGroupBox };
            _daysOfMonthControlsGroup = new List<Control> { daysIntervalGroupBox, weeklyPropertiesGroupBox, monthlyPropertiesGroupBox };
        }

        /// <summary>
        /// Prepares the dialog for a new task (`ts` null) or an existing one. Names in
        /// `nameTasksLst` are lower-cased so that `ValidateControls` can reject duplicates
        /// case-insensitively.
        /// </summary>
        public void Init(AddInModel model, TaskService service, SchedulerTask ts = null, List<string> nameTasksLst = null)
        {
            // Held until the last line of the method, so the checkboxes, text boxes and picker
            // filled below do not run `UpdateForm` or the validators halfway through loading.
            WaitForInit = true;

            if (nameTasksLst == null)
            {
                NameTasksLst = nameTasksLst = new List<string>();
            }
            else
            {
                // For example, a caller list of "Daily", "WEEKLY" becomes "daily", "weekly".
                NameTasksLst = nameTasksLst.Select(x => Model.Utils.ToString(x).ToLower()).ToList();
            }
            // Base initialisation runs before any control is filled, so its own setup cannot
            // overwrite the values loaded below.
            Init(model, false, true, null);
            this.TaskService = service;
            // Assigned to the field directly, not through `Task`, so no definition is loaded and
            // no controls are refilled here.
            _Task = null;
            // The dialog edits a clone, so leaving it unsaved does not change the caller's object.
            // The `Task` reference is copied across explicitly.
            this.SchedulerTask = Model.Utils.Clone(ts);
            if (ts != null) this.SchedulerTask.Task = ts.Task;
            // The picker shows date and time in the current culture, for example "dd.MM.yyyy
            // HH:mm".
            startTimePicker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            // Scheduler 1.2 or later is needed for the last-day-of-month option. The
            // `TaskDefinition` setter narrows this flag further by the definition's compatibility.
            _isVistaW7Os = TaskService.HighestSupportedVersion >= TaskServiceVersion.V1_2;
            // Both interval combos get their `FrequencyEnum` items here, before the stored
            // intervals are selected after the branch.
            Model.Utils.SetEnumValues(cFileHourComboBox, typeof (FrequencyEnum), null);
            Model.Utils.SetEnumValues(cFolderHourComboBox, typeof (FrequencyEnum), null);
            // This branch covers a new task. The model starts empty and the definition comes from
            // the service that was set just above, which the `TaskDefinition` setter requires.
            if (this.SchedulerTask == null)
            {
                this.SchedulerTask = new SchedulerTask();
                TaskDefinition = service.NewTask();
            }
            else
            {
                // An existing task keeps its name, because the name is the key passed to
                // `RegisterTaskDefinition`.
                nameText.Enabled = false;
                TaskName = this.SchedulerTask.Name;
                // The task's own name is dropped from the duplicate list so it does not count as a
                // clash with itself.
                nameTasksLst.Remove(this.SchedulerTask.Name.ToLower());
                workflowTextBox.Text = this.SchedulerTask.Workflow;
                folderTextBox.Text = this.SchedulerTask.ResultFolder;
                prefixTextBox.Text = this.SchedulerTask.PrefixFile;
                // Tasks are looked up in the root task folder.
                TaskFolder = @"\";
                if (ts != null || ts.Task != null)
                {
                    // Finds the registered task whose name equals this task's name exactly.
                    var task = SchedulerHelper.GetTaskFolder(TaskService).GetTasks().FirstOrDefault(IsSchedulerTask);
                    ts.Task = task;
                }
                // If no registered task was found, or it has no trigger, a fresh definition is
                // used and the trigger is rebuilt from the model by `FillControls`.
                if (ts == null || ts.Task == null || ts.Task.Definition.Triggers.Count == 0)
                {
                    TaskDefinition = service.NewTask();
                }
                else
                {
                    // The first trigger is cloned so that edits stay off the registered definition
                    // until the dialog saves.
                    _Trigger = (Trigger)ts.Task.Definition.Triggers[0].Clone();
                    // Assigned to the field, not the property, so the controls are not reloaded
                    // from the definition. `FillControls` fills them from the model and the cloned
                    // trigger instead.
                    _TaskDefinition = ts.Task.Definition;
                    this.SchedulerTask.Task = ts.Task;
                }
                // `IsInit` true sets the trigger-type and recurrence radio buttons from the stored
                // task before the trigger details are filled.
                FillControls(true);
            }
            // These settings run for both new and existing tasks, selecting the stored interval in
            // each combo and copying the watch options into their checkboxes and text boxes.
            Model.Utils.SetEnumValue(cFileHourComboBox, this.SchedulerTask.FrequencyFileInterval);
            Model.Utils.SetEnumValue(cFolderHourComboBox, this.SchedulerTask.FrequencyFolderInterval);
            cFolderNewlyCheckBox.Checked = this.SchedulerTask.CheckNewFile;
            cFolderSubCheckBox.Checked = this.SchedulerTask.CheckSubFolder;
            cFolderChangesCheckBox.Checked = this.SchedulerTask.CheckChangesFile;
            cFilesFolderTextBox.Text = this.SchedulerTask.FrequencyFolder;
            cFileFileTextBox.Text = this.SchedulerTask.FrequencyFile;
            // Remembers the trigger type and watched paths as loaded. `UpdateHashFolder` compares
            // against them to decide whether the file snapshot must be rebuilt.
            _triggerType = this.SchedulerTask.TrigerType;
            _prevPathFile = this.SchedulerTask.FrequencyFile;
            _prevPathFolder = this.SchedulerTask.FrequencyFolder;
            // From here on, user edits fire the change handlers normally.
            WaitForInit = false;
        }


        /// <summary>
        /// `UpdateForm` runs before `base.OnLoad` so that the visible groups match the trigger.
        /// `WaitForInit` is held during the base load to silence the change handlers it fires.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            UpdateForm();
            WaitForInit = true;
            base.OnLoad(e);
            WaitForInit = false;
            // Run once after load with `WaitForInit` cleared, so the stored prefix is checked,
            // coloured and copied into the model.
            prefixTextBox__CustomValidation(null, null);
        }
        /// <summary>
        /// Rebuilds the stored file snapshot (file path mapped to its hash code) only when the
        /// watched path differs from the one loaded. For example, if the file path stays
        /// `C:\a.txt`, the old hash is kept. If it becomes `C:\b.txt`, a new one-entry dictionary
        /// is serialised.
        /// </summary>
        private void UpdateHashFolder()
        {
            // The stored hash is the starting value, so it is kept when no branch below replaces
            // it. That includes a once or recurring trigger.
            string newHash = SchedulerTask.HashFolder;
            // When the trigger type has changed since loading, both previous paths are cleared.
            // Any current path then counts as new and gets a fresh snapshot.
            if (SchedulerTask.TrigerType != _triggerType)
            {
                _prevPathFolder = _prevPathFile = "";
            }

            // File mode snapshots just the one file; the dictionary key is the path and the value
            // is that file's hash code.
            if (triggerFileRadioButton.Checked && !_prevPathFile.Equals(cFileFileTextBox.Text))
            {
                newHash = Model.Utils.SerializeToString(new SerializableDictionary<string, int>() { { cFileFileTextBox.Text, Model.Utils.GetIntHashCodeFile(cFileFileTextBox.Text) } });
            }
            else if (triggerFolderRadioButton.Checked && !_prevPathFolder.Equals(cFilesFolderTextBox.Text))
            {
                // In folder mode the snapshot covers every file in the folder, and subfolders too
                // when that box is checked.
                newHash = Model.Utils.SerializeToString(Model.Utils.GetHashFiles(cFilesFolderTextBox.Text, cFolderSubCheckBox.Checked));
            }

            // Written back even when unchanged, so a file dialog that cleared `HashFolder` to
            // empty stays cleared unless a new snapshot is made.
            SchedulerTask.HashFolder = newHash;
        }

        /// <summary>
        /// Copies the form into `SchedulerTask` and registers the task under the trimmed name,
        /// creating or updating it. The snapshot is refreshed first, so the stored hash matches the
        /// path being saved.
        /// </summary>
        public void CreateScheduledTask()
        {
            UpdateHashFolder();
            // The name is trimmed before it is stored. For example, "  Nightly " is saved and
            // registered as "Nightly".
            nameText.Text = nameText.Text.Trim();
            SchedulerTask.Name = nameText.Text;
            SchedulerTask.ResultFolder = folderTextBox.Text;
            SchedulerTask.EmailTo = emailsTextBox.Text;
            SchedulerTask.SendNotify = sendNotifyCheckBox.Checked;
            // The interval combos are read again here, so the model holds the values that are
            // visible at save time.
            SchedulerTask.FrequencyFileInterval = Model.Utils.GetEnumValue(cFileHourComboBox.SelectedItem);
            SchedulerTask.FrequencyFolderInterval = Model.Utils.GetEnumValue(cFolderHourComboBox.SelectedItem);
            SchedulerTask.CheckNewFile = cFolderNewlyCheckBox.Checked;
            SchedulerTask.CheckSubFolder = cFolderSubCheckBox.Checked;
            SchedulerTask.CheckChangesFile = cFolderChangesCheckBox.Checked;
            this.SchedulerTask.StarTime = startTimePicker.Value;

            // The ID is generated once, as 10 random characters, and kept on later saves.
            if (string.IsNullOrEmpty(this.SchedulerTask.ID)) this.SchedulerTask.ID = Model.Utils.RandomString(10);

            // Falls back to the shared service instance when the dialog was given none.
            if (TaskService == null)
            {
                TaskService = TaskService.Instance;
            }
            // The name is quoted so that a task name containing spaces reaches `Scheduler.exe` as
            // a single argument.
            _action = new ExecAction(Path.Combine(AddInModel.GetAppInstalledPath(), "Scheduler.exe"), "\"" + this.SchedulerTask.Name + "\"", null);

            // Control values must be pushed into `_Trigger` before `ReadTrigger` copies them back
            // into the model.
            UpdateTrigger();
            // Unlike `triggerChanged`, which passes `TriggerType.Once`, this passes the model's
            // real trigger type, so a file or folder watch keeps its type in the saved model.
            SchedulerTask.ReadTrigger(_Trigger, SchedulerTask.TrigerType);
            nameText.Text = nameText.Text.Trim();

            // The trimmed name is also stored as the definition's data string.
            TaskDefinition.Data = nameText.Text;
            TaskDefinition.RegistrationInfo.Description = descriptionText.Text;

            // Triggers and actions are cleared first, so the registered task always has exactly
            // one trigger and one action.
            TaskDefinition.Triggers.Clear();
            // Added through the `Trigger` getter. If `_Trigger` is null, the getter asks
            // `triggerChanged` to build one, which it does only while `WaitForInit` is false.
            TaskDefinition.Triggers.Add(Trigger);

            TaskDefinition.Actions.Clear();
            TaskDefinition.Actions.Add(_action);

                // The task is registered in the folder that `SchedulerHelper` returns for the
                // current service, which is also where `Init` and `ValidateControls` look tasks
                // up.
                var ts = SchedulerHelper.GetTaskFolder(TaskService);
                // For example, "CORP\jsmith" for a domain account, or the machine name followed by
                // the user for a local one.
                var userName = Environment.UserDomainName + "\\" + Environment.UserName;
                // The task runs as the current domain user with limited rights (S4U, LUA). It may
                // wake the machine and is not stopped by battery power.
                TaskDefinition.Principal.RunLevel = TaskRunLevel.LUA;
                TaskDefinition.Principal.LogonType = TaskLogonType.S4U;
                TaskDefinition.Principal.UserId = userName;
                TaskDefinition.Settings.WakeToRun = true;
                TaskDefinition.Settings.DisallowStartIfOnBatteries = false;
                TaskDefinition.Settings.StopIfGoingOnBatteries = false;
                TaskDefinition.Settings.Priority = ProcessPriorityClass.Normal;

                // With `CreateOrUpdate`, saving under an existing name replaces that task.
                var newTask = ts.RegisterTaskDefinition(nameText.Text,
                    TaskDefinition, TaskCreation.CreateOrUpdate, userName, null, TaskLogonType.S4U, null);
                // The registered task is kept on the model, so the caller can reach it after the
                // dialog closes.
                SchedulerTask.Task = newTask;
        }

        /// <summary>
        /// Fills the monthly drop-downs and shows the default groups.
        /// </summary>
        protected override bool OnInit()
        {
            // Month items come from the `MonthsOfTheYear` flags, so `CheckedFlagValue` on this
            // list converts directly to that enum in `UpdateTrigger`.
            monthlyMonthsDropDown.InitializeFromTaskEnum(typeof(MonthsOfTheYear));
            // Days 1 to 31 occupy indices 0 to 30. `FillControls` relies on this when it checks
            // day `n` at index `n - 1`.
            monthlyDaysDropDown.InitializeFromRange(1, 31);
            // The "Last" entry sits after days 1–31, at index 31, with value 99. `UpdateTrigger`
            // maps 99 to `RunOnLastDayOfMonth` instead of to a day number.
            monthlyDaysDropDown.Items.Add(new ListOwnItem("Last", 99));
            monthlyDaysDropDown.MultiColumnList = true;
            monthlyDaysDropDown.ColumnWidth = 40;
            // Week items come from `WhichWeek`, so the checked flags cast straight to that enum in
            // `UpdateTrigger`.
            monthlyOnWeeksDropDown.InitializeFromTaskEnum(typeof(WhichWeek));
            // Removing item 5 leaves five week entries. `FillControls` ties index 4 to
            // `RunOnLastWeekOfMonth`.
            monthlyOnWeeksDropDown.Items.RemoveAt(5);
            monthlyOnDOWDropDown.BeginUpdate();
            monthlyOnDOWDropDown.Items.Clear();
            // Collects every weekday bit so that the optional "check all" entry can carry them
            // all.
            long allDays = 0L;
            // Each weekday gets the bit `1 << day`, with Sunday = 0. This gives Sunday 1 through
            // Saturday 64, and `allDays` ends as 127.
            for (int day = 0; day < 7; day++)
            {
                long dayFlag = 1L << day;
                allDays |= dayFlag;
                string dayName = CultureInfo.CurrentUICulture.DateTimeFormat.GetDayName((DayOfWeek)day);
                monthlyOnDOWDropDown.Items.Add(new ListOwnItem(dayName, dayFlag));
            }
            if (!string.IsNullOrEmpty(monthlyOnDOWDropDown.CheckAllText))
            {
                // The optional "check all" entry goes first and carries 127, so checking it sets
                // every day bit.
                monthlyOnDOWDropDown.Items.Insert(0, new ListOwnItem(monthlyOnDOWDropDown.CheckAllText, allDays));
            }
            monthlyOnDOWDropDown.EndUpdate();
            // Initial layout: in each slot, the groups whose `Tag` converts to 0 or to 1 are shown
            // before any trigger is loaded. `UpdateForm` later replaces this choice from the
            // checked radio buttons.
            UpdateGroupboxes(_daysControlsGroup, 0);
            UpdateGroupboxes(_daysOfMonthControlsGroup, 1);
            // The base initialisation runs after the lists are filled, so anything it does with
            // these controls sees their items.
            return base.OnInit();
        }

        /// <summary>
        /// Shows the controls in `lst` whose `Tag` converts to `id` and hides the rest. Shown
        /// controls are moved onto `lst[0]`'s parent and position, so they stack in one slot and
        /// `lst[0]` acts as the anchor.
        /// </summary>
        private void UpdateGroupboxes(List<Control> lst, int id)
        {
            foreach (Control control in lst)
            {
                if (Model.Utils.ToInt(control.Tag) == id)
                {
                    // The weekly, monthly, file and folder groups sit directly on the form. Moving
                    // them into the anchor's container makes them share one place on screen.
                    control.Parent = lst[0].Parent;
                    control.Location = new Point(lst[0].Location.X, lst[0].Location.Y);
                    control.Visible = true;
                }
                else
                {
                    // Hidden controls keep their parent and position; only their visibility
                    // changes.
                    control.Visible = false;
                }
            }
        }

        private void triggerOneTimeRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // The button being unchecked also raises this event. Ignoring that call means one
            // switch of trigger type runs `UpdateForm` once, not twice.
            if (!(sender as RadioButton).Checked) return;
            UpdateForm();
        }

        /// <summary>
        /// Builds an empty trigger of the kind the radio buttons select. File and folder watching
        /// use a `TimeTrigger` that repeats at the chosen interval. Settings of the current
        /// `_Trigger` are copied over, so switching type keeps shared values such as the start
        /// boundary.
        /// </summary>
        public Trigger CreateNewTrigger()
        {
            // The trigger stays null only if none of the four trigger-type radio buttons is
            // checked.
            Trigger trigger = null;
            if (triggerRecurringRadioButton.Checked)
            {
                // Monthly has two kinds: specific days of the month (`MonthlyTrigger`) or weekdays
                // in chosen weeks (`MonthlyDOWTrigger`). `monthlyDaysRadioButton` chooses between
                // them.
                if (recMonthlyRadioButton.Checked)
                {
                    if (monthlyDaysRadioButton.Checked)
                        trigger = new MonthlyTrigger(1, MonthsOfTheYear.AllMonths);
                    else
                        trigger = new MonthlyDOWTrigger(DaysOfTheWeek.Sunday, MonthsOfTheYear.AllMonths, WhichWeek.FirstWeek);
                }
                else if (recWeeklyRadioButton.Checked)
                {
                    // A Sunday, every-week placeholder. `UpdateTrigger` later sets the real days
                    // and interval.
                    trigger = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1);
                }
                else
                {
                    // Daily is the fallback when recurring is checked but neither the monthly nor
                    // the weekly button is.
                    trigger = new DailyTrigger(1);
                }
            }
            else if (triggerOneTimeRadioButton.Checked || triggerFileRadioButton.Checked || triggerFolderRadioButton.Checked)
            {
                // Once, file watch and folder watch all share this one trigger class. They differ
                // only in the repetition interval that `UpdateTrigger` sets.
                trigger = new TimeTrigger();
            }

            if (_Trigger != null)
            {
                trigger.CopyProperties(_Trigger);
            }
            return trigger;
        }

        /// <summary>
        /// Maps a polling frequency to a repetition interval. Any value not listed falls back to 15
        /// minutes.
        /// </summary>
        private TimeSpan GetSpan(FrequencyEnum freq)
        {
            // For example, `Min30` gives a 30-minute repetition and `Week` gives 7 days. An
            // unlisted value, such as any other member of the enum, repeats every 15 minutes.
            switch (freq)
            {
                case FrequencyEnum.Day:
                    return TimeSpan.FromDays(1d);
                case FrequencyEnum.Hour:
                    return TimeSpan.FromHours(1d);
                case FrequencyEnum.Min30:
                    return TimeSpan.FromMinutes(30d);
                case FrequencyEnum.Week:
                    return TimeSpan.FromDays(7d);
                default:
                    return TimeSpan.FromMinutes(15d);
            }
        }

        /// <summary>
        /// Pushes `SchedulerTask` into the controls. With `IsInit` false, `_Trigger` is dropped
        /// first, so `CreateNewTrigger` builds a trigger that matches the radio buttons just
        /// chosen.
        /// </summary>
        private void FillControls(bool IsInit)
        {
            // Only the initial load restores the radio buttons from the model. Afterwards the
            // user's current radio choice is left as it is.
            if (IsInit)
            {
                // A recurrence type that matches no case leaves the recurrence radio buttons
                // unchanged.
                switch (SchedulerTask.RecuringType)
                {
                    case RecuringType.Daily:
                        recDailyRadioButton.Checked = true;
                        break;
                    case RecuringType.Weekly:
                        recWeeklyRadioButton.Checked = true;
                        break;
                    case RecuringType.Monthly:
                        recMonthlyRadioButton.Checked = true;
                        break;
                }
                switch (SchedulerTask.TrigerType)
                {
                    case TriggerType.Once:
                        triggerOneTimeRadioButton.Checked = true;
                        break;
                    case TriggerType.Recuring:
                        triggerRecurringRadioButton.Checked = true;
                        break;
                    case TriggerType.OnChangeFile:
                        triggerFileRadioButton.Checked = true;
                        break;
                    case TriggerType.OnChangeFolder:
                        triggerFolderRadioButton.Checked = true;
                        break;
                }
            }
            else
            {
                // With `_Trigger` null, `CreateNewTrigger` has nothing to copy from. Values carry
                // over only through the model that `triggerChanged` has just read.
                _Trigger = null;
            }

            TaskName = SchedulerTask.Name;
            descriptionText.Text = SchedulerTask.Description;
            emailsTextBox.Text = SchedulerTask.EmailTo;
            sendNotifyCheckBox.Checked = SchedulerTask.SendNotify;
            // Setting the picker raises `startTimePicker_ValueChanged`. Every caller holds
            // `WaitForInit`, which stops that handler from touching `_Trigger`; the trigger is
            // still null here when `IsInit` is false.
            startTimePicker.Value = SchedulerTask.StarTime;

            // The trigger's runtime type decides which detail group is filled and which radio
            // buttons end up checked.
            Trigger trigger = _Trigger ?? CreateNewTrigger();
            if (trigger is TimeTrigger)
            {
                // A `TimeTrigger` also backs file and folder watching, so it switches to "one
                // time" only when neither watch mode is selected.
                if (!triggerFileRadioButton.Checked && !triggerFolderRadioButton.Checked)
                {
                    triggerOneTimeRadioButton.Checked = true;
                }
            }
            else if (trigger is DailyTrigger)
            {
                // The day interval is taken from the model, not the trigger, so what `ReadTrigger`
                // stored is what appears.
                daysIntervalTextBox.Text = SchedulerTask.DaysInterval.ToString();
                triggerRecurringRadioButton.Checked = true;
                recDailyRadioButton.Checked = true;
            }
            else if (trigger is WeeklyTrigger)
            {
                triggerRecurringRadioButton.Checked = true;
                recWeeklyRadioButton.Checked = true;
                weeksNumberTextBox.Text = SchedulerTask.WeeksInterval.ToString();
                // Each weekday box reflects one bit of the model's `DaysOfWeek` flags. For
                // example, flags Monday|Friday tick only those two boxes.
                sundayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Sunday);
                mondayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Monday);
                tuesdayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Tuesday);
                wednesdayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Wednesday);
                thursdayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Thursday);
                fridayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Friday);
                saturdayCheckBox.Checked = EnumUtil.IsFlagSet(SchedulerTask.DaysOfWeek, DaysOfTheWeek.Saturday);
            }
            else if (trigger is MonthlyTrigger)
            {
                triggerRecurringRadioButton.Checked = true;
                monthlyDaysRadioButton.Checked = true;
                recMonthlyRadioButton.Checked = true;
                // All day checks are cleared before the stored days are applied, so days from an
                // earlier trigger do not stay ticked.
                monthlyDaysDropDown.CheckedFlagValue = 0L;
                monthlyDaysDropDown.CheckedFlagValue = 0L;
                // A null day list leaves every day unticked; only the "Last" entry may then be set
                // below.
                if (SchedulerTask.DaysOfMonth != null)
                {
                    foreach (int dayOfMonth in SchedulerTask.DaysOfMonth)
                    {
                        // Days are numbered 1–31 while list items are indexed from 0, so day 1 is
                        // item 0.
                        monthlyDaysDropDown.SetItemChecked(dayOfMonth - 1, true);
                    }
                }
                if (_isVistaW7Os)
                {
                    // Item 31 is the "Last" entry added in `OnInit`.
                    monthlyDaysDropDown.SetItemChecked(31, SchedulerTask.RunOnLastDayOfMonth);
                }
                // Months are restored as a flag value, so the checked items match the model's
                // month bits.
                monthlyMonthsDropDown.CheckedFlagValue = SchedulerTask.MonthsOfYear;
            }
            else if (trigger is MonthlyDOWTrigger)
            {
                triggerRecurringRadioButton.Checked = true;
                recMonthlyRadioButton.Checked = true;
                monthlyOnRadioButton.Checked = true;
                // Weekdays use the bit values built in `OnInit` (Sunday 1 to Saturday 64), so the
                // model's flags tick the matching items.
                monthlyOnDOWDropDown.CheckedFlagValue = SchedulerTask.DaysOfDOWeek;
                monthlyMonthsDropDown.CheckedFlagValue = SchedulerTask.MonthsOfYear;
                monthlyOnWeeksDropDown.CheckedFlagValue = SchedulerTask.WeeksOfMonth;
                monthlyOnWeeksDropDown.SetItemChecked(4, SchedulerTask.RunOnLastWeekOfMonth);
            }

            // The trigger that was chosen or built becomes the working trigger for later edits and
            // for saving.
            _Trigger = trigger;
            // The task-level fields are refilled last, after the trigger details.
            workflowTextBox.Text = SchedulerTask.Workflow;
            folderTextBox.Text = SchedulerTask.ResultFolder;
            prefixTextBox.Text = SchedulerTask.PrefixFile;
        }

        /// <summary>
        /// Rebuilds the trigger after the trigger type changes. It reads the model as one-time,
        /// then overrides the type for file or folder watching, then refills the controls.
        /// `WaitForInit` stops the refill from calling back into this method.
        /// </summary>
        private void triggerChanged()
        {
            if (WaitForInit) return;
            WaitForInit = true;
            // The old trigger first takes the latest control values, so `ReadTrigger` captures
            // edits made before the switch.
            UpdateTrigger();
            SchedulerTask.ReadTrigger(_Trigger, TriggerType.Once);
            // The file check comes after the folder check, so if both radio buttons were somehow
            // checked, the file type wins.
            if (triggerFolderRadioButton.Checked)
            {
                SchedulerTask.TrigerType = TriggerType.OnChangeFolder;
            }
            if (triggerFileRadioButton.Checked)
            {
                SchedulerTask.TrigerType = TriggerType.OnChangeFile;
            }
            // Passing false drops `_Trigger`, so the refill builds a trigger that matches the
            // radio buttons the user has just chosen.
            FillControls(false);
            WaitForInit = false;
        }

        private void recDailyRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // The same filter as the trigger-type handler: only the newly checked recurrence
            // button runs `UpdateForm`.
            if (!(sender as RadioButton).Checked) return;
            UpdateForm();
        }

        /// <summary>
        /// Re-evaluates the form after any trigger-related change: rebuilds the trigger, shows the
        /// groups tagged for the checked radio buttons, then re-runs validation colouring.
        /// </summary>
        public void UpdateForm()
        {
            // Every programmatic fill holds `WaitForInit`, so the many handlers that call this
            // method do nothing during loading.
            if (WaitForInit) return;
            using (new DrawingChanges(this))
            {
                // The trigger is rebuilt before the layout changes, so the groups shown next match
                // a trigger that already exists.
                triggerChanged();
                using (new DrawingChanges(triggerTypeGroup))
                {
                    // Only the checked radio button in the trigger-type group decides which group
                    // in the first slot is visible.
                    foreach (Control control in triggerTypeGroup.Controls)
                    {
                        RadioButton radioButton = control as RadioButton;
                        if (radioButton == null || !radioButton.Checked) continue;
                        UpdateGroupboxes(_daysControlsGroup, Model.Utils.ToInt(radioButton.Tag));
                    }
                    // The recurrence kind decides the second slot only while the recurring group
                    // is visible, that is, only for a recurring trigger.
                    if (recurringGroupBox.Visible)
                    {
                        foreach (Control control in recurringGroupBox.Controls)
                        {
                            RadioButton radioButton = control as RadioButton;
                            if (radioButton == null || !radioButton.Checked) continue;
                            UpdateGroupboxes(_daysOfMonthControlsGroup, Model.Utils.ToInt(radioButton.Tag));
                        }
                    }
                }
                // Only one monthly mode is editable at a time. "Days" enables the day list, and
                // the other mode enables the week and weekday lists.
                monthlyDaysDropDown.Enabled = monthlyDaysRadioButton.Checked;
                bool byWeekDays = !monthlyDaysRadioButton.Checked;
                monthlyOnDOWDropDown.Enabled = byWeekDays;
                monthlyOnWeeksDropDown.Enabled = byWeekDays;
                // The checks run again because newly shown groups may hold empty or stale values.
                workflowTextBox__CustomValidation(null, null);
                folderTextBox__CustomValidation(null, null);
                // Calling the checkbox handler directly syncs the enabled state of the e-mail
                // controls and recolours the addresses.
                sendNotifyCheckBox__CheckedChanged(null, null);
                ValidateControls();
            }
        }

        private void mothDaysRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // Only `monthlyDaysRadioButton` has this handler. It runs on both checking and
            // unchecking, so a switch to `monthlyOnRadioButton` is caught too.
            UpdateForm();
        }

        /// <summary>
        /// The path is replaced only when a different folder is picked.
        /// </summary>
        private void cFolderSelectButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK && !dialog.SelectedPath.Equals(cFilesFolderTextBox.Text))
            {
                // The file snapshot is not touched here. On save, `UpdateHashFolder` sees that the
                // path differs from the loaded one and rebuilds it.
                cFilesFolderTextBox.Text = dialog.SelectedPath;
            }
        }

        private void cFileSelectButton__Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // This builds two filter entries: all files, and text files.
            dialog.Filter = string.Format("{0} (*.*)|*.*|{1} (*.txt)|*.txt", MessagesRes.Files_All, MessagesRes.Files_TXT);
            // `FilterIndex` counts from 1, so the dialog opens on the all-files entry.
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // Picking the same file again changes nothing and keeps the stored snapshot.
            if (dialog.FileName.Equals(cFileFileTextBox.Text)) return;
            cFileFileTextBox.Text = dialog.FileName;
            // A newly chosen file clears the stored snapshot.
            SchedulerTask.HashFolder = string.Empty;
        }

        private void selectWorkflowButton__Click(object sender, EventArgs e)
        {
            SelectModuleForm selectForm = new SelectModuleForm(true);
            // The dialog opens with the currently selected module preselected.
            selectForm.SelectedModule = CModuleProperty.Instance.module_;
            // If the selection form fails to initialise, the dialog is not shown.
            if (!selectForm.Init(model_, true, true, null)) return;
            if (selectForm.ShowDialog() != DialogResult.OK) return;
            // A module of an older version is imported first, then checked for validity. An
            // invalid module leaves the current workflow unchanged.
            if (!selectForm.SelectedModule.IsValidVersion(false))
            {
                ModuleSMBaseForm.ImportPrevVersion(selectForm.SelectedModule);
            }
            if (!selectForm.SelectedModule.IsValidModule(false, true)) return;

            // The workflow is rejected, and the text left unchanged, when any worksheet source
            // uses the current worksheet or workbook. It is also rejected when a source refreshes
            // a query under MSI or Excel 2013.
            foreach (TestNodeViewModelBase node in selectForm.SelectedModule.GetSourceNodes())
            {
                // Only worksheet-type sources are checked; all other source nodes are skipped.
                CurrentWorksheetTest worksheetTest = node.Frm as CurrentWorksheetTest;
                if (worksheetTest == null) continue;
                DatafileRulesForm rulesForm = new DatafileRulesForm(node.Test);
                if (rulesForm.IsRefreshQuery && (model_.MSI || model_.IsExcel2013))
                {
                    ViewsHelper.ShowMessage(MessagesRes.SchedulerTaskEditorForm_ErrroRefreshQuery);
                    return;
                }
                if (worksheetTest.IsCurrentWorksheet || worksheetTest.IsCurrentWorkbook)
                {
                    ViewsHelper.ShowMessage(MessagesRes.SchedulerTaskEditorForm_usesCurrentWorkbook);
                    return;
                }
            }
            workflowTextBox.Text = selectForm.SelectedModule.moduleName;
            // Both the display text and the model's module are set, and only after every source
            // has passed.
            SchedulerTask.Module = selectForm.SelectedModule;
        }

        /// <summary>
        /// Setting `DialogResult` to `None` keeps the dialog open while required input is missing.
        /// </summary>
        private void OKbutton__Click(object sender, EventArgs e)
        {
            ValidateControls();
            if (CheckMissedInput(null))
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Reached only when no input is missing. The dialog then closes with the button's own
            // `DialogResult`.
            CreateScheduledTask();
        }

        /// <summary>
        /// An empty selection (flag value 0) is marked invalid, but only on visible, enabled lists.
        /// </summary>
        public void ValidateDropDown(OwnCheckComboList ctrl)
        {
            // Hidden or disabled lists keep their colour, so the inactive monthly mode is not
            // flagged.
            if (ctrl.Visible & ctrl.Enabled)
            {
                ctrl.BackColor = ctrl.CheckedFlagValue == 0L ? OwnColors.InvalidValue : OwnColors.ValidValue;
            }
        }

        /// <summary>
        /// Colours invalid inputs. The name is checked only while it can still be edited, that is,
        /// for a new task. It must be non-empty, free of `\ / : * ? " &lt; &gt; |`, and not used by
        /// another task, compared case-insensitively.
        /// </summary>
        public void ValidateControls()
        {
            // At least one of "new files" or "changed files" must be ticked. These panels are
            // coloured whether or not their group is visible.
            folderChangeTypePanel.BackColor = !cFolderNewlyCheckBox.Checked && !cFolderChangesCheckBox.Checked ? OwnColors.InvalidValue : OwnColors.Control;
            // At least one weekday must be ticked; with none ticked, the panel turns invalid.
            weekDaysPanel.BackColor = !mondayCheckBox.Checked && !thursdayCheckBox.Checked && !wednesdayCheckBox.Checked && !tuesdayCheckBox.Checked && !fridayCheckBox.Checked && !saturdayCheckBox.Checked && !sundayCheckBox.Checked ? OwnColors.InvalidValue : OwnColors.Control;
            ValidateDropDown(monthlyMonthsDropDown);
            ValidateDropDown(monthlyDaysDropDown);
            ValidateDropDown(monthlyOnWeeksDropDown);
            ValidateDropDown(monthlyOnDOWDropDown);

            if (!nameText.Enabled) return;
            // Trimming and lower-casing here matches the format `Init` gave `NameTasksLst`. For
            // example, " Daily " is compared as "daily".
            string name = TaskName.Trim().ToLower();
            if (name.Length <= 0)
            {
                nameText.BackColor = OwnColors.InvalidValue;
                return;
            }
            // The characters rejected here are those Windows forbids in file names.
            if (NameTasksLst.Contains(name) || name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) >= 0)
            {
                nameText.BackColor = OwnColors.InvalidValue;
                return;
            }
            // A name is also checked against the tasks registered right now, case-insensitively.
            // For example, "Backup" clashes with a registered "backup".
            if (SchedulerHelper.GetTaskFolder(TaskService).GetTasks().FirstOrDefault(x => x.Name.ToLower().Equals(name)) == null)
            {
                nameText.BackColor = OwnColors.ValidValue;
            }
            else
            {
                nameText.BackColor = OwnColors.InvalidValue;
            }
        }

        private void monthlyMonthsDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each monthly list change recolours every input, not only the list that changed.
            ValidateControls();
        }

        private void monthlyDaysDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
        }

        private void monthllyOnWeeksDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
        }

        private void monthllyWeeksDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateControls();
        }

        /// <summary>
        /// Copies the control values into `_Trigger`. Name and description go to the model even
        /// when there is no trigger yet.
        /// </summary>
        private void UpdateTrigger()
        {
            // Name and description go to the model even when there is no trigger yet.
            SchedulerTask.Name = TaskName;
            SchedulerTask.Description = descriptionText.Text;
            if (_Trigger == null) return;

            // The start time goes to every trigger kind before any kind-specific fields.
            _Trigger.StartBoundary = startTimePicker.Value;
            if (_Trigger is WeeklyTrigger)
            {
                SetWeeklyDay(mondayCheckBox, DaysOfTheWeek.Monday);
                SetWeeklyDay(tuesdayCheckBox, DaysOfTheWeek.Tuesday);
                SetWeeklyDay(wednesdayCheckBox, DaysOfTheWeek.Wednesday);
                SetWeeklyDay(thursdayCheckBox, DaysOfTheWeek.Thursday);
                SetWeeklyDay(fridayCheckBox, DaysOfTheWeek.Friday);
                SetWeeklyDay(saturdayCheckBox, DaysOfTheWeek.Saturday);
                SetWeeklyDay(sundayCheckBox, DaysOfTheWeek.Sunday);
                ((WeeklyTrigger)Trigger).WeeksInterval = (short)Model.Utils.ToInt(weeksNumberTextBox.Text);
            }
            if (_Trigger is TimeTrigger)
            {
                if (triggerFileRadioButton.Checked)
                {
                    ((TimeTrigger)Trigger).Repetition.Interval = GetSpan((FrequencyEnum)SchedulerTask.FrequencyFileInterval);
                }
                else if (triggerFolderRadioButton.Checked)
                {
                    ((TimeTrigger)Trigger).Repetition.Interval = GetSpan((FrequencyEnum)SchedulerTask.FrequencyFolderInterval);
                }
            }
            if (_Trigger is DailyTrigger)
            {
                ((DailyTrigger)Trigger).DaysInterval = (short)Model.Utils.ToInt(daysIntervalTextBox.Text);
            }
            if (_Trigger is MonthlyTrigger)
            {
                ((MonthlyTrigger)Trigger).MonthsOfYear = (MonthsOfTheYear)(short)monthlyMonthsDropDown.CheckedFlagValue;
                // Value 99 ("Last") becomes the last-day flag. Every other selected value is a day
                // number.
                List<int> days = new List<int>(31);
                bool lastDay = false;
                foreach (ListOwnItem item in monthlyDaysDropDown.SelectedItems)
                {
                    if ((int)item.Value == 99)
                    {
                        lastDay = true;
                    }
                    else
                    {
                        days.Add((int)item.Value);
                    }
                }
                ((MonthlyTrigger)Trigger).DaysOfMonth = days.ToArray();
                // The last-day flag is written only where the scheduler version supports it.
                if (_isVistaW7Os)
                {
                    ((MonthlyTrigger)Trigger).RunOnLastDayOfMonth = lastDay;
                }
            }
            if (_Trigger is MonthlyDOWTrigger)
            {
                ((MonthlyDOWTrigger)Trigger).MonthsOfYear = (MonthsOfTheYear)(short)monthlyMonthsDropDown.CheckedFlagValue;
                ((MonthlyDOWTrigger)Trigger).WeeksOfMonth = (WhichWeek)(short)monthlyOnWeeksDropDown.CheckedFlagValue;
                ((MonthlyDOWTrigger)Trigger).DaysOfWeek = (DaysOfTheWeek)(short)monthlyOnDOWDropDown.CheckedFlagValue;
            }
        }

        /// <summary>
        /// Sets or clears the one weekday bit, leaving the other days as they are.
        /// </summary>
        private void SetWeeklyDay(CheckBox cb, DaysOfTheWeek dow)
        {
            // A null checkbox leaves the day bits unchanged.
            if (cb == null) return;
            WeeklyTrigger weeklyTrigger = (WeeklyTrigger)_Trigger;
            if (cb.Checked)
            {
                // For example, Monday|Friday with Wednesday ticked becomes
                // Monday|Wednesday|Friday, and unticking Friday then leaves Monday|Wednesday.
                weeklyTrigger.DaysOfWeek |= dow;
            }
            else
            {
                weeklyTrigger.DaysOfWeek &= ~dow;
            }
        }

        /// <summary>
        /// Reading the trigger builds one on first use. Setting it reloads the model and every
        /// control from the new trigger.
        /// </summary>
        public Trigger Trigger
        {
            get
            {
                if (_Trigger == null)
                {
                    // When `WaitForInit` is true, `triggerChanged` returns at once, so the getter
                    // can still return null.
                    triggerChanged();
                }
                return _Trigger;
            }
            set
            {
                _Trigger = value;
                WaitForInit = true;
                // The model takes the new trigger's values first, so that `FillControls` shows
                // them.
                SchedulerTask.ReadTrigger(_Trigger, TriggerType.Once);
                // With `_Trigger` already set, `FillControls(true)` uses this trigger instead of
                // building one, and sets the radio buttons from the model.
                FillControls(true);
                // The setter always clears `WaitForInit` on exit, whatever its value was before.
                WaitForInit = false;
            }
        }

        private void startTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (WaitForInit) return;
            // Keeps the trigger's start in step with the picker between rebuilds. `UpdateTrigger`
            // copies the value again anyway.
            _Trigger.StartBoundary = startTimePicker.Value;
        }

        private void nameText_CustomValidation(object sender, EventArgs e)
        {
            if (WaitForInit) return;
            ValidateControls();
        }

        private void workflowTextBox__CustomValidation(object sender, EventArgs e)
        {
            // Only emptiness is checked, because the text can be set only through
            // `selectWorkflowButton`.
            workflowTextBox.BackColor = string.IsNullOrEmpty(workflowTextBox.Text) ? OwnColors.InvalidValue : OwnColors.ValidValue;
        }

        /// <summary>
        /// Keeps asking until the user picks a writable folder or cancels.
        /// </summary>
        private void selectFolderButton__Click(object sender, EventArgs e)
        {
            using (new DrawingChanges(this))
            {
                while (true)
                {
                    FolderBrowserDialog dialog = new FolderBrowserDialog()
                    {
                        Description = MessagesRes.GlobalFindAndReplaceForm_Choose_folder_location,
                        RootFolder = Environment.SpecialFolder.MyComputer,
                        ShowNewFolderButton = false
                    };
                    // When a folder is already chosen, the dialog opens on it.
                    if (!string.IsNullOrEmpty(folderTextBox.Text))
                    {
                        dialog.SelectedPath = folderTextBox.Text;
                    }
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    // A folder the user cannot write to shows a message, and the loop opens the
                    // dialog again.
                    if (Model.Utils.IsDirectoryWritable(dialog.SelectedPath))
                    {
                        folderTextBox.Text = dialog.SelectedPath;
                        return;
                    }
                    ViewsHelper.ShowMessage(MessagesRes.SchedulerTaskEditorForm_NoPermission);
                }
            }
        }

        private void folderTextBox__CustomValidation(object sender, EventArgs e)
        {
            if (WaitForInit) return;
            // This only sets the invalid colour; the valid colour is not restored here.
            if (!Directory.Exists(folderTextBox.Text))
            {
                folderTextBox.BackColor = OwnColors.InvalidValue;
            }
            // The path goes to the model even when the folder does not exist.
            SchedulerTask.ResultFolder = folderTextBox.Text;
        }

        private void prefixTextBox__CustomValidation(object sender, EventArgs e)
        {
            if (WaitForInit) return;
            SchedulerTask.PrefixFile = prefixTextBox.Text;
            string prefix = prefixTextBox.Text;
            // The prefix becomes part of output file names. It must not contain invalid file-name
            // characters, `%` or `#`, and may be at most 200 characters long.
            if (!IsValidFilename(prefixTextBox.Text) || (prefix != null && prefix.Length > 200))
            {
                prefixTextBox.BackColor = OwnColors.InvalidValue;
            }
        }

        private bool IsValidFilename(string testName)
        {
            // For example, "Q1 results" passes, while "a:b" fails on the invalid `:` and "50%"
            // fails on `%`.
            return !testName.Any(c => Path.GetInvalidFileNameChars().Contains(c) || "%#".Contains(c));
        }

        private void monthlyMonthsDropDown_SelectedItemsChanged(object sender, EventArgs e)
        {
            ValidateControls();
        }

        private void monthlyOnDOWDropDown_SelectedItemsChanged(object sender, EventArgs e)
        {
            ValidateControls();
        }

        private void workflowTextBox__KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is swallowed, so the workflow can be set only through the selection
            // button.
            e.Handled = true;
        }

        private void sendNotifyCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            // The model follows the checkbox right away, not only when the task is saved.
            SchedulerTask.SendNotify = sendNotifyCheckBox.Checked;
            bool enabled = sendNotifyCheckBox.Checked;
            notifyPrefButton.Enabled = enabled;
            emailsTextBox.Enabled = enabled;
            // Re-running the address check after the enabled state changes; when disabled, that
            // check returns without recolouring.
            emailsTextBox__CustomValidation(null, null);
        }

        private void NotifyPrefButton__Click(object sender, EventArgs e)
        {
            NotificationPreferencesForm preferencesForm = new NotificationPreferencesForm(SchedulerTask);
            preferencesForm.Init(model_, false, true, null);
            preferencesForm.ShowDialog();
        }

        private void emailsTextBox__CustomValidation(object sender, EventArgs e)
        {
            // While notifications are off, the addresses are neither checked nor copied into the
            // model.
            if (!emailsTextBox.Enabled) return;
            bool isValid = true;
            foreach (string email in emailsTextBox.Text.Split(new char[] { ',' }))
            {
                // Each entry needs text, an `@`, and a dot in the domain part, with spaces allowed
                // only at the ends. For example, "a@b" fails.
                isValid = isValid && Regex.IsMatch(email, @"^\s*[^@\s]+@[^@\s]+\.[^@\s]+\s*$");
            }
            // The text goes to the model whether or not it is valid.
            SchedulerTask.EmailTo = emailsTextBox.Text;
            emailsTextBox.BackColor = isValid ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        private void cFilesFolderTextBox_CustomValidation(object sender, EventArgs e)
        {
            if (WaitForInit) return;
            // A missing folder is marked invalid, but the path still goes to the model below.
            if (!Directory.Exists(cFilesFolderTextBox.Text))
            {
                cFilesFolderTextBox.BackColor = OwnColors.InvalidValue;
            }
            SchedulerTask.FrequencyFolder = cFilesFolderTextBox.Text;
        }

        private void cFileFileTextBox_CustomValidation(object sender, EventArgs e)
        {
            if (WaitForInit) return;
            // A missing file is marked invalid, but the path is still stored.
            if (!File.Exists(cFileFileTextBox.Text))
            {
                cFileFileTextBox.BackColor = OwnColors.InvalidValue;
            }
            SchedulerTask.FrequencyFile = cFileFileTextBox.Text;
        }

        private void cFileHourComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen interval goes to the model at once. `UpdateTrigger` reads it from there
            // for the file watch repetition.
            SchedulerTask.FrequencyFileInterval = Model.Utils.GetEnumValue(cFileHourComboBox.SelectedItem);
        }

        private void cFolderHourComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            SchedulerTask.FrequencyFolderInterval = Model.Utils.GetEnumValue(cFolderHourComboBox.SelectedItem);
        }

        private void cFolderNewlyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is also wired to every weekday checkbox in `InitializeComponent`, so a
            // weekday change rebuilds the trigger and recolours as well.
            UpdateForm();
        }

        private void cFolderChangesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

        /// <summary>
        /// Loading a definition requires `TaskService`; without it, a message is shown and nothing
        /// is stored. The previous `WaitForInit` state is restored at the end, so nested loads do
        /// not re-enable the handlers early.
        /// </summary>
        public TaskDefinition TaskDefinition
        {
            get { return _TaskDefinition; }
            set
            {
                // The service check comes first, because the version test below needs the service.
                if (TaskService == null)
                {
                    ViewsHelper.ShowMessage("Task Scheduler service is not available.");
                    return;
                }
                _TaskDefinition = value;
                // The caller's state is saved because the `Trigger` setter below always clears
                // `WaitForInit` when it finishes.
                bool wasWaiting = WaitForInit;
                WaitForInit = true;
                // The last-day option needs both a 1.2+ service and a definition marked V2
                // compatible.
                _isVistaW7Os = TaskService.HighestSupportedVersion >= TaskServiceVersion.V1_2 && _TaskDefinition.Settings.Compatibility >= TaskCompatibility.V2;
                if (_Task != null)
                {
                    // Name and description are taken from the definition only when a registered
                    // task is attached.
                    nameText.Text = _Task.Name;
                    descriptionText.Text = _TaskDefinition.RegistrationInfo.Description;
                }
                if (_TaskDefinition.Triggers.Count > 0)
                {
                    // Goes through the `Trigger` setter, which reads the clone into the model and
                    // refills every control.
                    Trigger = (Trigger)_TaskDefinition.Triggers[0].Clone();
                }
                if (_TaskDefinition.Actions.Count > 0)
                {
                    // The first action is cloned, so edits stay off the definition until save.
                    _action = (Action)_TaskDefinition.Actions[0].Clone();
                }
                else
                {
                    // A definition without actions gets an empty `ExecAction`.
                    // `CreateScheduledTask` replaces it on save.
                    _action = new ExecAction();
                }
                WaitForInit = wasWaiting;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here, and only when called from
            // `Dispose()`; the controls are left to the base form.
            if (disposing && (_iContainer != null))
            {
                _iContainer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI Code
        #region Declarations

        private IContainer _iContainer;
        private OwnGroupBox triggerTypeGroup;
        private OwnRadioButton triggerFolderRadioButton;
        private OwnRadioButton triggerFileRadioButton;
        private OwnRadioButton triggerRecurringRadioButton;
        private OwnRadioButton triggerOneTimeRadioButton;
        private OwnGroupBox taskPropertiesGroup;
        private OwnButton selectFolderButton;
        private OwnButton notifyPrefButton;
        private OwnButton selectWorkflowButton;
        private OwnLabel folderLabel;
        private OwnLabel WorkflowLabel;
        private OwnTextBox prefixTextBox;
        private OwnTextBox folderTextBox;
        private OwnTextBox emailsTextBox;
        private OwnTextBox workflowTextBox;
        private OwnCheckBox sendNotifyCheckBox;
        private OwnLabel EmailsLabel;
        private OwnGroupBox triggerPropertiesGroup;
        private DateTimePicker startTimePicker;
        private GroupBox recurringGroupBox;
        private OwnRadioButton recDailyRadioButton;
        private Label daysIntervalLabel;
        private OwnTextBox daysIntervalTextBox;
        private Label daysLabel;
        private OwnRadioButton recMonthlyRadioButton;
        private OwnRadioButton recWeeklyRadioButton;
        private GroupBox daysIntervalGroupBox;
        private GroupBox weeklyPropertiesGroupBox;
        private Label weeksIntervalLabel;
        private OwnTextBox weeksNumberTextBox;
        private Label weeksLabel;
        private OwnCheckBox fridayCheckBox;
        private OwnCheckBox thursdayCheckBox;
        private OwnCheckBox wednesdayCheckBox;
        private OwnCheckBox tuesdayCheckBox;
        private OwnCheckBox mondayCheckBox;
        private OwnCheckBox sundayCheckBox;
        private OwnCheckBox saturdayCheckBox;
        private GroupBox monthlyPropertiesGroupBox;
        private Label monthlyMonthsLabel;
        private OwnCheckComboList monthlyMonthsDropDown;
        private OwnRadioButton monthlyOnRadioButton;
        private OwnRadioButton monthlyDaysRadioButton;
        private OwnCheckComboList monthlyOnWeeksDropDown;
        private OwnCheckComboList monthlyDaysDropDown;
        private OwnCheckComboList monthlyOnDOWDropDown;
        private GroupBox folderTriggerGroupBox;
        private OwnButton cFolderSelectButton;
        private OwnLabel cFolderFolderLabel;
        private OwnTextBox cFilesFolderTextBox;
        private Label cFolderFolderTextLabel;
        private OwnCheckBox cFolderSubCheckBox;
        private OwnCheckBox cFolderChangesCheckBox;
        private OwnCheckBox cFolderNewlyCheckBox;
        private GroupBox fileTriggerGroupBox;
        private OwnButton cFileSelectButton;
        private OwnLabel cFileFileLabel;
        private OwnTextBox cFileFileTextBox;
        private Label cFileDetectLabel;
        private OwnComboBox cFileHourComboBox;
        private OwnLabel nameLabel;
        private OwnTextBox nameText;
        private Button btnCancel;
        private Button btnCreate;
        private Label cFolderDetectLabel;
        private OwnLabel descriptionLabel;
        private OwnTextBox descriptionText;
        private OwnGroupBox taskNameGroup;
        private OwnComboBox cFolderHourComboBox;
        private Panel folderChangeTypePanel;
        private Panel weekDaysPanel;

        #endregion Declarations
        /// <summary>
        /// Builds and lays out the dialog's controls and wires their handlers. The `Tag` strings on
        /// the trigger-type and recurrence radio buttons and on the detail groups are what
        /// `UpdateGroupboxes` compares, so a button and the group it reveals must carry the same
        /// tag. Every weekday checkbox uses `cFolderChangesCheckBox_CheckedChanged`, so ticking a
        /// day runs `UpdateForm`. The one-time trigger, daily recurrence and monthly-by-days radio
        /// buttons start checked. That default decides the trigger `CreateNewTrigger` builds for a
        /// new task.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SchedulerTaskEditorForm));
            btnCancel = new Button();
            fileTriggerGroupBox = new GroupBox();
            cFileHourComboBox = new OwnComboBox();
            cFileSelectButton = new OwnButton();
            cFileFileLabel = new OwnLabel();
            cFileFileTextBox = new OwnTextBox();
            cFileDetectLabel = new Label();
            btnCreate = new Button();
            folderTriggerGroupBox = new GroupBox();
            folderChangeTypePanel = new Panel();
            cFolderNewlyCheckBox = new OwnCheckBox();
            cFolderChangesCheckBox = new OwnCheckBox();
            cFolderDetectLabel = new Label();
            cFolderHourComboBox = new OwnComboBox();
            cFolderSubCheckBox = new OwnCheckBox();
            cFolderSelectButton = new OwnButton();
            cFolderFolderLabel = new OwnLabel();
            cFilesFolderTextBox = new OwnTextBox();
            cFolderFolderTextLabel = new Label();
            weeklyPropertiesGroupBox = new GroupBox();
            weekDaysPanel = new Panel();
            sundayCheckBox = new OwnCheckBox();
            wednesdayCheckBox = new OwnCheckBox();
            saturdayCheckBox = new OwnCheckBox();
            mondayCheckBox = new OwnCheckBox();
            fridayCheckBox = new OwnCheckBox();
            tuesdayCheckBox = new OwnCheckBox();
            thursdayCheckBox = new OwnCheckBox();
            weeksIntervalLabel = new Label();
            weeksNumberTextBox = new OwnTextBox();
            weeksLabel = new Label();
            monthlyPropertiesGroupBox = new GroupBox();
            monthlyOnDOWDropDown = new OwnCheckComboList();
            monthlyOnWeeksDropDown = new OwnCheckComboList();
            monthlyDaysDropDown = new OwnCheckComboList();
            monthlyOnRadioButton = new OwnRadioButton();
            monthlyMonthsDropDown = new OwnCheckComboList();
            monthlyDaysRadioButton = new OwnRadioButton();
            monthlyMonthsLabel = new Label();
            taskNameGroup = new OwnGroupBox();
            descriptionLabel = new OwnLabel();
            descriptionText = new OwnTextBox();
            nameText = new OwnTextBox();
            nameLabel = new OwnLabel();
            taskPropertiesGroup = new OwnGroupBox();
            selectFolderButton = new OwnButton();
            notifyPrefButton = new OwnButton();
            selectWorkflowButton = new OwnButton();
            folderLabel = new OwnLabel();
            WorkflowLabel = new OwnLabel();
            prefixTextBox = new OwnTextBox();
            folderTextBox = new OwnTextBox();
            emailsTextBox = new OwnTextBox();
            workflowTextBox = new OwnTextBox();
            sendNotifyCheckBox = new OwnCheckBox();
            EmailsLabel = new OwnLabel();
            triggerTypeGroup = new OwnGroupBox();
            triggerFolderRadioButton = new OwnRadioButton();
            triggerFileRadioButton = new OwnRadioButton();
            triggerRecurringRadioButton = new OwnRadioButton();
            triggerOneTimeRadioButton = new OwnRadioButton();
            triggerPropertiesGroup = new OwnGroupBox();
            startTimePicker = new DateTimePicker();
            recurringGroupBox = new GroupBox();
            recMonthlyRadioButton = new OwnRadioButton();
            recWeeklyRadioButton = new OwnRadioButton();
            recDailyRadioButton = new OwnRadioButton();
            daysIntervalGroupBox = new GroupBox();
            daysIntervalLabel = new Label();
            daysIntervalTextBox = new OwnTextBox();
            daysLabel = new Label();
            fileTriggerGroupBox.SuspendLayout();
            folderTriggerGroupBox.SuspendLayout();
            folderChangeTypePanel.SuspendLayout();
            weeklyPropertiesGroupBox.SuspendLayout();
            weekDaysPanel.SuspendLayout();
            monthlyPropertiesGroupBox.SuspendLayout();
            taskNameGroup.SuspendLayout();
            taskPropertiesGroup.SuspendLayout();
            triggerTypeGroup.SuspendLayout();
            triggerPropertiesGroup.SuspendLayout();
            recurringGroupBox.SuspendLayout();
            daysIntervalGroupBox.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.OK;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(OKbutton__Click);
            fileTriggerGroupBox.Controls.Add(cFileHourComboBox);
            fileTriggerGroupBox.Controls.Add(cFileSelectButton);
            fileTriggerGroupBox.Controls.Add(cFileFileLabel);
            fileTriggerGroupBox.Controls.Add(cFileFileTextBox);
            fileTriggerGroupBox.Controls.Add(cFileDetectLabel);
            resources.ApplyResources(fileTriggerGroupBox, "fileTriggerGroupBox");
            fileTriggerGroupBox.Name = "fileTriggerGroupBox";
            fileTriggerGroupBox.TabStop = false;
            fileTriggerGroupBox.Tag = "all";
            cFileHourComboBox.BackColor = Color.FromArgb(255, 128, 128);
            cFileHourComboBox.CheckEnableStatus = true;
            cFileHourComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            cFileHourComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            cFileHourComboBox.EnableOnForm = true;
            resources.ApplyResources(cFileHourComboBox, "cFileHourComboBox");
            cFileHourComboBox.FormattingEnabled = true;
            cFileHourComboBox.Name = "cFileHourComboBox";
            cFileHourComboBox.NeedApplyFilter = false;
            cFileHourComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            cFileHourComboBox.VisibleOnForm = true;
            cFileHourComboBox.SelectedIndexChanged += new EventHandler(cFileHourComboBox__SelectedIndexChanged);
            cFileSelectButton.BackColor = SystemColors.Control;
            cFileSelectButton.CustomBackColor = SystemColors.Control;
            cFileSelectButton.EnableOnForm = false;
            resources.ApplyResources(cFileSelectButton, "cFileSelectButton");
            cFileSelectButton.Name = "cFileSelectButton";
            cFileSelectButton.UseVisualStyleBackColor = true;
            cFileSelectButton.VisibleOnForm = false;
            cFileSelectButton.Click += new EventHandler(cFileSelectButton__Click);
            cFileFileLabel.EnableOnForm = false;
            resources.ApplyResources(cFileFileLabel, "cFileFileLabel");
            cFileFileLabel.Name = "cFileFileLabel";
            cFileFileLabel.VisibleOnForm = false;
            resources.ApplyResources(cFileFileTextBox, "cFileFileTextBox");
            cFileFileTextBox.BackColor = Color.FromArgb(255, 128, 128);
            cFileFileTextBox.EnableOnForm = true;
            cFileFileTextBox.ForeColor = SystemColors.WindowText;
            cFileFileTextBox.Name = "cFileFileTextBox";
            cFileFileTextBox.Type = DataType.Text;
            cFileFileTextBox.UseErrorProvider = true;
            cFileFileTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            cFileFileTextBox.VisibleOnForm = true;
            cFileFileTextBox.CustomValidation += new EventHandler(cFileFileTextBox_CustomValidation);
            resources.ApplyResources(cFileDetectLabel, "cFileDetectLabel");
            cFileDetectLabel.Name = "cFileDetectLabel";
            resources.ApplyResources(btnCreate, "btnCreate");
            btnCreate.DialogResult = DialogResult.Cancel;
            btnCreate.Name = "btnCreate";
            btnCreate.UseVisualStyleBackColor = true;
            folderTriggerGroupBox.Controls.Add(folderChangeTypePanel);
            folderTriggerGroupBox.Controls.Add(cFolderDetectLabel);
            folderTriggerGroupBox.Controls.Add(cFolderHourComboBox);
            folderTriggerGroupBox.Controls.Add(cFolderSubCheckBox);
            folderTriggerGroupBox.Controls.Add(cFolderSelectButton);
            folderTriggerGroupBox.Controls.Add(cFolderFolderLabel);
            folderTriggerGroupBox.Controls.Add(cFilesFolderTextBox);
            folderTriggerGroupBox.Controls.Add(cFolderFolderTextLabel);
            resources.ApplyResources(folderTriggerGroupBox, "folderTriggerGroupBox");
            folderTriggerGroupBox.Name = "folderTriggerGroupBox";
            folderTriggerGroupBox.TabStop = false;
            folderTriggerGroupBox.Tag = "each";
            folderChangeTypePanel.Controls.Add(cFolderNewlyCheckBox);
            folderChangeTypePanel.Controls.Add(cFolderChangesCheckBox);
            resources.ApplyResources(folderChangeTypePanel, "folderChangeTypePanel");
            folderChangeTypePanel.Name = "folderChangeTypePanel";
            cFolderNewlyCheckBox.EnableOnForm = false;
            resources.ApplyResources(cFolderNewlyCheckBox, "cFolderNewlyCheckBox");
            cFolderNewlyCheckBox.Name = "cFolderNewlyCheckBox";
            cFolderNewlyCheckBox.Tag = "all";
            cFolderNewlyCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            cFolderNewlyCheckBox.UseVisualStyleBackColor = true;
            cFolderNewlyCheckBox.VisibleOnForm = false;
            cFolderNewlyCheckBox.CheckedChanged += new EventHandler(cFolderNewlyCheckBox_CheckedChanged);
            cFolderChangesCheckBox.EnableOnForm = false;
            resources.ApplyResources(cFolderChangesCheckBox, "cFolderChangesCheckBox");
            cFolderChangesCheckBox.Name = "cFolderChangesCheckBox";
            cFolderChangesCheckBox.Tag = "all";
            cFolderChangesCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            cFolderChangesCheckBox.UseVisualStyleBackColor = true;
            cFolderChangesCheckBox.VisibleOnForm = false;
            cFolderChangesCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            resources.ApplyResources(cFolderDetectLabel, "cFolderDetectLabel");
            cFolderDetectLabel.Name = "cFolderDetectLabel";
            cFolderHourComboBox.BackColor = Color.FromArgb(255, 128, 128);
            cFolderHourComboBox.CheckEnableStatus = true;
            cFolderHourComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            cFolderHourComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            cFolderHourComboBox.EnableOnForm = true;
            resources.ApplyResources(cFolderHourComboBox, "cFolderHourComboBox");
            cFolderHourComboBox.FormattingEnabled = true;
            cFolderHourComboBox.Name = "cFolderHourComboBox";
            cFolderHourComboBox.NeedApplyFilter = false;
            cFolderHourComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            cFolderHourComboBox.VisibleOnForm = true;
            cFolderHourComboBox.SelectedIndexChanged += new EventHandler(cFolderHourComboBox__SelectedIndexChanged);
            cFolderSubCheckBox.EnableOnForm = false;
            resources.ApplyResources(cFolderSubCheckBox, "cFolderSubCheckBox");
            cFolderSubCheckBox.Name = "cFolderSubCheckBox";
            cFolderSubCheckBox.Tag = "all";
            cFolderSubCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            cFolderSubCheckBox.UseVisualStyleBackColor = true;
            cFolderSubCheckBox.VisibleOnForm = false;
            cFolderSelectButton.BackColor = SystemColors.Control;
            cFolderSelectButton.CustomBackColor = SystemColors.Control;
            cFolderSelectButton.EnableOnForm = false;
            resources.ApplyResources(cFolderSelectButton, "cFolderSelectButton");
            cFolderSelectButton.Name = "cFolderSelectButton";
            cFolderSelectButton.UseVisualStyleBackColor = true;
            cFolderSelectButton.VisibleOnForm = false;
            cFolderSelectButton.Click += new EventHandler(cFolderSelectButton_Click);
            cFolderFolderLabel.EnableOnForm = false;
            resources.ApplyResources(cFolderFolderLabel, "cFolderFolderLabel");
            cFolderFolderLabel.Name = "cFolderFolderLabel";
            cFolderFolderLabel.VisibleOnForm = false;
            resources.ApplyResources(cFilesFolderTextBox, "cFilesFolderTextBox");
            cFilesFolderTextBox.BackColor = Color.FromArgb(255, 128, 128);
            cFilesFolderTextBox.EnableOnForm = true;
            cFilesFolderTextBox.ForeColor = SystemColors.WindowText;
            cFilesFolderTextBox.Name = "cFilesFolderTextBox";
            cFilesFolderTextBox.Type = DataType.Text;
            cFilesFolderTextBox.UseErrorProvider = true;
            cFilesFolderTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            cFilesFolderTextBox.VisibleOnForm = true;
            cFilesFolderTextBox.CustomValidation += new EventHandler(cFilesFolderTextBox_CustomValidation);
            resources.ApplyResources(cFolderFolderTextLabel, "cFolderFolderTextLabel");
            cFolderFolderTextLabel.Name = "cFolderFolderTextLabel";
            weeklyPropertiesGroupBox.Controls.Add(weekDaysPanel);
            weeklyPropertiesGroupBox.Controls.Add(weeksIntervalLabel);
            weeklyPropertiesGroupBox.Controls.Add(weeksNumberTextBox);
            weeklyPropertiesGroupBox.Controls.Add(weeksLabel);
            weeklyPropertiesGroupBox.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(weeklyPropertiesGroupBox, "weeklyPropertiesGroupBox");
            weeklyPropertiesGroupBox.Name = "weeklyPropertiesGroupBox";
            weeklyPropertiesGroupBox.TabStop = false;
            weeklyPropertiesGroupBox.Tag = "each week";
            weekDaysPanel.Controls.Add(sundayCheckBox);
            weekDaysPanel.Controls.Add(wednesdayCheckBox);
            weekDaysPanel.Controls.Add(saturdayCheckBox);
            weekDaysPanel.Controls.Add(mondayCheckBox);
            weekDaysPanel.Controls.Add(fridayCheckBox);
            weekDaysPanel.Controls.Add(tuesdayCheckBox);
            weekDaysPanel.Controls.Add(thursdayCheckBox);
            resources.ApplyResources(weekDaysPanel, "weekDaysPanel");
            weekDaysPanel.Name = "weekDaysPanel";
            sundayCheckBox.EnableOnForm = false;
            resources.ApplyResources(sundayCheckBox, "sundayCheckBox");
            sundayCheckBox.Name = "sundayCheckBox";
            sundayCheckBox.Tag = "all";
            sundayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            sundayCheckBox.UseVisualStyleBackColor = true;
            sundayCheckBox.VisibleOnForm = false;
            sundayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            wednesdayCheckBox.EnableOnForm = false;
            resources.ApplyResources(wednesdayCheckBox, "wednesdayCheckBox");
            wednesdayCheckBox.Name = "wednesdayCheckBox";
            wednesdayCheckBox.Tag = "all";
            wednesdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            wednesdayCheckBox.UseVisualStyleBackColor = true;
            wednesdayCheckBox.VisibleOnForm = false;
            wednesdayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            saturdayCheckBox.EnableOnForm = false;
            resources.ApplyResources(saturdayCheckBox, "saturdayCheckBox");
            saturdayCheckBox.Name = "saturdayCheckBox";
            saturdayCheckBox.Tag = "all";
            saturdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            saturdayCheckBox.UseVisualStyleBackColor = true;
            saturdayCheckBox.VisibleOnForm = false;
            saturdayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            mondayCheckBox.EnableOnForm = false;
            resources.ApplyResources(mondayCheckBox, "mondayCheckBox");
            mondayCheckBox.Name = "mondayCheckBox";
            mondayCheckBox.Tag = "all";
            mondayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            mondayCheckBox.UseVisualStyleBackColor = true;
            mondayCheckBox.VisibleOnForm = false;
            mondayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            fridayCheckBox.EnableOnForm = false;
            resources.ApplyResources(fridayCheckBox, "fridayCheckBox");
            fridayCheckBox.Name = "fridayCheckBox";
            fridayCheckBox.Tag = "all";
            fridayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            fridayCheckBox.UseVisualStyleBackColor = true;
            fridayCheckBox.VisibleOnForm = false;
            fridayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            tuesdayCheckBox.EnableOnForm = false;
            resources.ApplyResources(tuesdayCheckBox, "tuesdayCheckBox");
            tuesdayCheckBox.Name = "tuesdayCheckBox";
            tuesdayCheckBox.Tag = "all";
            tuesdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            tuesdayCheckBox.UseVisualStyleBackColor = true;
            tuesdayCheckBox.VisibleOnForm = false;
            tuesdayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            thursdayCheckBox.EnableOnForm = false;
            resources.ApplyResources(thursdayCheckBox, "thursdayCheckBox");
            thursdayCheckBox.Name = "thursdayCheckBox";
            thursdayCheckBox.Tag = "all";
            thursdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            thursdayCheckBox.UseVisualStyleBackColor = true;
            thursdayCheckBox.VisibleOnForm = false;
            thursdayCheckBox.CheckedChanged += new EventHandler(cFolderChangesCheckBox_CheckedChanged);
            resources.ApplyResources(weeksIntervalLabel, "weeksIntervalLabel");
            weeksIntervalLabel.Name = "weeksIntervalLabel";
            resources.ApplyResources(weeksNumberTextBox, "weeksNumberTextBox");
            weeksNumberTextBox.BackColor = Color.FromArgb(255, 128, 128);
            weeksNumberTextBox.EnableOnForm = true;
            weeksNumberTextBox.ForeColor = SystemColors.WindowText;
            weeksNumberTextBox.Name = "weeksNumberTextBox";
            weeksNumberTextBox.Type = DataType.Text;
            weeksNumberTextBox.UseErrorProvider = true;
            weeksNumberTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            weeksNumberTextBox.VisibleOnForm = true;
            resources.ApplyResources(weeksLabel, "weeksLabel");
            weeksLabel.Name = "weeksLabel";
            monthlyPropertiesGroupBox.Controls.Add(monthlyOnDOWDropDown);
            monthlyPropertiesGroupBox.Controls.Add(monthlyOnWeeksDropDown);
            monthlyPropertiesGroupBox.Controls.Add(monthlyDaysDropDown);
            monthlyPropertiesGroupBox.Controls.Add(monthlyOnRadioButton);
            monthlyPropertiesGroupBox.Controls.Add(monthlyMonthsDropDown);
            monthlyPropertiesGroupBox.Controls.Add(monthlyDaysRadioButton);
            monthlyPropertiesGroupBox.Controls.Add(monthlyMonthsLabel);
            monthlyPropertiesGroupBox.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(monthlyPropertiesGroupBox, "monthlyPropertiesGroupBox");
            monthlyPropertiesGroupBox.Name = "monthlyPropertiesGroupBox";
            monthlyPropertiesGroupBox.TabStop = false;
            monthlyPropertiesGroupBox.Tag = "each month";
            monthlyOnDOWDropDown.BackColor = SystemColors.Window;
            resources.ApplyResources(monthlyOnDOWDropDown, "monthlyOnDOWDropDown");
            monthlyOnDOWDropDown.ColumnWidth = 0;
            monthlyOnDOWDropDown.ControlSize = new Size(187, 105);
            monthlyOnDOWDropDown.DropSize = new Size(121, 106);
            monthlyOnDOWDropDown.Name = "monthlyOnDOWDropDown";
            monthlyOnDOWDropDown.SelectedItemsChanged += new EventHandler(monthlyOnDOWDropDown_SelectedItemsChanged);
            monthlyOnWeeksDropDown.BackColor = SystemColors.Window;
            monthlyOnWeeksDropDown.ColumnWidth = 0;
            monthlyOnWeeksDropDown.ControlSize = new Size(187, 105);
            monthlyOnWeeksDropDown.DropSize = new Size(121, 106);
            resources.ApplyResources(monthlyOnWeeksDropDown, "monthlyOnWeeksDropDown");
            monthlyOnWeeksDropDown.Name = "monthlyOnWeeksDropDown";
            monthlyOnWeeksDropDown.SelectedIndexChanged += new EventHandler(monthllyOnWeeksDropDown_SelectedIndexChanged);
            monthlyDaysDropDown.BackColor = SystemColors.Window;
            monthlyDaysDropDown.ColumnWidth = 0;
            monthlyDaysDropDown.ControlSize = new Size(187, 105);
            monthlyDaysDropDown.DropSize = new Size(121, 106);
            resources.ApplyResources(monthlyDaysDropDown, "monthlyDaysDropDown");
            monthlyDaysDropDown.Name = "monthlyDaysDropDown";
            monthlyDaysDropDown.SelectedIndexChanged += new EventHandler(monthlyDaysDropDown_SelectedIndexChanged);
            monthlyOnRadioButton.EnableOnForm = true;
            resources.ApplyResources(monthlyOnRadioButton, "monthlyOnRadioButton");
            monthlyOnRadioButton.Name = "monthlyOnRadioButton";
            monthlyOnRadioButton.UseVisualStyleBackColor = true;
            monthlyOnRadioButton.VisibleOnForm = true;
            monthlyMonthsDropDown.BackColor = SystemColors.Window;
            resources.ApplyResources(monthlyMonthsDropDown, "monthlyMonthsDropDown");
            monthlyMonthsDropDown.ColumnWidth = 0;
            monthlyMonthsDropDown.ControlSize = new Size(187, 105);
            monthlyMonthsDropDown.DropSize = new Size(121, 106);
            monthlyMonthsDropDown.Name = "monthlyMonthsDropDown";
            monthlyMonthsDropDown.SelectedItemsChanged += new EventHandler(monthlyMonthsDropDown_SelectedItemsChanged);
            monthlyDaysRadioButton.Checked = true;
            monthlyDaysRadioButton.EnableOnForm = true;
            resources.ApplyResources(monthlyDaysRadioButton, "monthlyDaysRadioButton");
            monthlyDaysRadioButton.Name = "monthlyDaysRadioButton";
            monthlyDaysRadioButton.TabStop = true;
            monthlyDaysRadioButton.UseVisualStyleBackColor = true;
            monthlyDaysRadioButton.VisibleOnForm = true;
            monthlyDaysRadioButton.CheckedChanged += new EventHandler(mothDaysRadioButton__CheckedChanged);
            resources.ApplyResources(monthlyMonthsLabel, "monthlyMonthsLabel");
            monthlyMonthsLabel.Name = "monthlyMonthsLabel";
            taskNameGroup.Controls.Add(descriptionLabel);
            taskNameGroup.Controls.Add(descriptionText);
            taskNameGroup.Controls.Add(nameText);
            taskNameGroup.Controls.Add(nameLabel);
            taskNameGroup.EnableOnForm = false;
            resources.ApplyResources(taskNameGroup, "taskNameGroup");
            taskNameGroup.Name = "taskNameGroup";
            taskNameGroup.TabStop = false;
            taskNameGroup.VisibleOnForm = false;
            resources.ApplyResources(descriptionLabel, "descriptionLabel");
            descriptionLabel.EnableOnForm = false;
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.VisibleOnForm = false;
            resources.ApplyResources(descriptionText, "descriptionText");
            descriptionText.BackColor = SystemColors.Window;
            descriptionText.EnableOnForm = true;
            descriptionText.ForeColor = SystemColors.WindowText;
            descriptionText.Name = "descriptionText";
            descriptionText.Type = DataType.Text;
            descriptionText.UseErrorProvider = true;
            descriptionText.VisibleOnForm = true;
            resources.ApplyResources(nameText, "nameText");
            nameText.BackColor = Color.FromArgb(255, 128, 128);
            nameText.EnableOnForm = true;
            nameText.ForeColor = SystemColors.WindowText;
            nameText.Name = "nameText";
            nameText.Type = DataType.Text;
            nameText.UseErrorProvider = true;
            nameText.ValidationType = OwnTextBoxValidationType.TextRequired;
            nameText.VisibleOnForm = true;
            nameText.CustomValidation += new EventHandler(nameText_CustomValidation);
            resources.ApplyResources(nameLabel, "nameLabel");
            nameLabel.EnableOnForm = false;
            nameLabel.Name = "nameLabel";
            nameLabel.VisibleOnForm = false;
            taskPropertiesGroup.Controls.Add(selectFolderButton);
            taskPropertiesGroup.Controls.Add(notifyPrefButton);
            taskPropertiesGroup.Controls.Add(selectWorkflowButton);
            taskPropertiesGroup.Controls.Add(folderLabel);
            taskPropertiesGroup.Controls.Add(WorkflowLabel);
            taskPropertiesGroup.Controls.Add(prefixTextBox);
            taskPropertiesGroup.Controls.Add(folderTextBox);
            taskPropertiesGroup.Controls.Add(emailsTextBox);
            taskPropertiesGroup.Controls.Add(workflowTextBox);
            taskPropertiesGroup.Controls.Add(sendNotifyCheckBox);
            taskPropertiesGroup.Controls.Add(EmailsLabel);
            taskPropertiesGroup.EnableOnForm = false;
            resources.ApplyResources(taskPropertiesGroup, "taskPropertiesGroup");
            taskPropertiesGroup.Name = "taskPropertiesGroup";
            taskPropertiesGroup.TabStop = false;
            taskPropertiesGroup.VisibleOnForm = false;
            selectFolderButton.BackColor = SystemColors.Control;
            selectFolderButton.CustomBackColor = SystemColors.Control;
            selectFolderButton.EnableOnForm = false;
            resources.ApplyResources(selectFolderButton, "selectFolderButton");
            selectFolderButton.Name = "selectFolderButton";
            selectFolderButton.UseVisualStyleBackColor = true;
            selectFolderButton.VisibleOnForm = false;
            selectFolderButton.Click += new EventHandler(selectFolderButton__Click);
            notifyPrefButton.BackColor = SystemColors.Control;
            notifyPrefButton.CustomBackColor = SystemColors.Control;
            notifyPrefButton.EnableOnForm = false;
            resources.ApplyResources(notifyPrefButton, "notifyPrefButton");
            notifyPrefButton.Name = "notifyPrefButton";
            notifyPrefButton.UseVisualStyleBackColor = true;
            notifyPrefButton.VisibleOnForm = false;
            notifyPrefButton.Click += new EventHandler(NotifyPrefButton__Click);
            selectWorkflowButton.BackColor = SystemColors.Control;
            selectWorkflowButton.CustomBackColor = SystemColors.Control;
            selectWorkflowButton.EnableOnForm = false;
            resources.ApplyResources(selectWorkflowButton, "selectWorkflowButton");
            selectWorkflowButton.Name = "selectWorkflowButton";
            selectWorkflowButton.UseVisualStyleBackColor = true;
            selectWorkflowButton.VisibleOnForm = false;
            selectWorkflowButton.Click += new EventHandler(selectWorkflowButton__Click);
            resources.ApplyResources(folderLabel, "folderLabel");
            folderLabel.EnableOnForm = false;
            folderLabel.Name = "folderLabel";
            folderLabel.VisibleOnForm = false;
            resources.ApplyResources(WorkflowLabel, "WorkflowLabel");
            WorkflowLabel.EnableOnForm = false;
            WorkflowLabel.Name = "WorkflowLabel";
            WorkflowLabel.VisibleOnForm = false;
            resources.ApplyResources(prefixTextBox, "prefixTextBox");
            prefixTextBox.BackColor = Color.FromArgb(255, 128, 128);
            prefixTextBox.EnableOnForm = true;
            prefixTextBox.ForeColor = SystemColors.WindowText;
            prefixTextBox.Name = "prefixTextBox";
            prefixTextBox.Type = DataType.Text;
            prefixTextBox.UseErrorProvider = true;
            prefixTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            prefixTextBox.VisibleOnForm = true;
            prefixTextBox.CustomValidation += new EventHandler(prefixTextBox__CustomValidation);
            resources.ApplyResources(folderTextBox, "folderTextBox");
            folderTextBox.BackColor = Color.FromArgb(255, 255, 255);
            folderTextBox.EnableOnForm = true;
            folderTextBox.ForeColor = SystemColors.WindowText;
            folderTextBox.Name = "folderTextBox";
            folderTextBox.ReadOnly = true;
            folderTextBox.Type = DataType.Text;
            folderTextBox.UseErrorProvider = true;
            folderTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            folderTextBox.VisibleOnForm = true;
            folderTextBox.CustomValidation += new EventHandler(folderTextBox__CustomValidation);
            resources.ApplyResources(emailsTextBox, "emailsTextBox");
            emailsTextBox.BackColor = Color.FromArgb(255, 128, 128);
            emailsTextBox.EnableOnForm = true;
            emailsTextBox.ForeColor = SystemColors.WindowText;
            emailsTextBox.Name = "emailsTextBox";
            emailsTextBox.Type = DataType.Text;
            emailsTextBox.UseErrorProvider = true;
            emailsTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            emailsTextBox.VisibleOnForm = true;
            emailsTextBox.CustomValidation += new EventHandler(emailsTextBox__CustomValidation);
            resources.ApplyResources(workflowTextBox, "workflowTextBox");
            workflowTextBox.BackColor = Color.FromArgb(255, 255, 255);
            workflowTextBox.EnableOnForm = true;
            workflowTextBox.ForeColor = SystemColors.WindowText;
            workflowTextBox.Name = "workflowTextBox";
            workflowTextBox.ReadOnly = true;
            workflowTextBox.Type = DataType.Text;
            workflowTextBox.UseErrorProvider = true;
            workflowTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            workflowTextBox.VisibleOnForm = true;
            workflowTextBox.CustomValidation += new EventHandler(workflowTextBox__CustomValidation);
            workflowTextBox.KeyPress += new KeyPressEventHandler(workflowTextBox__KeyPress);
            resources.ApplyResources(sendNotifyCheckBox, "sendNotifyCheckBox");
            sendNotifyCheckBox.Checked = true;
            sendNotifyCheckBox.CheckState = CheckState.Checked;
            sendNotifyCheckBox.EnableOnForm = false;
            sendNotifyCheckBox.Name = "sendNotifyCheckBox";
            sendNotifyCheckBox.UseVisualStyleBackColor = true;
            sendNotifyCheckBox.VisibleOnForm = false;
            sendNotifyCheckBox.CheckedChanged += new EventHandler(sendNotifyCheckBox__CheckedChanged);
            resources.ApplyResources(EmailsLabel, "EmailsLabel");
            EmailsLabel.EnableOnForm = false;
            EmailsLabel.Name = "EmailsLabel";
            EmailsLabel.VisibleOnForm = false;
            triggerTypeGroup.Controls.Add(triggerFolderRadioButton);
            triggerTypeGroup.Controls.Add(triggerFileRadioButton);
            triggerTypeGroup.Controls.Add(triggerRecurringRadioButton);
            triggerTypeGroup.Controls.Add(triggerOneTimeRadioButton);
            triggerTypeGroup.Controls.Add(triggerPropertiesGroup);
            triggerTypeGroup.Controls.Add(recurringGroupBox);
            triggerTypeGroup.EnableOnForm = false;
            resources.ApplyResources(triggerTypeGroup, "triggerTypeGroup");
            triggerTypeGroup.Name = "triggerTypeGroup";
            triggerTypeGroup.TabStop = false;
            triggerTypeGroup.VisibleOnForm = false;
            resources.ApplyResources(triggerFolderRadioButton, "triggerFolderRadioButton");
            triggerFolderRadioButton.EnableOnForm = true;
            triggerFolderRadioButton.Name = "triggerFolderRadioButton";
            triggerFolderRadioButton.Tag = "each";
            triggerFolderRadioButton.UseVisualStyleBackColor = true;
            triggerFolderRadioButton.VisibleOnForm = true;
            triggerFolderRadioButton.CheckedChanged += new EventHandler(triggerOneTimeRadioButton__CheckedChanged);
            resources.ApplyResources(triggerFileRadioButton, "triggerFileRadioButton");
            triggerFileRadioButton.EnableOnForm = true;
            triggerFileRadioButton.Name = "triggerFileRadioButton";
            triggerFileRadioButton.Tag = "all";
            triggerFileRadioButton.UseVisualStyleBackColor = true;
            triggerFileRadioButton.VisibleOnForm = true;
            triggerFileRadioButton.CheckedChanged += new EventHandler(triggerOneTimeRadioButton__CheckedChanged);
            resources.ApplyResources(triggerRecurringRadioButton, "triggerRecurringRadioButton");
            triggerRecurringRadioButton.EnableOnForm = true;
            triggerRecurringRadioButton.Name = "triggerRecurringRadioButton";
            triggerRecurringRadioButton.Tag = "recuring";
            triggerRecurringRadioButton.UseVisualStyleBackColor = true;
            triggerRecurringRadioButton.VisibleOnForm = true;
            triggerRecurringRadioButton.CheckedChanged += new EventHandler(triggerOneTimeRadioButton__CheckedChanged);
            resources.ApplyResources(triggerOneTimeRadioButton, "triggerOneTimeRadioButton");
            triggerOneTimeRadioButton.Checked = true;
            triggerOneTimeRadioButton.EnableOnForm = true;
            triggerOneTimeRadioButton.Name = "triggerOneTimeRadioButton";
            triggerOneTimeRadioButton.TabStop = true;
            triggerOneTimeRadioButton.Tag = "once";
            triggerOneTimeRadioButton.UseVisualStyleBackColor = true;
            triggerOneTimeRadioButton.VisibleOnForm = true;
            triggerOneTimeRadioButton.CheckedChanged += new EventHandler(triggerOneTimeRadioButton__CheckedChanged);
            triggerPropertiesGroup.Controls.Add(startTimePicker);
            triggerPropertiesGroup.EnableOnForm = false;
            triggerPropertiesGroup.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(triggerPropertiesGroup, "triggerPropertiesGroup");
            triggerPropertiesGroup.Name = "triggerPropertiesGroup";
            triggerPropertiesGroup.TabStop = false;
            triggerPropertiesGroup.VisibleOnForm = false;
            resources.ApplyResources(startTimePicker, "startTimePicker");
            startTimePicker.Format = DateTimePickerFormat.Custom;
            startTimePicker.Name = "startTimePicker";
            startTimePicker.ValueChanged += new EventHandler(startTimePicker_ValueChanged);
            recurringGroupBox.Controls.Add(recMonthlyRadioButton);
            recurringGroupBox.Controls.Add(recWeeklyRadioButton);
            recurringGroupBox.Controls.Add(recDailyRadioButton);
            recurringGroupBox.Controls.Add(daysIntervalGroupBox);
            resources.ApplyResources(recurringGroupBox, "recurringGroupBox");
            recurringGroupBox.Name = "recurringGroupBox";
            recurringGroupBox.TabStop = false;
            recurringGroupBox.Tag = "recuring";
            recMonthlyRadioButton.EnableOnForm = true;
            resources.ApplyResources(recMonthlyRadioButton, "recMonthlyRadioButton");
            recMonthlyRadioButton.Name = "recMonthlyRadioButton";
            recMonthlyRadioButton.Tag = "each month";
            recMonthlyRadioButton.UseVisualStyleBackColor = true;
            recMonthlyRadioButton.VisibleOnForm = true;
            recMonthlyRadioButton.CheckedChanged += new EventHandler(recDailyRadioButton__CheckedChanged);
            recWeeklyRadioButton.EnableOnForm = true;
            resources.ApplyResources(recWeeklyRadioButton, "recWeeklyRadioButton");
            recWeeklyRadioButton.Name = "recWeeklyRadioButton";
            recWeeklyRadioButton.Tag = "each week";
            recWeeklyRadioButton.UseVisualStyleBackColor = true;
            recWeeklyRadioButton.VisibleOnForm = true;
            recWeeklyRadioButton.CheckedChanged += new EventHandler(recDailyRadioButton__CheckedChanged);
            recDailyRadioButton.Checked = true;
            recDailyRadioButton.EnableOnForm = true;
            resources.ApplyResources(recDailyRadioButton, "recDailyRadioButton");
            recDailyRadioButton.Name = "recDailyRadioButton";
            recDailyRadioButton.TabStop = true;
            recDailyRadioButton.Tag = "each day";
            recDailyRadioButton.UseVisualStyleBackColor = true;
            recDailyRadioButton.VisibleOnForm = true;
            recDailyRadioButton.CheckedChanged += new EventHandler(recDailyRadioButton__CheckedChanged);
            daysIntervalGroupBox.Controls.Add(daysIntervalLabel);
            daysIntervalGroupBox.Controls.Add(daysIntervalTextBox);
            daysIntervalGroupBox.Controls.Add(daysLabel);
            daysIntervalGroupBox.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(daysIntervalGroupBox, "daysIntervalGroupBox");
            daysIntervalGroupBox.Name = "daysIntervalGroupBox";
            daysIntervalGroupBox.TabStop = false;
            daysIntervalGroupBox.Tag = "each day";
            resources.ApplyResources(daysIntervalLabel, "daysIntervalLabel");
            daysIntervalLabel.Name = "daysIntervalLabel";
            resources.ApplyResources(daysIntervalTextBox, "daysIntervalTextBox");
            daysIntervalTextBox.BackColor = Color.FromArgb(255, 128, 128);
            daysIntervalTextBox.EnableOnForm = true;
            daysIntervalTextBox.ForeColor = SystemColors.WindowText;
            daysIntervalTextBox.Name = "daysIntervalTextBox";
            daysIntervalTextBox.Type = DataType.Text;
            daysIntervalTextBox.UseErrorProvider = true;
            daysIntervalTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            daysIntervalTextBox.VisibleOnForm = true;
            resources.ApplyResources(daysLabel, "daysLabel");
            daysLabel.Name = "daysLabel";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(taskNameGroup);
            Controls.Add(btnCancel);
            Controls.Add(fileTriggerGroupBox);
            Controls.Add(btnCreate);
            Controls.Add(folderTriggerGroupBox);
            Controls.Add(weeklyPropertiesGroupBox);
            Controls.Add(monthlyPropertiesGroupBox);
            Controls.Add(taskPropertiesGroup);
            Controls.Add(triggerTypeGroup);
            Name = "SchedulerTaskEditorForm";
            fileTriggerGroupBox.ResumeLayout(false);
            fileTriggerGroupBox.PerformLayout();
            folderTriggerGroupBox.ResumeLayout(false);
            folderTriggerGroupBox.PerformLayout();
            folderChangeTypePanel.ResumeLayout(false);
            weeklyPropertiesGroupBox.ResumeLayout(false);
            weeklyPropertiesGroupBox.PerformLayout();
            weekDaysPanel.ResumeLayout(false);
            monthlyPropertiesGroupBox.ResumeLayout(false);
            taskNameGroup.ResumeLayout(false);
            taskNameGroup.PerformLayout();
            taskPropertiesGroup.ResumeLayout(false);
            taskPropertiesGroup.PerformLayout();
            triggerTypeGroup.ResumeLayout(false);
            triggerTypeGroup.PerformLayout();
            triggerPropertiesGroup.ResumeLayout(false);
            recurringGroupBox.ResumeLayout(false);
            daysIntervalGroupBox.ResumeLayout(false);
            daysIntervalGroupBox.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private bool IsSchedulerTask(Task x)
        {
            // Names are compared exactly and case-sensitively, unlike `ValidateControls`, which
            // ignores case.
            return (x.Name == this.SchedulerTask.Name);
        }
    }
}
