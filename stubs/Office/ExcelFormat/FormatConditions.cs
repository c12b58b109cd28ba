// Stand-in for Excel's FormatConditions, FormatCondition, ColorScale and ColorScaleCriteria objects
// (Microsoft.Office.Interop.Excel): the conditional formats of a range, kept as they are set; nothing is drawn.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class FormatConditions : IEnumerable
    {
        private readonly List<object> items_ = new List<object>();

        public int Count
        {
            get { return items_.Count; }
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object Index]
        {
            get { return Item(Index); }
        }

        public dynamic Item(object Index)
        {
            return items_[System.Convert.ToInt32(Index) - 1];
        }

        // Four parameters exactly: callers also reach Add through reflection with four arguments.
        public dynamic Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            var condition = new FormatCondition(this)
            {
                Type = Type,
                Operator = Operator,
                Formula1 = Formula1,
                Formula2 = Formula2
            };
            items_.Add(condition);
            return condition;
        }

        /// <summary>
        /// Any count of criteria is made here, while Excel takes only 2 or 3 as ColorScaleType.
        /// </summary>
        public ColorScale AddColorScale(int ColorScaleType)
        {
            var scale = new ColorScale(this, ColorScaleType);
            items_.Add(scale);
            return scale;
        }

        public void Delete()
        {
            items_.Clear();
        }

        internal void Remove(object condition)
        {
            items_.Remove(condition);
        }

        internal void MoveFirst(object condition)
        {
            items_.Remove(condition);
            items_.Insert(0, condition);
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class FormatCondition
    {
        private readonly FormatConditions parent_;

        public FormatCondition(FormatConditions parent)
        {
            parent_ = parent;
        }

        public XlFormatConditionType Type { get; set; }

        public dynamic Operator { get; set; }

        public dynamic Formula1 { get; set; }

        public dynamic Formula2 { get; set; }

        public Font Font { get; } = new Font();

        public Interior Interior { get; } = new Interior();

        public Borders Borders { get; } = new Borders();

        public bool StopIfTrue { get; set; }

        public void SetFirstPriority()
        {
            parent_.MoveFirst(this);
        }

        public void Delete()
        {
            parent_.Remove(this);
        }
    }

    public class ColorScale
    {
        private readonly FormatConditions parent_;

        public ColorScale(FormatConditions parent, int count)
        {
            parent_ = parent;
            ColorScaleCriteria = new ColorScaleCriteria(count);
        }

        public ColorScaleCriteria ColorScaleCriteria { get; private set; }

        public void SetFirstPriority()
        {
            parent_.MoveFirst(this);
        }

        public void Delete()
        {
            parent_.Remove(this);
        }
    }

    public class ColorScaleCriteria : IEnumerable
    {
        private readonly List<ColorScaleCriterion> items_ = new List<ColorScaleCriterion>();

        public ColorScaleCriteria(int count)
        {
            for (var i = 0; i < count; i++)
            {
                items_.Add(new ColorScaleCriterion());
            }
        }

        public int Count
        {
            get { return items_.Count; }
        }

        public ColorScaleCriterion this[object Index]
        {
            get { return items_[System.Convert.ToInt32(Index) - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class ColorScaleCriterion
    {
        /// <summary>
        /// A new criterion's Type is xlConditionValueNone here, while Excel gives a new scale's
        /// criteria set types, such as lowest and highest value.
        /// </summary>
        public dynamic Type { get; set; } = XlConditionValueTypes.xlConditionValueNone;

        public dynamic Value { get; set; }

        public FormatColor FormatColor { get; } = new FormatColor();
    }

    public class FormatColor
    {
        /// <summary>
        /// Color starts at 0 for every criterion here, while Excel gives a new scale's criteria
        /// distinct colors.
        /// </summary>
        public dynamic Color { get; set; } = 0;

        public dynamic ColorIndex { get; set; } = XlColorIndex.xlColorIndexAutomatic;

        public dynamic TintAndShade { get; set; } = 0.0;
    }
}
