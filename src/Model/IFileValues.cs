namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The values of one column, whatever their type, read and written by row index; missing
    /// values read as DBNull.
    /// </summary>
    public interface IFileValues : System.IDisposable
    {
        object this[int key] { get; set; }
        int Count { get; }
        void SetReadingMethod(bool isRand);
        void Clear();
        void ReleaseMemory();
    }
}
