/*
 * Holds the statistics for one named column: cell counts by kind, basic and advanced figures for
 * all values and for the positive and negative subsets, and per-day, per-month and per-year date
 * tallies. Values are set through the prefixed properties such as FieldInfo_, BasicMaths_ and
 * AdvancedMaths_. Unprefixed read-only aliases then expose the same values under the statistics
 * tree's node names. The aliases compute nothing and keep no copies, so they always reflect
 * whatever the prefixed properties hold at the moment they are read.
 */
#region Imports

using System;
using System.Collections.Generic;

#endregion
namespace TeamMateVSTO.Model
{
  /// <summary>
  /// A plain data holder with no validation, so any value or list assigned through a setter is
  /// stored as given.
  /// </summary>
  public   class Statics
    {
        public  string Name { get;  set; }
        public  Int32 FieldInfo_NofCells { get; set; }
        /// <summary>
        /// The five per-kind count lists start empty.
        /// </summary>
        public  List<Int32> FieldInfo_NofNumericCells { get; set; } = new List<int>();
        public  List<Int32> FieldInfo_NofDateCells { get; set; } = new List<int>();
        public  List<Int32> FieldInfo_NofTextCells { get; set; } = new List<int>();
        public  List<Int32> FieldInfo_NofEmptyCells { get; set; } = new List<int>();
        public  List<Int32> FieldInfo_NofTimeCells { get; set; } = new List<int>();
        /// <summary>
        /// These counts are boxed int zeros typed as object, so a reader must unbox them as int;
        /// unboxing straight to double throws InvalidCastException.
        /// </summary>
        public  object BasicMaths_NofPositiveCells { get; set; } = 0;
        public  object BasicMaths_NofNegativeCells { get; set; } = 0;
        public  object BasicMaths_NofZeroCells { get; set; } = 0;
        /// <summary>
        /// These figures stay null until something assigns them, so null here means no value was
        /// set.
        /// </summary>
        public  object BasicMaths_Sum { get; set; } = null;
        public  object BasicMaths_Mean { get; set; } = null;
        public  object BasicMaths_Maximum { get; set; } = null;
        public  object BasicMaths_Minimum { get; set; } = null;
        /// <summary>
        /// Unlike the object-typed figures around it, Range is a double starting at 0, so an unset
        /// range reads as 0 rather than null.
        /// </summary>
        public  double BasicMaths_Range { get; set; } = 0;
        public  object AdvancedMaths_Median { get; set; } = null;
        public  object AdvancedMaths_Mode { get; set; } = null;
        public  object AdvancedMaths_StandardDeviation { get; set; } = null;
        public  object AdvancedMaths_SampleVariance { get; set; } = null;
        public  object AdvancedMaths_Kurtosis { get; set; } = null;
        public  object AdvancedMaths_Skewness { get; set; } = null;
        /// <summary>
        /// SortedDictionary enumerates its keys in ascending order, so day, month and year tallies
        /// come out ordered by key whatever order they were added in.
        /// </summary>
        public  SortedDictionary<Int32, List<Int32>> DateAnalysis_Dayofweek { get; set; } = new SortedDictionary<int, List<int>>();
        public  SortedDictionary<Int32, List<Int32>> DateAnalysis_Month { get; set; } = new SortedDictionary<int, List<int>>();
        public  SortedDictionary<Int32, List<Int32>> DateAnalysis_Year { get; set; } = new SortedDictionary<int, List<int>>();
        /// <summary>
        /// The positive and negative groups mix double fields that default to 0 with object fields
        /// that default to null, so an unset value looks different depending on the field.
        /// </summary>
        public  double Positive_Sum { get; set; } = 0;
        public  object Positive_Mean { get;  set; } = null;
        public  double Positive_Maximum { get; set; } = 0;
        public  double Positive_Minimum { get; set; } = 0;
        public  double Positive_Range { get; set; } = 0;
        public  object Positive_Median { get; set; } = null;
        public  object Positive_Mode { get; set; } = null;
        public  object Positive_StandardDeviation { get; set; } = null;
        public  object Positive_SampleVariance { get; set; } = null;
        public  object Positive_Kurtosis { get; set; } = null;
        public  object Positive_Skewness { get; set; } = null;
        public double Negative_Sum { get; set; } = 0;
        public  double Negative_Mean { get; set; } = 0;
        public  double Negative_Maximum { get; set; } = 0;
        public  double Negative_Minimum { get; set; } = 0;
        public  object Negative_Range { get; set; } = null;
        public  object Negative_Median { get; set; } = null;
        public  object Negative_Mode { get; set; } = null;
        public  object Negative_StandardDeviation { get; set; } = null;
        public  object Negative_SampleVariance { get; set; } = null;
        public  object Negative_Kurtosis { get; set; } = null;
        public  object Negative_Skewness { get; set; } = null;
        /// <summary>
        /// The figures under the names of the statistics tree's nodes, which the column statistics
        /// sheet and its links read by name.
        /// </summary>
        public  int Total_Cell_Count => FieldInfo_NofCells;
        /// <summary>
        /// Each alias returns the very list instance stored behind it, so changes made through
        /// either name show through both, and replacing the list through the setter changes what
        /// the alias returns.
        /// </summary>
        public  List<Int32> Total_Numeric_Count => FieldInfo_NofNumericCells;
        public  List<Int32> Total_Date_Count => FieldInfo_NofDateCells;
        public  List<Int32> Total_Text_Count => FieldInfo_NofTextCells;
        public  List<Int32> Total_Empty_Count => FieldInfo_NofEmptyCells;
        public  object Positive_Count => BasicMaths_NofPositiveCells;
        public  object Negative_Count => BasicMaths_NofNegativeCells;
        public  object Zero_Count => BasicMaths_NofZeroCells;
        public  object Sum => BasicMaths_Sum;
        public  object Mean => BasicMaths_Mean;
        public  object Maximum => BasicMaths_Maximum;
        public  object Minimum => BasicMaths_Minimum;
        public  double Range => BasicMaths_Range;
        public  object Median => AdvancedMaths_Median;
        public  object Mode => AdvancedMaths_Mode;
        public  object Standard_Deviation => AdvancedMaths_StandardDeviation;
        public  object Sample_Variance => AdvancedMaths_SampleVariance;
        public  object Kurtosis => AdvancedMaths_Kurtosis;
        public  object Skewness => AdvancedMaths_Skewness;
        public  SortedDictionary<Int32, List<Int32>> Day => DateAnalysis_Dayofweek;
        public  SortedDictionary<Int32, List<Int32>> Month => DateAnalysis_Month;
        public  SortedDictionary<Int32, List<Int32>> Year => DateAnalysis_Year;

    }
}
