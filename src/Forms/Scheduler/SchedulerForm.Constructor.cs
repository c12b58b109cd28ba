/*
 * Builds the form's controls, then keeps the library's shared Task Scheduler connection in
 * _taskService.
 */
using Microsoft.Win32.TaskScheduler;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// The form's constructor.
    /// </summary>
    public partial class SchedulerForm
    {
        public SchedulerForm()
        {
            InitializeComponent();
            _taskService = TaskService.Instance;
        }
    }
}
