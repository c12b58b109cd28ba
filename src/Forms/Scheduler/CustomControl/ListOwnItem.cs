namespace TeamMateVSTO.Forms.Scheduler.CustomControl
{
    /// <summary>
    /// An entry of an OwnCheckComboList: the text shown and the value it stands for (a day number
    /// or a flag of a scheduler enum).
    /// </summary>
    public class ListOwnItem
    {
        public ListOwnItem(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
