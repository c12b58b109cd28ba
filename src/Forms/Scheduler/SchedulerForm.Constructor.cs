using Microsoft.Win32.TaskScheduler;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// The form's start: the constructor the first commit lacks.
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
