/*
 * Chooses the WPF data template for toolbar items: DragTestInfo items get TextBlockTemplate, and
 * anything else falls back to the base selector.
 */
using System.Windows;
using System.Windows.Controls;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class ToolBarItemTemplateSelector : DataTemplateSelector
    {
        #region Overrides of DataTemplateSelector

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is DragTestInfo)
            {
                return TextBlockTemplate;
            }
            // The base DataTemplateSelector returns null, so WPF applies its default template
            // lookup.
            return base.SelectTemplate(item, container);
        }

        #endregion

        public DataTemplate ButtonTemplate { get; set; }

        public DataTemplate TextBlockTemplate { get; set; }
    }
}
