/*
 * Holds the static names and keys used by the SQLite layer and builds the strings that reach a
 * module's database file. GetFullFileName settles a CModule's database path by picking a default
 * folder, avoiding clashes with existing files and creating the folder, then stores the path on
 * its dbProperty. GetConnectionString reads that stored path to form an Entity Framework
 * connection string for the System.Data.SQLite provider.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
  {

  public class config
    {
    public static string ConnectionName;
    public static string PTPROP;
    public static string RPROP;
    public static string Encoding;
    public static string DESIGN;
    public static string SheetsIW;
    public static string TestName;
    public static string DELIMSET;
    public static string CountRows;
    // Keys of the test properties that mark a test's output as a pivot table, as sorted by its warning
    // condition, and as a hidden sheet.
    public static string IsPivotTable = "IsPivotTable";
    public static string IsSortCondition = "IsSortCondition";
    public static string IsHiddenSheet = "IsHiddenSheet";

    public config()
      {
       
      }

    /// <summary>
    /// Runs once before the class is first used, so these public static fields hold these values
    /// unless other code reassigns them.
    /// </summary>
    static config()
      {
      ConnectionName = "A_TO_SQLITE";
      PTPROP = "PTPROP";
      RPROP = "cbcreport";
      Encoding = "utf-8";
      DESIGN = "designreport";
      SheetsIW = "SheetsIW";
      TestName = "Test name";
      DELIMSET = "delimset";
      CountRows = "CountRows";
      }

    /// <summary>
    /// Form path to database
    /// </summary>
    /// <param name="DatabaseFile">Database Filename</param>
    /// <returns></returns>
    public static string DataSource(string DatabaseFile)
      {
      return string.Format("Data Source={0}", DatabaseFile);
      }

    public static string GetFullFileName(CModule module_)
      {
      string ext = "db";
      string tmpName = module_.dbProperty.ShortDBFileName;
      // An empty folder name falls back to the default database folder from settings, and that
      // folder is written back onto the module.
      if (string.IsNullOrEmpty(module_.dbProperty.FolderName))
        module_.dbProperty.FolderName = Forms.BaseForm.model_.Settings.DefaultDatabaseFolder;
      List<String> dir;
      // Clashes are sought only when replacing is off and the folder already exists; with
      // NeedReplace set, the existing file's name is kept.
      if (!module_.dbProperty.NeedReplace && Directory.Exists(module_.dbProperty.FolderName))
        {
        dir = Directory.GetFiles(module_.dbProperty.FolderName).ToList();
        int suffixNumber = 1;
        string shortName = Path.GetFileName(module_.dbProperty.ShortDBFileName);
        // The counter starts at 1 and rises until no file in the folder has the candidate name,
        // the name FullPathDb is given below.
        while (dir.Count(x => Path.GetFileName(x).Equals(tmpName, StringComparison.OrdinalIgnoreCase)) > 0)
          {
          // Each try strips every "db" from the name and appends the counter, so "report.db"
          // becomes "report._1", then "report._2" if that also exists.
          tmpName = string.Format("{0}_{1}", shortName.Replace(ext, ""), suffixNumber);
          suffixNumber++;
          }
        }

      if (!Directory.Exists(module_.dbProperty.FolderName))
        Directory.CreateDirectory(module_.dbProperty.FolderName);

      // Folder and name are joined with a backslash, and the returned value is FullPathDb read
      // back from dbProperty.
      module_.dbProperty.SetFullPathDB(string.Format(@"{0}\{1}", module_.dbProperty.FolderName, tmpName));

      return module_.dbProperty.FullPathDb;
      }

    public static string GetConnectionString(CModule module_, bool isPivotQuery = false, bool autoName = true)
      {
      // Reads FullPathDb as stored, so it must already be set, for example by GetFullFileName; the
      // flag picks the pivot model's metadata instead of DGModel's.
      if (isPivotQuery)
        return @"metadata=res://*/SuperModules.CPivotModel.csdl|res://*/SuperModules.CPivotModel.ssdl|res://*/SuperModules.CPivotModel.msl"
        + @";provider=System.Data.SQLite.EF6;provider connection string="
        + @"'Data Source=" + module_.dbProperty.FullPathDb + @";Compress=True'";

      return @"metadata=res://*/ViewModels.SQLite.DGModel.csdl|res://*/ViewModels.SQLite.DGModel.ssdl|res://*/ViewModels.SQLite.DGModel.msl"
         + @";provider=System.Data.SQLite.EF6;provider connection string="
         + @"'Data Source=" + module_.dbProperty.FullPathDb + @";Compress=True'";
      }

    public static string GetConnectionStringTest(string fileName, bool isPivotQuery)
      {
      // Builds the same strings from the given file name, leaving any module's path untouched.
      if (isPivotQuery)
        return @"metadata=res://*/SuperModules.CPivotModel.csdl|res://*/SuperModules.CPivotModel.ssdl|res://*/SuperModules.CPivotModel.msl"
        + @";provider=System.Data.SQLite.EF6;provider connection string="
        + @"'Data Source=" + fileName + @";Compress=True'";

      return @"metadata=res://*/ViewModels.SQLite.DGModel.csdl|res://*/ViewModels.SQLite.DGModel.ssdl|res://*/ViewModels.SQLite.DGModel.msl"
         + @";provider=System.Data.SQLite.EF6;provider connection string="
         + @"'Data Source=" + fileName + @";Compress=True'";
      }
    }
  }
