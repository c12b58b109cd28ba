/*
 * Holds one column's values and serves them by row index, either by streaming forward or from
 * in-memory arrays. Values come from the ResetEnumarator, or from lines of FileName parsed by
 * Convert when ReadFromFile is set. Without random access, rows must be read in order, with the
 * last value kept for repeat reads. Random access, or any write, copies the whole sequence into
 * cache_MValues. Calculated text columns instead store an integer code per row in cache_HValues,
 * and the Values list maps each code back to its value. The IFileValues indexer wraps this for
 * object callers and maps null or default values to DBNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Linq;
using System.IO;

namespace TeamMateVSTO.Model
{
    public class SequentialArray<T> : IDisposable, IFileValues
    {

        //Sequental read for a big file
        private SortedList<T, int> Values;
        private TempFileCollection MTempFiles;
        /// <summary>
        /// Next code to give a new distinct calculated-field value; Add increments it.
        /// </summary>
        private int LineNumber;
        private int ValuesNumber;
        private string FileName;
        private FileStream File;
        private bool ReadFromFile;
        private bool RandomAccess;
        private readonly bool ReadOld;
        /// <summary>
        /// MValue is the last value a sequential read returned and NValue is its row; -1 means no
        /// row has been read yet.
        /// </summary>
        private T MValue;
        private int NValue;

        //Cache for calculated field
        private T[] cache_MValues;
        /// <summary>
        /// Per-row codes for calculated fields; each code is looked up among the values of Values.
        /// </summary>
        private int[] cache_HValues;

        private Hashtable FileNames;
        private CustomColumn MCol;

        /// <summary>
        /// Source used when ReadFromFile is false; a full pass always starts with Reset.
        /// </summary>
        private ResetEnumarator<T> MEnum;
        private IEnumerator<T> MEnumRandom;

        /// <summary>
        /// Serves the count values of the column field from the enumerator, in order or, with
        /// isRandomRead, from a cache built on the first read.
        /// </summary>
        public SequentialArray(ResetEnumarator<T> enumValues, int count, CustomColumn field, bool isRandomRead)
        {
            MEnum = enumValues;
            ValuesNumber = count;
            MCol = field;
            RandomAccess = isRandomRead;
            NValue = -1;
            Values = new SortedList<T, int>();
            // Only calculated text columns get the per-row code array, and it keeps the count
            // given here.
            if (IsCalcField)
                cache_HValues = new int[count];
        }

        public void SetReadingMethod(bool isRand)
        {
            RandomAccess = isRand;
        }


        // Declare the sequential enumerator:
        public IEnumerator<T> GetEnumerator()
        {
            // Because this is an iterator, clearing NValue and opening the file happen on the
            // first MoveNext, not at the call; the finally closes the reader at the end of the
            // loop or when the enumerator is disposed early.
            NValue = -1;
            var sr = new StreamReader(FileName);
            try
            {
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        yield return Convert(line);
                    }
                }
            }

            finally
            {
                // ###### Ensures that the file is closed ######   
                if (sr != null)
                    sr.Dispose();
            }
        }

        #region "Helper function"
        /// <summary>
        /// Empty or null lines become null. Nullable double, decimal and DateTime and string each
        /// go through the matching Utils parser, and any other T falls back to Utils.ToString cast
        /// to T. The double parse accepts a sign, a decimal point, thousands separators and an
        /// exponent.
        /// </summary>
        private T Convert(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return (T)(object)null;
            }
            if (typeof(T) == typeof(Nullable<double>))
            {
                return (T)(object)Utils.ToDouble(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent, null);
            }
            else if (typeof(T) == typeof(Nullable<decimal>))
            {
                return (T)(object)Utils.ToDecimal(value);
            }
            else if (typeof(T) == typeof(string))
            {
                return (T)(object)Utils.ToString(value);
            }
            else if (typeof(T) == typeof(Nullable<DateTime>))
            {
                return (T)(object)Utils.ToDateTime(value);
            }
            return (T)(object)Utils.ToString(value);
        }
        #endregion



        public T this[int key]
        {
            get => this.Read(key);
            set => this.Add(key, value);
        }

        object IFileValues.this[int key]
        {
            get
            {
                var value = this[key];
                // Null and default(T) both map to DBNull; for example, with T as int, a stored 0
                // reads back as DBNull.
                return value == null || value.Equals(default(T)) == true ? DBNull.Value : (object)value;
            }
            set
            {
                // Any failure in the cast or in Add is rethrown as NotImplementedException.
                try
                {
                    this[key] = (T)value;
                }
                catch (Exception)
                {
                    throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Closes the file stream, drops the caches and disposes the enumerator wrapper, which only
        /// clears its inner enumerator, so a later Reset can rebuild it.
        /// </summary>
        public void Dispose()
        {
            if (File != null)
            {
                File.Close();
            }

            if (File != null)
            {
                File.Dispose();
            }

            cache_MValues = null;
            cache_HValues = null;
            Values = null;

            if (MEnum != null)
            {
                MEnum.Dispose();
            }

            if (MTempFiles != null)
            {
                MTempFiles.Delete(); // Tell the tempfiles object to delete the temporary cached files.
            }

            MTempFiles = null;
            Utils.Release(ref cache_MValues);
        }

        /// <summary>
        /// Drops the in-memory caches of the values before the column is cleared.
        /// </summary>
        public void ReleaseMemory()
        {
            // Values and the enumerators stay in place, so the next random read or write rebuilds
            // cache_MValues from the source.
            cache_HValues = null;
            Utils.Release(ref cache_MValues);
        }

        #region "FACT VALUES"

        /// <summary>
        /// Takes the first character of a string T and truncates its character code to a byte; it
        /// only makes sense when T is string.
        /// </summary>
        private byte ToByte(T value) => (byte)(((string)(object)value)[0]);

        private bool IsCalcField
        {
            get
            {
                // The non-short-circuit & reads both properties; a field counts as calculated only
                // when it is calc and its Type2 is Text.
                return MCol.IsCalc & MCol.Type2 == DataTypeTest.Text;
            }
        }

        private T Read(int row)
        {
            // The row's code is found by a linear IndexOfValue scan, and a code with no entry
            // yields default. Example: Add(0,"a"), Add(1,"b") and Add(2,"a") give codes 0, 1 and
            // 0, so Read(2) finds code 0 and returns "a".
            if (!ReadFromFile && IsCalcField & Values.Count > 0) // calc field
            {
                int index = Values.IndexOfValue(cache_HValues[row]);
                if (index == -1)
                {
                    MValue = default;
                }
                else
                {
                   MValue =  Values.ElementAt(index).Key;
                }
                return MValue;
            }
            else if (RandomAccess)
            {
                // The first random read fills an array of ValuesNumber slots in one pass over the
                // source; rows the source lacks keep default.
                if (cache_MValues is null) // CREATE RANDOM CACHE
                {
                    cache_MValues = new T[ValuesNumber];
                    if (ReadFromFile == false)
                    {
                        this.MEnum.Reset();
                        int index1 = 0;
                        while (MEnum.MoveNext())
                        {
                            cache_MValues[index1++] = MEnum.Current;
                        }
                    }
                    else
                    {
                        MEnumRandom = this.GetEnumerator();    // Iterator
                        int index = 0;
                        while (MEnumRandom.MoveNext())
                        {
                            cache_MValues[index++] = MEnumRandom.Current;
                        }
                    }
                }
                return cache_MValues[row];
            }


            // Add builds this cache even when RandomAccess is false, so written values are served
            // here and not from the enumerator.
            if (cache_MValues != null) // after creation of the cache
            {
                MValue = cache_MValues[row];
                NValue = row;
                return MValue;
            }

            if ((row == NValue)) // in many case the same value is read
            {
                return MValue;
            }
            // Check if the reading follows the current row
            if ((row > 0) & !(row == NValue + 1))
            {
                // Example: after Read(3), Read(3) returns the kept value, Read(4) reads on,
                // Read(0) starts a new pass and Read(6) throws.
                throw new NotImplementedException("Sequential reading only!");
            }
            // Read the next value in the Enumerator
            if (ReadFromFile == false)
            {
                // Reads the next iteration 
                if (row == 0)
                    this.MEnum.Reset();
                // A source shorter than the requested row ends early and is reported by this
                // exception.
                if (!MEnum.MoveNext())
                    throw new NotImplementedException("Big file reading error");
                MValue = this.MEnum.Current;
            }
            else
            {
                // Reads the next iteration 
                if (row == 0)
                    this.MEnumRandom = this.GetEnumerator();    // Iterator
                if (!MEnumRandom.MoveNext())
                    throw new NotImplementedException("Big file reading error");
                MValue = MEnumRandom.Current;

            }
            // Recording the row makes the repeat-read shortcut and the next-row check work.
            NValue = row;
            return MValue;
        }

        public void Add(int row, T valueO)
        {
            // Rows up to and including ValuesNumber pass; for example, with ValuesNumber 5, Add(5,
            // x) on a column that isn't calculated grows the array to 6 below.
            if (ValuesNumber < row)
            {
                throw new NotImplementedException();
            }

            if (IsCalcField) // Calc field
            {
                // Each distinct value gets the next code once and duplicates reuse it; SortedList
                // rejects null keys.
                if (!Values.ContainsKey(valueO))
                    Values.Add( valueO, LineNumber++);
                cache_HValues[row] = Values[valueO];
                return;
            }
            // write using cache
            if (cache_MValues is null)
            {
                // Before the first write, the whole source is copied into the array so that
                // unwritten rows keep their values; after that, reads and writes use the array.
                int i = 0;
                cache_MValues = new T[ValuesNumber];
                if (ReadFromFile)
                {
                    if (MEnumRandom != null)
                    {
                        this.MEnumRandom.Dispose();
                        MEnumRandom = null;
                    }
                    MEnumRandom = this.GetEnumerator();
                    // Clearing the flag makes later reads skip the file iterator and use the
                    // array.
                    ReadFromFile = false;
                    while (MEnumRandom.MoveNext())
                    {
                        cache_MValues[i++] = MEnumRandom.Current;
                    }
                }
                else
                {
                    this.MEnum.Reset();
                    while (MEnum.MoveNext())
                        cache_MValues[i++] = MEnum.Current;
                }
            }
            if (row + 1 > ValuesNumber)
            {
                ValuesNumber = row + 1;
                cache_MValues = Utils.ResizeArray(cache_MValues, ValuesNumber);
            }
            cache_MValues[row] = valueO;
            return;
        }

        public int Count
        {
            get
            {
                // For calculated fields the count is the code array's length, fixed at
                // construction; otherwise it is ValuesNumber, which Add may grow.
                return !ReadFromFile && IsCalcField ? cache_HValues.Length : ValuesNumber;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return ReadOld;
            }
        }


        public void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            // Disposing the file iterator first runs its finally block, which closes the
            // StreamReader before the rest is released.
            MEnumRandom?.Dispose();
            this.Dispose();
        }
        #endregion
    }
}
