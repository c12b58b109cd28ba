namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// Flag tests on enum values (the task's days of the week and months).
    /// </summary>
    internal static class EnumUtil
    {
        public static bool IsFlagSet<T>(T value, T flag) where T : struct, System.IConvertible
        {
            long flagValue = System.Convert.ToInt64(flag);
            return (System.Convert.ToInt64(value) & flagValue) == flagValue;
        }
    }
}
