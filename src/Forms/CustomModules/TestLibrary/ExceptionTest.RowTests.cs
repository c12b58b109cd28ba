/*
 * Marks each row of a destination table as an exception or not, by testing one or two conditions
 * from the form against every row. PrepareRun reads each condition's action, bounds and compare
 * value, turns it into a per-row predicate with GetRowTest, and stores one result per test and
 * row. It then combines the results with AND or OR and writes the exception or no-exception label
 * into a new text column. CountResult grows for rows whose label is one of the report's output
 * names. Cancellation is checked between steps and every 1000 rows, and an early return still
 * disposes the data through the using block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class ExceptionTest : TestForm
    {
        /// <summary>
        /// Shared by PrepareRun and GetRowTest: allows a leading sign, a decimal point and group
        /// separators. Exponents and surrounding whitespace are not allowed, so under a culture
        /// using ',' for groups and '.' for decimals, "-1,234.5" parses to -1234.5.
        /// </summary>
        private const NumberStyles numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

        /// <summary>
        /// The code to run for prepared the test
        /// Exception extraction
        /// </summary>
        public override void PrepareRun()
        {
            // These label texts decide which output names count toward CountResult; the two value
            // variables read the same controls and are what gets written into the result column.
            string exceptionText = test.GetText(txtExceptionLabel, null);
            string noExceptionText = test.GetText(txtNoExceptionLabel, null);
            // True when at least one report output name equals the exception label, so exception
            // rows are counted; a duplicate name does not count twice.
            bool countExceptions = GetReportProperty(null).OutputNames.Count(outputName => outputName == exceptionText) > 0;
            bool countNoExceptions = GetReportProperty(null).OutputNames.Count(outputName => outputName == noExceptionText) > 0;
            string exceptionValue = test.GetText(txtExceptionLabel, null);
            string noExceptionValue = test.GetText(txtNoExceptionLabel, null);

            UpdateList();
            // The saved value is read before InitButton and reapplied after it, and only when
            // non-empty, so the DateSearcher read later for that condition reflects the stored
            // selection.
            foreach (OwnSpecificDatesButton button in specificDatesButtons)
            {
                string buttonValue = test.GetValue(button);
                button.InitButton(BaseForm.model_);
                if (!string.IsNullOrEmpty(buttonValue))
                {
                    button.SetValue(buttonValue);
                }
            }

            // One condition when the single-test box is checked, otherwise two; every
            // per-condition control array below is indexed by testNumber - 1, so it needs at least
            // testCount entries.
            int testCount = GetBoolValueControl(chkSingleTest) ? 1 : 2;

            using (AnyValuesCM data = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // Rows of this array are tests and columns are data rows shifted to 0-based;
                // entries a test never fills stay false.
                bool[,] results = new bool[testCount + 1, data.Lenght];
                // Set value for each tests and each rows
                for (int testNumber = 1; testNumber <= testCount; testNumber++)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }
                    int index = testNumber - 1;
                    // The action is the key whose value equals the 1-based test number; if none
                    // matches, action is null, no row test is built, and every row counts as false
                    // for that test.
                    string action = selectedActions.FirstOrDefault(keyValuePair => keyValuePair.Value == index + 1).Key;

                    string fromText = GetTextValueControl(fromValueControls[index], null, false, false, "");
                    // ParseValue turns a date into its OLE Automation date text, a time into a
                    // day-fraction text, and passes any other text through GetValueFromTextbox;
                    // the out type tells later steps which case applied.
                    string fromValue = ParseValue(fromText, action, out DateTime fromDate, out DataTypeCombo fromType);
                    string toText = GetTextValueControl(toValueControls[index], null, false, false, "");
                    string toValue = ParseValue(toText, action, out DateTime toDate, out DataTypeCombo toType);

                    string compareText = GetTextValueControl(compareValueControls[index], null, false, false, "");
                    DateTime compareDate;
                    DataTypeCombo compareType;
                    // A date becomes its OLE Automation number and a time goes through GetTime;
                    // anything else is parsed with numberStyles and the usCulture culture, so
                    // "1,234.5" gives 1234.5.
                    double compareNumber = TeamMateVSTO.Model.Utils.String2DateTimeOnlyOne(compareText, DateFormats.STD, out compareDate, out compareType)
                        ? (compareType == DataTypeCombo.Time ? GetTime(TeamMateVSTO.Model.Utils.TimeToOADate(compareDate.Hour, compareDate.Minute, compareDate.Second)) : compareDate.ToOADate())
                        : TeamMateVSTO.Model.Utils.ToDouble(GetValueFromTextbox(compareText, action), numberStyles, TeamMateVSTO.Model.Utils.usCulture);
                    string compareValue;
                    // The same date check is done again to build the text form of the compare
                    // value, which GetRowTest uses for the text actions such as contains and
                    // begins with.
                    if (!TeamMateVSTO.Model.Utils.String2DateTimeOnlyOne(compareText, DateFormats.STD, out compareDate, out compareType))
                    {
                        compareValue = GetValueFromTextbox(compareText, action);
                    }
                    else if (compareType != DataTypeCombo.Time)
                    {
                        compareValue = compareDate.ToOADate().ToString();
                    }
                    else
                    {
                        compareValue = GetTime(TeamMateVSTO.Model.Utils.TimeToOADate(compareDate.Hour, compareDate.Minute, compareDate.Second)).ToString();
                    }

                    // criteriaTexts holds, per test, the display text of the from value, the to
                    // value and the compare value, in that order; dates and times are formatted
                    // for reading, other values through InternationalToString.
                    if (fromType == DataTypeCombo.Date)
                    {
                        criteriaTexts[index, 0] = TeamMateVSTO.Model.Utils.DateTime2String(fromDate);
                    }
                    else if (fromType == DataTypeCombo.Time)
                    {
                        criteriaTexts[index, 0] = fromDate.ToString(TeamMateVSTO.Model.Utils.ShortTimeFormat);
                    }
                    else
                    {
                        criteriaTexts[index, 0] = TeamMateVSTO.Model.Utils.InternationalToString(fromValue);
                    }
                    if (toType == DataTypeCombo.Date)
                    {
                        criteriaTexts[index, 1] = TeamMateVSTO.Model.Utils.DateTime2String(toDate);
                    }
                    else if (toType == DataTypeCombo.Time)
                    {
                        criteriaTexts[index, 1] = toDate.ToString(TeamMateVSTO.Model.Utils.ShortTimeFormat);
                    }
                    else
                    {
                        criteriaTexts[index, 1] = TeamMateVSTO.Model.Utils.InternationalToString(toValue);
                    }
                    // For text-matching actions the compare value is kept as typed, since
                    // formatting it as a date or number would change the text being matched.
                    if (action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Contains || action == MessagesRes.ExceptionExtractionForm_Action_Begins || action == MessagesRes.ExceptionExtractionForm_Action_Ends || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like)
                    {
                        criteriaTexts[index, 2] = compareValue;
                    }
                    else if (compareType == DataTypeCombo.Date)
                    {
                        criteriaTexts[index, 2] = TeamMateVSTO.Model.Utils.DateTime2String(compareDate);
                    }
                    else if (compareType == DataTypeCombo.Time)
                    {
                        criteriaTexts[index, 2] = compareDate.ToString(TeamMateVSTO.Model.Utils.ShortTimeFormat);
                    }
                    else
                    {
                        criteriaTexts[index, 2] = TeamMateVSTO.Model.Utils.InternationalToString(compareNumber);
                    }

                    List<KeyValuePair<IDateData, List<double>>> specificDates = specificDatesButtons[index].DateSearcher;
                    // The field is found by matching the combo's text against the column names;
                    // the first match wins.
                    int column = data.GetIndexColumn(AnyFields.FirstOrDefault(customColumn => customColumn.ColumnName == test.GetText(cboFields[index], null)));
                    if (Cancel(false, true))
                    {
                        return;
                    }
                    if (Cancel(false, true))
                    {
                        return;
                    }

                    // The compare-field lookup is passed as a delegate, so the second field's
                    // column is only resolved when the condition compares against a field.
                    Func<int, bool> rowTest = GetRowTest(data, column, action, fromValue, fromType, toValue, toType, compareNumber, compareType, compareValue, specificDates, GetBoolValueControl(chkCompareToValue[index]), GetBoolValueControl(chkCompareToField[index]), () => data.GetIndexColumn(AnyFields.FirstOrDefault(customColumn => customColumn.ColumnName == test.GetText(cboCompareFields[index], null))));

                    // A null test leaves this test's row results false; with OR the other test
                    // alone then decides, and with AND no row is an exception.
                    if (rowTest != null)
                    {
                        for (int row = 1; row <= data.Lenght; row++)
                        {
                            // Cancellation is checked only on every thousandth row to keep the
                            // per-row loop cheap; row numbers are 1-based while results are stored
                            // 0-based.
                            if (row % 1000 == 0 && Cancel(false, true))
                            {
                                return;
                            }
                            results[testNumber - 1, row - 1] = rowTest(row);
                        }
                    }
                }

                if (Cancel(false, true))
                {
                    return;
                }
                // The result column is added only after every test has been evaluated, so a
                // cancelled run returns before this and adds no column.
                int resultColumn = data.AddColumn(columnCaptions_[0], DataTypeTest.Text);
                if (Cancel(false, true))
                {
                    return;
                }
                for (int row = 1; row <= data.Lenght; row++)
                {
                    if (row % 1000 == 0 && Cancel(false, true))
                    {
                        return;
                    }
                    bool isException;
                    // With two tests, the all-conditions box selects AND, otherwise OR; for
                    // example results true and false give an exception only under OR.
                    if (testCount == 1)
                    {
                        isException = results[0, row - 1];
                    }
                    else if (GetBoolValueControl(chkAllConditions))
                    {
                        isException = results[0, row - 1] && results[1, row - 1];
                    }
                    else
                    {
                        isException = results[0, row - 1] || results[1, row - 1];
                    }

                    // Each row gets exactly one of the two labels, and CountResult grows only if
                    // that label is among the output names.
                    if (isException)
                    {
                        data[row, resultColumn] = exceptionValue;
                        if (countExceptions)
                        {
                            CountResult++;
                        }
                    }
                    else
                    {
                        data[row, resultColumn] = noExceptionValue;
                        if (countNoExceptions)
                        {
                            CountResult++;
                        }
                    }
                }
                Cancel(false, true);
            }

            // Returns the value text for a bound and reports through the out parameters whether it
            // was read as a date, a time or neither, so the caller can format criteriaTexts to
            // match.
            string ParseValue(string text, string action, out DateTime date, out DataTypeCombo type)
            {
                if (!TeamMateVSTO.Model.Utils.String2DateTimeOnlyOne(text, DateFormats.STD, out date, out type))
                {
                    return GetValueFromTextbox(text, action);
                }
                if (type != DataTypeCombo.Time)
                {
                    return date.ToOADate().ToString();
                }
                return TeamMateVSTO.Model.Utils.DoubleToString(GetTime(TeamMateVSTO.Model.Utils.TimeToOADate(date.Hour, date.Minute, date.Second)));
            }
        }

        /// <summary>
        /// The test of one condition on a data row (1-based), or null for an action it has no
        /// test for. The exceptions report builds its conditions with it too.
        /// </summary>
        internal static Func<int, bool> GetRowTest(AnyValuesCM data, int column, string action, string fromValue, DataTypeCombo fromType, string toValue, DataTypeCombo toType, double compareNumber, DataTypeCombo compareType,
            string compareValue, List<KeyValuePair<IDateData, List<double>>> specificDates, bool compareToValue, bool compareToField, Func<int> getOtherColumn)
        {
            // Builds a row predicate by action. Between, not between, blank and not blank are
            // checked first and ignore the compare-mode flags; then comparing to a value takes
            // precedence over comparing to a field; with neither flag, equal and not equal test
            // membership in the specific dates. Any other combination returns null.
            Func<int, bool> rowTest = null;
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between)
            {
                // Both bounds are parsed once, outside the predicate, so each row only reads and
                // compares its cell.
                double lowerBound = TeamMateVSTO.Model.Utils.ToDouble(fromValue, numberStyles, TeamMateVSTO.Model.Utils.usCulture);
                double upperBound = TeamMateVSTO.Model.Utils.ToDouble(toValue, numberStyles, TeamMateVSTO.Model.Utils.usCulture);
                bool timeRange = toType == DataTypeCombo.Time && fromType == DataTypeCombo.Time;
                // When both bounds are times and the lower is larger, the range wraps past the end
                // of the day: with bounds 0.9 and 0.1, a value of 0.95 or 0.05 matches and 0.5
                // does not.
                if (timeRange && lowerBound > upperBound)
                {
                    rowTest = row =>
                    {
                        object cell = data[row, column];
                        // A cell that is not a number never falls within the range.
                        if (!IsNumber(cell))
                        {
                            return false;
                        }
                        double value = GetTime(ToNumber(cell));
                        return (value >= lowerBound && value <= 1d) || (value <= upperBound && value >= 0d);
                    };
                }
                else
                {
                    rowTest = row =>
                    {
                        object cell = data[row, column];
                        if (!IsNumber(cell))
                        {
                            return false;
                        }
                        double value = ToNumber(cell);
                        // Only a time range passes the cell through GetTime; a date or number
                        // range compares the raw cell value.
                        if (timeRange)
                        {
                            value = GetTime(value);
                        }
                        return value >= lowerBound && value <= upperBound;
                    };
                }
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                double lowerBound = TeamMateVSTO.Model.Utils.ToDouble(fromValue, numberStyles, TeamMateVSTO.Model.Utils.usCulture);
                double upperBound = TeamMateVSTO.Model.Utils.ToDouble(toValue, numberStyles, TeamMateVSTO.Model.Utils.usCulture);
                bool timeRange = toType == DataTypeCombo.Time && fromType == DataTypeCombo.Time;
                if (timeRange && lowerBound > upperBound)
                {
                    rowTest = row =>
                    {
                        object cell = data[row, column];
                        // Here a non-numeric cell is treated as outside the range, so blanks and
                        // text always satisfy not between.
                        if (!IsNumber(cell))
                        {
                            return true;
                        }
                        double value = GetTime(ToNumber(cell));
                        return !((value >= lowerBound && value <= 1d) || (value <= upperBound && value >= 0d));
                    };
                }
                else
                {
                    rowTest = row =>
                    {
                        object cell = data[row, column];
                        if (!IsNumber(cell))
                        {
                            return true;
                        }
                        double value = ToNumber(cell);
                        if (timeRange)
                        {
                            value = GetTime(value);
                        }
                        return !(value >= lowerBound && value <= upperBound);
                    };
                }
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_Blank)
            {
                // Blank and not blank look only at the tested cell, so they need no bounds or
                // compare value.
                rowTest = row => IsBlank(data[row, column]);
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_NotBlank)
            {
                rowTest = row => !IsBlank(data[row, column]);
            }
            else if (compareToValue)
            {
                // The compare number is converted once when the predicate is built; isTime decides
                // whether each cell goes through GetTime before comparison.
                double compareTo = TeamMateVSTO.Model.Utils.ToDouble(compareNumber, numberStyles, TeamMateVSTO.Model.Utils.usCulture);
                bool isTime = compareType == DataTypeCombo.Time;
                Func<object, double> cellNumber = cell => isTime ? GetTime(ToNumber(cell)) : ToNumber(cell);
                if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to)
                {
                    // Equality is exact on doubles, so a cell must produce exactly the same number
                    // as the compare value.
                    rowTest = row => IsNumber(data[row, column]) && cellNumber(data[row, column]) == compareTo;
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to)
                {
                    // A non-numeric cell always counts as not equal.
                    rowTest = row => !IsNumber(data[row, column]) || cellNumber(data[row, column]) != compareTo;
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than)
                {
                    rowTest = row =>
                    {
                        if (!IsNumber(data[row, column]))
                        {
                            return false;
                        }
                        double value = cellNumber(data[row, column]);
                        // For time comparisons the value must also stay within 0 to 1;
                        // greater-than cases cap at 1 and less-than cases floor at 0.
                        return isTime ? value > compareTo && value <= 1d : value > compareTo;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than)
                {
                    rowTest = row =>
                    {
                        if (!IsNumber(data[row, column]))
                        {
                            return false;
                        }
                        double value = cellNumber(data[row, column]);
                        return isTime ? value < compareTo && value >= 0d : value < compareTo;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to)
                {
                    rowTest = row =>
                    {
                        if (!IsNumber(data[row, column]))
                        {
                            return false;
                        }
                        double value = cellNumber(data[row, column]);
                        return isTime ? value >= compareTo && value <= 1d : value >= compareTo;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
                {
                    rowTest = row =>
                    {
                        if (!IsNumber(data[row, column]))
                        {
                            return false;
                        }
                        double value = cellNumber(data[row, column]);
                        return isTime ? value <= compareTo && value >= 0d : value <= compareTo;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Contains)
                {
                    // Is like and contains share one ordinal, case-sensitive substring test
                    // against the typed compare text.
                    rowTest = row => TeamMateVSTO.Model.Utils.ToString(data[row, column]).Contains(compareValue);
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Begins)
                {
                    // StartsWith and EndsWith with a string argument use the current culture and
                    // are case-sensitive.
                    rowTest = row => TeamMateVSTO.Model.Utils.ToString(data[row, column]).StartsWith(compareValue);
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Ends)
                {
                    rowTest = row => TeamMateVSTO.Model.Utils.ToString(data[row, column]).EndsWith(compareValue);
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like)
                {
                    rowTest = row => !TeamMateVSTO.Model.Utils.ToString(data[row, column]).Contains(compareValue);
                }
            }
            else if (compareToField)
            {
                // The other column is looked up once here, when the predicate is built, and reused
                // for every row.
                int otherColumn = getOtherColumn();
                bool isTime = compareType == DataTypeCombo.Time;
                // Both cells must be numbers for a numeric comparison; otherwise the ordering
                // actions give false and not equal gives true.
                Func<int, bool> bothNumbers = row => IsNumber(data[row, column]) & IsNumber(data[row, otherColumn]);
                Func<int, int, double> fieldNumber = (row, fieldColumn) =>
                {
                    // For times, only the fraction after truncating toward zero is kept: 45000.75
                    // gives 0.75, and -1.25 gives -0.25.
                    double value = ToNumber(data[row, fieldColumn]);
                    return isTime ? value - (int)value : value;
                };
                if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to)
                {
                    rowTest = row => bothNumbers(row) && fieldNumber(row, column) == fieldNumber(row, otherColumn);
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to)
                {
                    rowTest = row => !bothNumbers(row) || fieldNumber(row, column) != fieldNumber(row, otherColumn);
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than)
                {
                    rowTest = row =>
                    {
                        if (!bothNumbers(row))
                        {
                            return false;
                        }
                        double value = fieldNumber(row, column);
                        double otherValue = fieldNumber(row, otherColumn);
                        return isTime ? value > otherValue && value <= 1d : value > otherValue;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than)
                {
                    rowTest = row =>
                    {
                        if (!bothNumbers(row))
                        {
                            return false;
                        }
                        double value = fieldNumber(row, column);
                        double otherValue = fieldNumber(row, otherColumn);
                        return isTime ? value < otherValue && value >= 0d : value < otherValue;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to)
                {
                    rowTest = row =>
                    {
                        if (!bothNumbers(row))
                        {
                            return false;
                        }
                        double value = fieldNumber(row, column);
                        double otherValue = fieldNumber(row, otherColumn);
                        return isTime ? value >= otherValue && value <= 1d : value >= otherValue;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
                {
                    rowTest = row =>
                    {
                        if (!bothNumbers(row))
                        {
                            return false;
                        }
                        double value = fieldNumber(row, column);
                        double otherValue = fieldNumber(row, otherColumn);
                        return isTime ? value <= otherValue && value >= 0d : value <= otherValue;
                    };
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Contains)
                {
                    // Text comparisons against a field read the other cell per row, so each row is
                    // tested against its own value there.
                    rowTest = row => TeamMateVSTO.Model.Utils.ToString(data[row, column]).Contains(TeamMateVSTO.Model.Utils.ToString(data[row, otherColumn]));
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like)
                {
                    rowTest = row => !TeamMateVSTO.Model.Utils.ToString(data[row, column]).Contains(TeamMateVSTO.Model.Utils.ToString(data[row, otherColumn]));
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Begins)
                {
                    rowTest = row => TeamMateVSTO.Model.Utils.ToString(data[row, column]).StartsWith(TeamMateVSTO.Model.Utils.ToString(data[row, otherColumn]));
                }
                else if (action == MessagesRes.ExceptionExtractionForm_Action_Ends)
                {
                    rowTest = row => TeamMateVSTO.Model.Utils.ToString(data[row, column]).EndsWith(TeamMateVSTO.Model.Utils.ToString(data[row, otherColumn]));
                }
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to)
            {
                // With no compare mode, equal means the cell's number appears in one of the lists
                // returned by the specific-date buttons, using exact double matching.
                rowTest = row => IsNumber(data[row, column]) && IsSpecificDate(specificDates, ToNumber(data[row, column]));
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to)
            {
                rowTest = row => !IsNumber(data[row, column]) || !IsSpecificDate(specificDates, ToNumber(data[row, column]));
            }
            return rowTest;

            // IsNumber and ToNumber share numberStyles, so a cell that IsNumber accepts is read
            // the same way by ToNumber.
            bool IsNumber(object value) => TeamMateVSTO.Model.Utils.IsDouble(value, numberStyles, null, true);

            double ToNumber(object value) => TeamMateVSTO.Model.Utils.ToDouble(value, numberStyles, null);

            // Returns true at the first list containing the value and false when there are no
            // lists or none contains it; 45000 matches only a list holding exactly 45000.0, not
            // 45000.5.
            bool IsSpecificDate(List<KeyValuePair<IDateData, List<double>>> dates, double value)
            {
                foreach (KeyValuePair<IDateData, List<double>> date in dates)
                {
                    if (date.Value.Contains(value))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
