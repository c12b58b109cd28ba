namespace TeamMateVSTO.Model
{
    /// <summary>
    /// What CSV reading and writing share: the delimiter, the quote and the characters that force a
    /// field into quotes.
    /// </summary>
    public abstract class CsvFileCommon
    {
        /// <summary>
        /// The delimiter is kept at index 0 and the quote at index 1, so the list follows both.
        /// </summary>
        protected char[] SpecialChars = new char[] { ',', '"', '\r', '\n' };

        public char Delimiter
        {
            get { return SpecialChars[0]; }
            set { SpecialChars[0] = value; }
        }

        public char Quote
        {
            get { return SpecialChars[1]; }
            set { SpecialChars[1] = value; }
        }
    }

    /// <summary>
    /// One field column of an import template, saved with it.
    /// </summary>
    public class FieldsCol
    {
    }
}
