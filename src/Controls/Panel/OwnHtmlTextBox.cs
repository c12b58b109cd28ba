using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// Read-only text box for the test library's descriptions, which are stored as simple HTML: it
    /// shows their text, with line breaks for breaks, paragraphs and list items.
    /// </summary>
    public class OwnHtmlTextBox : RichTextBox
    {
        private string textHtml;
        private bool enableCursor = true;

        public string TextHtml
        {
            get { return textHtml; }
            set
            {
                textHtml = value;
                Text = ToPlainText(value);
            }
        }

        /// <summary>
        /// Whether the text cursor shows over the box.
        /// </summary>
        public bool EnableCursor
        {
            get { return enableCursor; }
            set
            {
                enableCursor = value;
                Cursor = value ? Cursors.IBeam : Cursors.Default;
            }
        }

        public void AddHTML(string html)
        {
            TextHtml = html;
        }

        private static string ToPlainText(string html)
        {
            if (string.IsNullOrEmpty(html))
                return string.Empty;
            string text = Regex.Replace(html, @"\r?\n", " ");
            text = Regex.Replace(text, @"<\s*(br|/p|/div|/li|/h\d)\s*/?>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<\s*li[^>]*>", "\u2022 ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            return HttpUtility.HtmlDecode(text).Trim();
        }
    }
}
