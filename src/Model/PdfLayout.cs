/*
 * Lists two PDF layouts, line printer (0) and table (1), each with a description key.
 */
using System.Resources;

namespace TeamMateVSTO.Model
{
    public enum PdfLayout
    {
        [LocalizableDescription("PdfLayout_LinePrinter")]
        LinePrinter = 0,
        [LocalizableDescription("PdfLayout_Table")]
        Table
    }


}
