/*
 * Stores an era number with its minimum and maximum dates, with no validation between them.
 */
using System;

namespace CustomControls {
  class MonthCalendarEraRange {
    public int Era { get; set; }

    public DateTime MinDate { get; set; }

    public DateTime MaxDate { get; set; }
  }
}
