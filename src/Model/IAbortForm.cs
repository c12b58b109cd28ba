namespace TeamMateVSTO.Model
{
    /// <summary>
    /// A form whose long run the progress window can bring to front and cancel.
    /// </summary>
    public interface IAbortForm
    {
        bool Focus();
        void SetCancelToken(bool value);
    }
}
