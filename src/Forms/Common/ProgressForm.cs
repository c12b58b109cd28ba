using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    public class ProgressForm : Form
    {
        // Progress description.
        private string description;
        /// <summary>
        /// Handler signature for OnUpdateUI; the factory attaches its Callback here so a cancel
        /// click reaches the caller's cancel token.
        /// </summary>
        public delegate void UIUpdate(object sender, EventArgs e);

        // The update callback.
        public event UIUpdate OnUpdateUI;

        // A boolean flag indication that the cancel button has been clicked.
        public bool CancelToken = false;

        /// <summary>
        /// Starts at DateTime.MinValue, so the first tick in schedule mode logs a timer reset at
        /// once, then at most once per 60 seconds.
        /// </summary>
        private System.DateTime clickedTime;

        // The component.
        private IContainer components;

        // The progress bar control.
        private ProgressBar progressBar;

        // The label to display the current step.
        private Label statusLabel;

        // The progress timer.
        private Timer progressTimer;
        private Button btnCancel;
        private TeamMateVSTO.Controls.SelectablePanel progressPanel;

        public string Description { get { return description; } set { description = value; } }

        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnTimerTick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // Description is set from another thread and only copied into the label here, on the
            // form's own thread, at most every 50 ms.
            if (statusLabel.Text != description)
            {
                statusLabel.Text = description;
                progressPanel.AccessibleDescription = description;

                // Keeps keyboard focus on the cancel button after each new step so it can be
                // cancelled without the mouse.
                if (!this.Focused)
                {
                    btnCancel.Focus();
                }
            }

            // Wraps the value back to Minimum at Maximum, since setting Value past Maximum throws.
            if (progressBar.Value == progressBar.Maximum)
            {
                progressBar.Value = progressBar.Minimum;
            }
            else
            {
                progressBar.Value = progressBar.Value + 1;
            }

            // In schedule mode a reset is logged after 60 seconds of running, e.g. a 150 second
            // job logs twice.
            if (BaseForm.model_.IsModeSchedule)
            {
                var clickDuration = DateTime.Now - clickedTime;
                if (clickDuration.TotalSeconds >= 60)
                {
                    // Reset timer
                    clickedTime = DateTime.Now;
                    // Tick already runs on the form's thread, so this Invoke runs LogTimerReset
                    // synchronously there.
                    this.Invoke(new Action(LogTimerReset));
                }
            }
        }
        
        /// <summary>
        /// Called through Invoke from the factory; setting DialogResult ends the ShowDialog loop on
        /// the progress thread.
        /// </summary>
        public void closeForm()
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        // OnClick event for the cancel button.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The label changes before the flag is set, so the user sees the click was taken while
            // the work finishes its step.
            btnCancel.Text = MessagesRes.ProgressForm_Cancelling;
            // Throws if no handler is attached; the factory always attaches Callback before
            // showing the form.
            OnUpdateUI(this, null);
            CancelToken = true;
        }

        private void runButton__Click(object sender, EventArgs e)
        {

        }
        
        // Overloaded dispose.
        protected override void Dispose(bool disposing)
        {
            // Hides first so the dialog leaves the screen before its components are released.
            if (this.Visible)
            {
                this.Hide();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            progressBar = new ProgressBar();
            statusLabel = new Label();
            progressTimer = new Timer(components);
            btnCancel = new Button();
            progressPanel = new TeamMateVSTO.Controls.SelectablePanel();
            this.progressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.UseWaitCursor = true;
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.UseWaitCursor = true;
            // 
            // progressTimer
            // 
            this.progressTimer.Enabled = true;
            this.progressTimer.Interval = 50;
            this.progressTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.UseWaitCursor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.statusLabel);
            this.progressPanel.Controls.Add(this.btnCancel);
            this.progressPanel.Controls.Add(this.progressBar);
            resources.ApplyResources(this.progressPanel, "progressPanel");
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.TabStop = true;
            this.progressPanel.UseWaitCursor = true;
            // 
            // ProgressForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.progressPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.progressPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Logs the step that is current when the 60 second interval runs out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void LogTimerReset()
        {
            SchedulerHelper.Log(description, MementoSchedulerRes.Log_TimerReset);
        }
    }

    /// <summary>
    /// Front end shared by nested users; countInstance counts live users, and the one shared
    /// ProgressFactoryBase is closed when it drops to zero or on an explicit Stop.
    /// </summary>
    public sealed class ProgressFactory : IDisposable
    {
        public delegate void dcloseForm();
        
        private static ProgressFactoryBase Progress;

        private static TeamMateVSTO.Model.AddInModel model_;

        public TeamMateVSTO.Model.IAbortForm caller;
        public bool active;
        public static int countInstance;

        private bool cancelStopProgress;
        private string lastDescription;
        private bool showBar;

        /// <summary>
        /// Shared by all users, since it is static.
        /// </summary>
        public static string AdditionalDescription = "";

        /// <summary>
        /// Counts one more user of the shared bar; showProgress false hides the bar until this
        /// user is disposed. throwed is taken as the callers pass it and changes nothing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressFactory(TeamMateVSTO.Model.AddInModel model, bool throwed = false, bool showProgress = true)
        {
            model_ = model;
            showBar = showProgress;
            countInstance++;
            if (!showBar)
            {
                Instance.showBar = false;
            }
        }

        /// <summary>
        /// Created lazily; after StopProgress sets it to null, the next access builds a fresh one.
        /// Before any user is counted (a rename asked with no progress) it takes the add-in's model.
        /// </summary>
        public static ProgressFactoryBase Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (Progress == null)
                {
                    Progress = new ProgressFactoryBase(model_ ?? BaseForm.model_);
                }

                return Progress;
            }
        }

        /// <summary>
        /// Description for progress bar
        /// </summary>
        public string description {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Default return from singleton instance
                return Instance.pDescription;
            }
        }

        /// <summary>
        /// Continue the progress bar with the last step description.
        /// </summary>
        /// <param name="_caller"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ContinueStep(TeamMateVSTO.Model.IAbortForm _caller)
        {
            // Makes the shared bar visible again even if this user hid it, then repeats the last
            // step.
            Instance.showBar = true;
            SetStep(lastDescription, _caller, true);
        }

        /// <summary>
        /// Cancel token
        /// </summary>
        public bool CancelToken {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Instance.CancelToken;
            }
        }

        /// <summary>
        /// Create a step in the progress bar and update the message.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="_caller"></param>
        /// <param name="sendToSchedule"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStep(string description, TeamMateVSTO.Model.IAbortForm _caller, bool sendToSchedule = true)
        {
            lastDescription = description;

            // In the case the progress is not shown yet, dont spend time on (expensive) windows form creation
            if (countInstance > 0 && showBar)
            {
                Instance.SetStep(description, _caller, sendToSchedule);
            }
        }

        /// <summary>
        /// Stop the progress bar and reset the progress 
        /// object to null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            // Marks this user so that its Dispose also stops the bar while other users are still
            // counted.
            cancelStopProgress = true;
            StopProgress();
        }

        /// <summary>
        /// Static method to stop the progress bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopProgress()
        {
            if (Progress != null)
            {
                Progress.Stop();
                Progress = null;
            }
        }

        /// <summary>
        /// dispose
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Disposing more than once decrements again and can push the count below zero, which
            // then never stops the bar.
            countInstance--;
            if (countInstance == 0 || cancelStopProgress)
            {
                Stop();
            }
            // Turns the shared bar back on when this user had it hidden.
            if (!showBar)
            {
                Instance.showBar = true;
            }
        }
    }
}
