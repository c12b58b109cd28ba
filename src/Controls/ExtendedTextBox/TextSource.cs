/*
 * Keeps an ExtTextBox's text as a list of Line objects. SetText splits a string into lines and
 * replaces them all, GetText joins them back, and MaxLineLength scans them for the longest.
 */
using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// The lines an ExtTextBox shows. A new source holds one empty line.
    /// </summary>
    public class TextSource
    {
        internal readonly List<Line> Lines = new List<Line>();

        public TextSource(ExtTextBox owner)
        {
            Owner = owner;
            Lines.Add(new Line(string.Empty));
        }

        internal ExtTextBox Owner { get; private set; }

        /// <summary>
        /// Replaces the lines; "\r\n", "\n" and "\r" each end a line.
        /// </summary>
        internal void SetText(string text)
        {
            Lines.Clear();
            // Split yields at least one part, so null or empty text still leaves one empty line.
            foreach (string part in SplitLines(text))
                Lines.Add(new Line(part));
        }

        internal string GetText()
        {
            string[] parts = new string[Lines.Count];
            for (int i = 0; i < Lines.Count; i++)
                parts[i] = Lines[i].Text;
            // Every line break comes back as Environment.NewLine, whatever the input used.
            return string.Join(Environment.NewLine, parts);
        }

        internal int MaxLineLength
        {
            get
            {
                int max = 0;
                foreach (Line line in Lines)
                    max = Math.Max(max, line.Count);
                return max;
            }
        }

        internal static string[] SplitLines(string text)
        {
            // "\r\n" is turned into "\n" first so that it ends one line, not two: "a\r\nb" gives
            // "a" and "b".
            return (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        }
    }
}
