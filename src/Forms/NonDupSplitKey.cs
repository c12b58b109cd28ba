/*
 * Holds a value together with its row, column and type as a plain record.
 */
using System;

namespace TeamMateVSTO.Forms
{
  class NonDupSplitKey
  {
    public object Value { get; set; }

    public int Row { get; set; }

    public int Col { get; set; }

    public Type Type { get; set; }

    public NonDupSplitKey()
    {
    }
  }
}
