using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace TeamMateVSTO.Model
{
	public partial class CellValues : IDisposable
	{
		private readonly Range _range;
		private readonly object[,] _values;
		private bool _isEmpty;
		private readonly bool _saveNumericStrings;
		private bool _isDirty;
		private bool _saveStrings;
		private IntPtr _unknown;

		public CellValues(Range range, bool forceSave = false) : this(range, false, forceSave) { }

		/// <summary>
		/// Construct the cell values array to be read/written to a range
		/// </summary>
		/// <param name="range">The range to map to</param>
		/// <param name="saveNumericStrings">Save string input as strings if they look like numbers</param>
		public CellValues(Range range, bool saveNumericStrings, bool forceSave) : this(range, saveNumericStrings, true, forceSave) { }

		/// <summary>
		/// Does the double represent an error in excel? (-2146826273)
		/// </summary>
		public static bool IsErrorValue(double value)
		{
			// Excel error cells come back through Value2 as negative integers near -2.1468e9, e.g.
			// -2146826273. This open range takes the whole error family without listing each code.
			return value < -2.1468262e9 && value > -2.1468263e9;
		}

		/// <summary>
		/// An empty range still reports a 1 x 1 size.
		/// </summary>
		public int Length => _isEmpty ? 1 : _values.GetLength(0);

		public int Width => _isEmpty ? 1 : _values.GetLength(1);

		public object this[int x, int y]
		{
			get => _values[x, y];
			set
			{
				_isDirty = true;
				if (value is string && value.ToString().Length > 0 && value.ToString()[0] == '=')
					_values[x, y] = string.Format("{0}", value);
				else
					_values[x, y] = value;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~CellValues()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && (_isDirty || _saveStrings))
			{
				// An empty range keeps only the single cell [1, 1], so that one value is written
				// instead of the array. Write-back runs only from Dispose(), never from the
				// finalizer.
				_range.Value2 = _isEmpty ? _values[1, 1] : _values;
			}
			if (_unknown != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_unknown);
				_unknown = IntPtr.Zero;
			}
		}

		public bool EqualValues(CellValues other)
		{
			if (Length != other.Length)
			{
				return false;
			}

			// Indexes are 1-based, as Excel arrays are, and only the first column is compared.
			for (int i = 1; i <= Length; i++)
			{
				if (!Equals(this[i, 1], other[i, 1]))
				{
					return false;
				}
			}

			return true;
		}
	}
}
