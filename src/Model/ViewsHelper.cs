using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;

namespace TeamMateVSTO.Model
{
    internal class ViewsHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessage(string text)
        {
            if (BaseForm.model_.IsModeSchedule)
            {
                return DialogResult.OK;
            }

            ProgressFactory.StopProgress();
            text = string.Format(text, "TeamMate Analytics");
            return MessageBox.Show(text, "TeamMate Analytics");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessage(string text, string caption)
        {
            if (BaseForm.model_.IsModeSchedule)
            {
                return DialogResult.OK;
            }

            ProgressFactory.StopProgress();
            text = string.Format(text, "TeamMate Analytics");
            return MessageBox.Show(text, caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icons)
        {
            if (BaseForm.model_.IsModeSchedule)
            {
                if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                {
                    return DialogResult.Yes;
                }

                return DialogResult.OK;
            }

            ProgressFactory.StopProgress();
            text = string.Format(text, "TeamMate Analytics");
            return MessageBox.Show(text, caption, buttons, icons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessage(string text, MessageBoxButtons buttons, MessageBoxIcon icons)
        {
            if (BaseForm.model_.IsModeSchedule)
            {
                if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                {
                    return DialogResult.Yes;
                }

                return DialogResult.OK;
            }

            ProgressFactory.StopProgress();
            text = string.Format(text, "TeamMate Analytics");
            return MessageBox.Show(text, "TeamMate Analytics", buttons, icons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessage(Form form, string text, MessageBoxButtons buttons, MessageBoxIcon icons)
        {
            if (BaseForm.model_.IsModeSchedule)
            {
                if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                {
                    return DialogResult.Yes;
                }

                return DialogResult.OK;
            }

            ProgressFactory.StopProgress();
            text = string.Format(text, "TeamMate Analytics");
            return MessageBox.Show(form, text, "TeamMate Analytics", buttons, icons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessage(Form form, string text)
        {
            if (BaseForm.model_.IsModeSchedule)
            {
                return DialogResult.OK;
            }

            ProgressFactory.StopProgress();
            text = string.Format(text, "TeamMate Analytics");
            return MessageBox.Show(form, text, "TeamMate Analytics");
        }
    }
}
