/*
 * Holds the scheduler's tasks in a BindingList, which raises change events when tasks are added or
 * removed, so bound views can follow.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TeamMateVSTO.Forms.Scheduler;
using System.ComponentModel;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32.TaskScheduler;

namespace TeamMateVSTO.Forms.Scheduler
{
    [Serializable]
    public class Scheduler
    {
        /// <summary>
        /// Starts empty; a saved scheduler file replaces it.
        /// </summary>
        private System.ComponentModel.BindingList<SchedulerTask> tasks = new System.ComponentModel.BindingList<SchedulerTask>();

        public System.ComponentModel.BindingList<SchedulerTask> Tasks
        {
            get { return tasks; }
            // Assigning replaces the whole list object, so views bound to the previous list stay
            // attached to that old instance.
            set { tasks = value; }
        }
    }

}
