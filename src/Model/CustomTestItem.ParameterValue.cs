namespace TeamMateVSTO.Model
{
    public partial class CustomTestItem
    {
        /// <summary>
        /// The value stored under a parameter number (a member of a step's parameter enum), or an
        /// empty string when none is stored.
        /// </summary>
        public string GetValue(int parameter)
        {
            return GetValue(Utils.ToString(parameter));
        }
    }
}
