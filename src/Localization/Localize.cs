namespace TeamMateVSTO.Localization
{
    /// <summary>
    /// Puts a text into the user's language; the resource texts already come in it, so they are
    /// returned as they are.
    /// </summary>
    internal static class Localize
    {
        internal static string Translate(string text)
        {
            return text;
        }
    }
}
