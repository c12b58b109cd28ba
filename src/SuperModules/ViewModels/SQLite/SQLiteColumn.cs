namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
  {
  /// <summary>
  /// A column definition; names must be unique within SQLiteColumnList.
  /// </summary>
  public class SQLiteColumn
    {
    public string ColumnName;

    public bool PrimaryKey;

    public ColType ColDataType;

    public bool AutoIncrement;

    public bool NotNull;

    public string DefaultValue;
    }
  }
