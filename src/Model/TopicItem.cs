/*
 * A caption and content pair that shows as its caption.
 */
namespace TeamMateVSTO.Model
{
    internal class TopicItem
    {
        private readonly string _caption;
        private readonly string _content;

        public string Caption => _caption;

        public string Content => _content;

        /// <summary>
        /// Returns the caption, so any display that shows an item through ToString shows its
        /// caption.
        /// </summary>
        public override string ToString()
        {
            return _caption;
        }
    }
}
