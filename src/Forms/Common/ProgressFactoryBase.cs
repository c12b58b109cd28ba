using System;
using System.Runtime.CompilerServices;
using System.Threading;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public sealed partial class ProgressFactoryBase : IDisposable
    {
        /// <summary>
        /// Lets progress.closeForm be passed to Control.Invoke.
        /// </summary>
        public delegate void dcloseForm();
        
        // A boolean to indicate of the progress is object being disposed.
        private bool isDisposed;

        // A mutex to ensure that only one progress bar starts at a time.
        private Mutex mutex;

        // The thread in which to start the progress bar.
        private Thread progressThread;

        // The actual progress bar object.
        private ProgressForm progress;

        static TeamMateVSTO.Model.AddInModel model_;
        public TeamMateVSTO.Model.IAbortForm caller;
        public bool active;
        public string pDescription;
        /// <summary>
        /// When false, SetStep only logs and stores the caller, and no form is made.
        /// </summary>
        public bool showBar;
        private readonly object myLock = new object();

        /// <summary>
        /// Starts with no form shown (isDisposed), so the first shown step launches one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressFactoryBase(TeamMateVSTO.Model.AddInModel model)
        {
            model_ = model;
            isDisposed = true;
            showBar = true;
        }

        public string description {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return pDescription;
            }
        }

        /// <summary>
        /// Cancel token
        /// </summary>
        public bool CancelToken {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // False until the form exists, so a cancel request before the first shown step is
                // not seen.
                return progress != null && progress.CancelToken;
            }
        }

        /// <summary>
        /// Create a step in the progress bar and update the message.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="_caller"></param>
        /// <param name="sendToSchedule"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStep(string description, TeamMateVSTO.Model.IAbortForm _caller, bool sendToSchedule)
        {
            if (sendToSchedule)
            {
                // Every step is written to the scheduler log, even when the bar is hidden.
                SchedulerHelper.Log(MementoSchedulerRes.Log_StepSet + description, MessagesRes.RiskAssessmentDownload_Progress);
            }

            caller = _caller;

            if (!showBar)
            {
                return;
            }

            lock (myLock)
            {
                // Launch the thread only if no progress bar is running.
                if (isDisposed)
                {
                    // Created already owned, so LaunchProgress blocks in WaitOne until
                    // ReleaseMutex below, after Start.
                    mutex = new Mutex(true);

                    // Thread object
                    progress = null;
                    progressThread = new Thread(new ThreadStart(LaunchProgress));

                    // Start the thread.
                    progressThread.Start();

                    // Let the progress thread go on.
                    mutex.ReleaseMutex();

                    // Indicate that the Progress has not been disposed.
                    isDisposed = false;

                    // Wait for the progress bar to become available.
                    while (progress == null)
                    {
                        Thread.Sleep(10);
                    }
                }

                // Reuse the active progress bar after setting the description.
                this.pDescription = description;
                progress.Description = description;
                active = true;
            }
        }

        /// <summary>
        /// Stop the progress bar on the instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            // A null thread means no form was started, so there is nothing to close.
            if (progressThread == null)
            {
                return;
            }

            // Wait until the progress bar is shown.
            while (!progress.Visible || !progress.IsHandleCreated)
            {
                Thread.Sleep(10);
            }

            // Progress is not active anymore.
            active = false;

            // Use a delegate to call the progress form's close method 
            // from the appropriate thread.
            dcloseForm close = new dcloseForm(progress.closeForm);

            // Close the progress form and get it ready for future use.
            progress.Invoke(close);

            // Set the thread to null.
            progressThread = null;

            // Indicate that the Progress has been disposed.
            isDisposed = true;

            // Send focus to the caller so the lock doesn't 
            // stay on for the plugin.
            if (caller != null)
            {
                // Gives focus back to the caller window so the host application does not stay
                // blocked behind the dialog.
                caller.Focus();
            }
        }

        /// <summary>
        /// Dispose the progress bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Callback on click of cancel button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Callback(object sender, EventArgs e)
        {
            // Clearing isDisposed on cancel keeps SetStep from starting a second form while this
            // one is still up.
            isDisposed = false;

            if (caller != null)
            {
                caller.SetCancelToken(true);
            }
        }

        /// <summary>
        /// Launch the progress bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LaunchProgress()
        {
            // The culture is thread-local, so the new thread must set it before the form loads
            // localized resources.
            model_.SetCurrentUiCulture();

            // Initialize the progress bar form.
            progress = new ProgressForm();

            // Attach the callback.
            progress.OnUpdateUI += new ProgressForm.UIUpdate(Callback);

            // Wait until the launching thread releases the mutex.
            mutex.WaitOne();

            // Show the progress bar.
            progress.ShowDialog();
        }
    }
}
