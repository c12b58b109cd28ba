/*
 * Describes one column of a SQLite table, with its name, key and null flags, data type and default
 * value; the two-argument constructor derives key and type from the auto-increment flag.
 */
namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
  {
  public class SQLiteColumn
    {
    public string ColumnName;

    public bool PrimaryKey;

    public ColType ColDataType;

    public bool AutoIncrement;

    public bool NotNull;

    public string DefaultValue;

    public SQLiteColumn()
      {
      }

    /// <summary>
    /// An auto-increment column is the table's integer primary key.
    /// </summary>
    public SQLiteColumn(string columnName, bool autoIncrement)
      {
      ColumnName = columnName;
      AutoIncrement = autoIncrement;
      PrimaryKey = autoIncrement;
      // Any other column is Text, so ("Name", false) gives a non-key Text column.
      ColDataType = autoIncrement ? ColType.Integer : ColType.Text;
      }
    }
  }
