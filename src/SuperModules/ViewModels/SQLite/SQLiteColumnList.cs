/*
 * Keeps an ordered list of SQLiteColumn objects in which no two columns share a name. Add, Insert
 * and the indexer check the name against every stored column before storing, while lookup,
 * removal, copying and enumeration pass straight to the inner List.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
  {
  public class SQLiteColumnList : IList<SQLiteColumn>
    {
    private List<SQLiteColumn> ltColumn = new List<SQLiteColumn>();

    /// <summary>
    /// Compares names with ==, which is ordinal and case-sensitive, so "Id" and "id" may coexist;
    /// two null names count as equal and the second throws.
    /// </summary>
    void CheckColumnName(string colName)
      {
      for (int i = 0; i < ltColumn.Count; i++)
        {
        if (ltColumn[i].ColumnName == colName)
          throw new Exception("Dublicate name " + colName + " in columns");
        }
      }

    #region IList<SQLiteColumn> Members

    public int IndexOf(SQLiteColumn item)
      {
      return ltColumn.IndexOf(item);
      }

    public void Insert(int index, SQLiteColumn item)
      {
      CheckColumnName(item.ColumnName);
      ltColumn.Insert(index, item);
      }

    public void RemoveAt(int index)
      {
      ltColumn.RemoveAt(index);
      }

    public SQLiteColumn this[int index]
      {
      get
        {
        return ltColumn[index];
        }
      set
        {
        // The check runs only when the name changes, so writing a column with the same name back
        // to its own slot is allowed, but renaming slot 0 to the name held in slot 1 throws.
        if (ltColumn[index].ColumnName != value.ColumnName)
        CheckColumnName(value.ColumnName);
        ltColumn[index] = value;
        }
      }

    #endregion

    #region ICollection<SQLiteColumn> Members

    public void Add(SQLiteColumn item)
      {
      CheckColumnName(item.ColumnName);
      ltColumn.Add(item);
      }

    public void Clear()
      {
      ltColumn.Clear();
      }

    public bool Contains(SQLiteColumn item)
      {
      // SQLiteColumn does not override Equals, so Contains, IndexOf and Remove match by reference,
      // not by name.
      return ltColumn.Contains(item);
      }

    public void CopyTo(SQLiteColumn[] array, int arrayIndex)
      {
      ltColumn.CopyTo(array, arrayIndex);
      }

    public int Count
      {
      get { return ltColumn.Count; }
      }

    public bool IsReadOnly
      {
      get { return false; }
      }

    public bool Remove(SQLiteColumn item)
      {
      return ltColumn.Remove(item);
      }

    #endregion

    #region IEnumerable<SQLiteColumn> Members

    public IEnumerator<SQLiteColumn> GetEnumerator()
      {
      return ltColumn.GetEnumerator();
      }

    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator()
      {
      return ltColumn.GetEnumerator();
      }

    #endregion
    }
  }
