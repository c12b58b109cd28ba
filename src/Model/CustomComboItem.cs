namespace TeamMateVSTO.Model
{
    /// <summary>
    /// An enum member as an item of a combo box: its name, its value and the text shown for it.
    /// </summary>
    public class CustomComboItem
    {
        public string Name { get; set; }
        public int Value { get; set; }
        public string ExtName { get; set; }

        public override string ToString()
        {
            return ExtName;
        }
    }
}
