using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls.Panel
{
  /// <summary>
  /// A class to show the Test Library tab in the document panel
  /// </summary>
  public partial class TestLibraryPane : UserControl
  {
    // -------------------------------------------------------------------------
    //  Control Events
    // -------------------------------------------------------------------------
    private void exportButton__Click(object sender, EventArgs e)
    {
      // The false argument selects the plain export.
      Export(false);
    }

    /// <summary>
    /// Replace all stock export/import wildcards with their values as required
    /// </summary>
    private string ReplaceWildcardsForm(string str)
    {
      // Entries with an empty value are skipped, so their placeholders stay in the text as written
      // rather than being removed. Replacements run in dictionary order, so one value containing
      // another wildcard in braces may be replaced again.
      foreach (KeyValuePair<string, string> current in wildcardReplacements)
      {
        if (current.Value.Length > 0)
          str = str.Replace("{" + current.Key + "}", current.Value);
      }
      return str;
    }
  }
}
