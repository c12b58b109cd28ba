namespace TeamMateVSTO.Model
{
    public partial class Settings2
    {
        public Settings2() { Clear(); OnInit(); }
        internal Settings2(ISettings2 other) { Fill(other); }
    }
}
