/*
 * Holds the summary of a linear regression with up to three independent variables: per-variable
 * coefficients, standard errors and p-values, plus the intercept, R squared, degrees, a maximum
 * p-value and the column names. Each value sits in a private field behind a public property whose
 * getter returns it and whose setter stores it unchanged. Nothing is computed, checked or linked
 * between properties, so callers may set and read them in any order.
 */
namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// A plain mutable class with an implicit parameterless constructor; a new instance starts with
    /// every double at 0 and every string null until set.
    /// </summary>
    public class LinearRegressionSummaryParam
    {
        #region param
        /// <summary>
        /// Fields ending in 1, 2 and 3 form three parallel slots, so coefficient, standard error,
        /// p-value and column name with the same number describe the same variable; slots that are
        /// never set stay 0 or null.
        /// </summary>
        double _pValue1;
        double _pValue2;
        double _pValue3;
        double _rSquared;
        double _coefficent1;
        double _coefficent2;
        double _coefficent3;
        double _yIntercept;
        double _stdErr1;
        double _stdErr2;
        double _stdErr3;
        double _degrees;
        /// <summary>
        /// Kept apart from the three p-value fields; no code here derives it, so it equals their
        /// largest value only if the caller stores it that way.
        /// </summary>
        double _pValueMax;
        /// <summary>
        /// Any of these names may stay null; the getters below pass null through unchanged.
        /// </summary>
        string _dependColumnName;
        string _inDependColumn1Name;
        string _inDependColumn2Name;
        string _inDependColumn3Name;
        #endregion

        #region method
        /// <summary>
        /// 第一个系数
        /// </summary>
        public double Coefficent1
        {
            get
            {
                return _coefficent1;
            }
            set
            {
                // Accepts any double, including negative values, NaN or infinity, with no range
                // check; the same holds for every numeric setter below.
                _coefficent1 = value;
            }
        }
        /// <summary>
        /// 第二个系数
        /// </summary>
        public double Coefficent2
        {
            get
            {
                return _coefficent2;
            }
            set
            {
                _coefficent2 = value;
            }
        }
        /// <summary>
        /// 第三个系数
        /// </summary>
        public double Coefficent3
        {
            get
            {
                return _coefficent3;
            }
            set
            {
                _coefficent3 = value;
            }
        }
        /// <summary>
        /// 依存関係1つ目の標準誤差
        /// </summary>
        public double StdErr1
        {
            get
            {
                return _stdErr1;
            }
            set
            {
                _stdErr1 = value;
            }
        }
        /// <summary>
        /// 依存関係2つ目の標準誤差
        /// </summary>
        public double StdErr2
        {
            get
            {
                return _stdErr2;
            }
            set
            {
                _stdErr2 = value;
            }
        }
        /// <summary>
        /// 依存関係3つ目の標準誤差
        /// </summary>
        public double StdErr3
        {
            get
            {
                return _stdErr3;
            }
            set
            {
                _stdErr3 = value;
            }
        }
        /// <summary>
        /// 依存関係1つ目のp値
        /// </summary>
        public double pValue1
        {
            get
            {
                return _pValue1;
            }
            set
            {
                _pValue1 = value;
            }
        }
        /// <summary>
        /// 依存関係2つ目のp値
        /// </summary>
        public double pValue2
        {
            get
            {
                return _pValue2;
            }
            set
            {
                _pValue2 = value;
            }
        }
        /// <summary>
        /// 依存関係3つ目のp値
        /// </summary>
        public double pValue3
        {
            get
            {
                return _pValue3;
            }
            set
            {
                _pValue3 = value;
            }
        }
        public double RSquared
        {
            get
            {
                return _rSquared;
            }
            set
            {
                // Stored as given; nothing keeps it within 0 to 1.
                _rSquared = value;
            }
        }
        public double Degrees
        {
            get
            {
                return _degrees;
            }
            set
            {
                // Held as a double rather than an integer, so a fractional value is kept as given.
                _degrees = value;
            }
        }
        public double yIntercept
        {
            get
            {
                return _yIntercept;
            }
            set
            {
                _yIntercept = value;
            }
        }
        /// <summary>
        /// 依存関係のp値の最大値
        /// </summary>
        public double pValueMax
        {
            get
            {
                return _pValueMax;
            }
            set
            {
                // The setter does not compare the value against pValue1, pValue2 or pValue3.
                _pValueMax = value;
            }
        }

        /// <summary>
        /// 従属変数の名前
        /// </summary>
        public string DependColumnName
        {
            get
            {
                return _dependColumnName;
            }
            set
            {
                // An empty or whitespace string is stored as is, just like null.
                _dependColumnName = value;
            }
        }
        /// <summary>
        /// 独立変数の名前
        /// </summary>
        public string InDependColumn1Name
        {
            get
            {
                return _inDependColumn1Name;
            }
            set
            {
                _inDependColumn1Name = value;
            }

        }
        /// <summary>
        /// 独立変数の名前
        /// </summary>
        public string InDependColumn2Name
        {
            get
            {
                return _inDependColumn2Name;
            }
            set
            {
                _inDependColumn2Name = value;
            }
        }
        /// <summary>
        /// 独立変数の名前
        /// </summary>
        public string InDependColumn3Name
        {
            get
            {
                return _inDependColumn3Name;
            }
            set
            {
                // Last of the three name slots; with only one or two independent variables it
                // keeps its default null, and its StdErr3, pValue3 and Coefficent3 partners keep
                // 0.
                _inDependColumn3Name = value;
            }
        }
        #endregion
    }
}
