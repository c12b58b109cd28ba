/*
 * Provides a shared base for tool forms that write Excel cell comments, report progress and handle
 * cancellation. GetToolComment builds the comment text, and the other helpers either create it on
 * a cell or insert it into an existing comment, then bold its first two lines using character
 * offsets. SetToolComment writes to A1 unless given a range, and can also place a saved bitmap as
 * a picture comment in B1. The step methods pass through to progress_ only when it is set.
 * CancelToken, set by SetCancelToken, is read by Cancel and AfterRun to end a run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Reflection;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using System.IO;
using TeamMateVSTO.Localization;
using System.Runtime.CompilerServices;
using Control = System.Windows.Forms.Control;
using Constants = TeamMateVSTO.Model.Constants;
using Point = System.Drawing.Point;
using XL = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO
{
    namespace Forms
    {
        public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
        {
            /// <summary>
            /// Splits the comment on "\n" to find the bold span. With lines "Title: A" (8) and
            /// "Date: B" (7), indexColon is 8+7+2=17, so characters 1–17 are bold and the rest from
            /// 18 are not.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected static void SetCellComment(object cell, string comment, bool autotext = false)
            {
                XL.Range current = null;
                int indexColon = 0;

                ((XL.Range)cell).AddComment(comment);
                current = (XL.Range)cell;
                indexColon = 0;

                if (autotext)
                {
                    current.Comment.Shape.TextFrame.AutoSize = true;
                    var splitted = comment.Split(new string[] { "\n" }, StringSplitOptions.None);

                    // A single-line comment leaves indexColon at 0, so nothing is bolded even when
                    // autotext is set.
                    if (splitted.Count() >= 2)
                        indexColon = splitted[0].Length + splitted[1].Length + 2;

                    if (indexColon > 0)
                    {
                        current.Comment.Shape.TextFrame.Characters(1, indexColon).Font.Bold = true;
                        current.Comment.Shape.TextFrame.Characters(indexColon + 1, comment.Length).Font.Bold = false;
                    }
                }
                else
                {
                    current.Comment.Shape.TextFrame.AutoSize = true;
                    current.Comment.Shape.TextFrame.Characters(1, comment.Length).Font.Bold = false;
                }
            }

            /// <summary>
            /// Passes a null source to GetToolComment, so the text always has the "Title: … / Date:
            /// …" form.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void AddToolComment(XL._Worksheet sheet, string caption, string details, XL.Range range = null)
            {
                string text;
                int indexTitle = 0;
                int indexColon = 0;

                text = GetToolComment(null, caption, details);

                if (range == null)
                    range = (XL.Range)sheet.Cells[1, 1];

                // When the range already has a comment, the text is inserted at position
                // indexTitle+1 without overwriting, so it goes ahead of the existing text.
                if (range.Comment == null)
                    range.AddComment(text);
                else
                    range.Comment.Text("\n" + text, indexTitle + 1, false);

                range.Comment.Shape.TextFrame.AutoSize = true;
                indexColon = 0;
                var splitted = text.Split(new string[] { "\n" }, StringSplitOptions.None);

                if (splitted.Count() >= 2)
                {
                    // The bold span here uses +3 rather than +2, so the same 8- and 7-character
                    // lines give 18.
                    indexColon = splitted[0].Length + splitted[1].Length + 3;
                    range.Comment.Shape.TextFrame.Characters(indexTitle, indexTitle + indexColon).Font.Bold = true;
                    // Only a third line, meaning details were given, has its remainder explicitly
                    // unbolded.
                    if (splitted.Count() > 2)
                        range.Comment.Shape.TextFrame.Characters(indexTitle + indexColon, indexTitle + text.Length).Font.Bold = false;
                }

                range.Comment.Shape.TextFrame.AutoSize = true;
            }

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected static void SetToolComment(Microsoft.Office.Interop.Excel._Worksheet sheet,
				Microsoft.Office.Interop.Excel.Worksheet sourceSheet, string caption, string details, bool needBitmap = true, XL.Range range = null)
			{
				// Builds the text including the source sheet, then delegates with indexTitle 0.
				SetToolComment(sheet, GetToolComment(sourceSheet, caption, details), 0, needBitmap, range);
			}

			/// <summary>
			/// Without a source sheet, each of the first two lines carries a localized prefix. With
			/// one, the first two lines are the bare caption and date, followed by a source line
			/// formatted from the workbook name, sheet name and a localized label. Non-empty
			/// details always go on their own final line.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected static string GetToolComment(Microsoft.Office.Interop.Excel.Worksheet sourceSheet, string caption, string details)
			{
				string text;
				string currentdate = Utils.GetCurrentDate();
                text = Constants.Comments.Title + ": " + caption + "\n" + Constants.Comments.Date + ": " + currentdate;

                if (sourceSheet != null)
                    text = caption + "\n" + currentdate + "\n" + string.Format(Constants.Comments.Source, ((XL._Workbook)sourceSheet.Parent).Name, sourceSheet.Name, MessagesRes.BaseForm_Source);

                if (!string.IsNullOrEmpty(details))
                    text = text + "\n" + details;

                return text;
            }

			/// <summary>
			/// Adiciona o comentário da Ferramenta
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected static void AddComment(XL.Range range, string comment, int indexTitle = 0)
			{
				// title is the 1-based position where the new comment starts bolding. It stays 1
				// when the cell had no comment.
				int title = 1;

				if (null == range.Comment)
				{
					range.AddComment(comment);
				}
				else
				{
					// An existing comment of 40 characters gives title 41, and the separator plus
					// new text is inserted at 42.
					title = range.Comment.Text().Length + 1;
					range.Comment.Text(Constants.Comments.Separator + comment, title + 1);
				}

				int indexColon = 0;
				var splitted = comment.Split(new string[] { "\n" }, StringSplitOptions.None);

				if (splitted.Count() >= 2)
					indexColon = splitted[0].Length + splitted[1].Length + 2;

				// The bold call passes title+indexColon as its second argument. For a fresh
				// comment with 8- and 7-character lines, that is Characters(1, 18).
				range.Comment.Shape.TextFrame.Characters(title, title + indexColon).Font.Bold = true;
				range.Comment.Shape.TextFrame.Characters(title + indexColon, title + comment.Length).Font.Bold = false;
				range.Comment.Shape.TextFrame.AutoSize = true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected static void SetToolComment(Microsoft.Office.Interop.Excel._Worksheet sheet,
				string comment, int indexTitle = 0, bool needBitmap = true, XL.Range range = null)
			{
				// Defaults to cell A1, the same cell AddToolComment uses.
				if (range == null)
					range = (XL.Range)sheet.Cells[1, 1];

				// Activates the sheet before the comment is written.
				sheet.Activate();
				AddComment(range, comment, indexTitle);

				// The picture goes in B1. Any comment already there is cleared first, a one-space
				// comment is created, and the bitmap is saved to a temp file and used as that
				// comment's fill.
				if (bitmap != null && needBitmap)
				{
					range = (XL.Range)sheet.Cells[1, 2];
					range.ClearComments();
					var target = range.AddComment(" ");
					var path = Path.Combine(AddInModel.GetTempPath(), Constants.Files.TeamMateMsg);
					bitmap.Save(path);
					target.Shape.Fill.UserPicture(path);
					// Sizes the shape to 80% of the bitmap's pixel size, so a 500×200 bitmap gives
					// a 400×160 shape.
					target.Shape.Height = bitmap.Height * 0.8f;
					target.Shape.Width = bitmap.Width * 0.8f;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected static string GetLeft(object text, double length)
			{
				// Convert.ToInt32 rounds half to even (2.5 becomes 2, 3.5 becomes 4), and
				// Substring throws if the rounded length exceeds the string.
				return ((string)text).Substring(0, Convert.ToInt32(length));
			}

			/// <summary>
			/// Hook for subclasses; the base always reports success.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected virtual bool OnInit()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual void UpdateSegmentCountlyLog()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual void Run()
            {

            }

            /// <summary>
            /// Nulls every public field the reflection lookup returns except those typed as a WPF
            /// Window or an Excel Window. It then disposes DisposableList and forces a full
            /// collection, waiting for finalizers to finish.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected virtual void Dispose()
            {
                foreach (var field in GetType().GetFields())
                {
                    if (field.FieldType == typeof(System.Windows.Window))
                    {
                        continue;
                    }

                    if (field.FieldType == typeof(Microsoft.Office.Interop.Excel.Window))
                    {
                        continue;
                    }
                    field.SetValue(this, null);
                }

                DisposableList.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual bool ValidateRun()
            {
                return true;
            }

            /// <summary>
            /// Only acts when a cancel was requested, stopping progress before showing the cancel
            /// message.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual void AfterRun()
            {
                if (CancelToken)
                {
                    progress_.Stop();
                    CancelToolInProgressMsg();
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void CancelToolInProgressMsg()
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_CancelMessage,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetStep(string description, bool sendToSchedule = true)
            {
                // With no progress indicator attached, step calls are silently ignored;
                // ContinueStep and SetStop do the same.
                if (progress_ == null) return;

                progress_.SetStep(description, this, sendToSchedule);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void ContinueStep()
            {
                if (progress_ == null) return;

                progress_.ContinueStep(this);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetStop()
            {
                if (progress_ == null) return;

                progress_.Stop();
                // Focus returns to this form once progress stops.
                this.Focus();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetCancelToken(bool value)
            {
                CancelToken = value;
            }

            /// <summary>
            /// Returns true when cancellation was requested. With cancelDialog, setting
            /// DialogResult to Cancel closes a modal form and leaves the token set. Otherwise the
            /// token is reset, so the next check returns false.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool Cancel(bool showMessage = false, bool cancelDialog = true)
            {
                if (CancelToken)
                {
                    if (cancelDialog)
                        DialogResult = DialogResult.Cancel;
                    else
                        CancelToken = false;

                    if (showMessage)
                    {
                        CancelToolInProgressMsg();
                    }

                    return true;
                }

                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string GetAddress(XL.Range range)
            {
                // Relative A1-style address with no sheet name, such as "B3" or "A1:C5".
                return range.get_Address(false, false, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected static string GetFullAdress(XL.Range range)
            {
                // Same address prefixed with the worksheet name and the location delimiter.
                return range.Worksheet.Name + Constants.Comments.LocationDelimiter + range.get_Address(false, false, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected static string Format(double value, string format)
            {
                // The NofDecimal format is swapped for its hidden variant before formatting.
                if (format == Constants.Strings.NofDecimal)
                {
                    format = Constants.Strings.NofDecimalHidden;
                }
                // Uses the culture from Utils rather than the thread's current culture.
                return value.ToString(format, TeamMateVSTO.Model.Utils.CultureInfo);
            }

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected static int GetColumnIndexByCaption(XL.Worksheet sheet, object caption)
            {
                // The index is captured before ResetSearch is called, then returned.
                var columnIndex = AddInModel.GetColumnIndexByCaption(sheet, caption);
                AddInModel.ResetSearch(sheet);
                return columnIndex;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected static void SortRangeByColumn(XL.Range range, object columnName, XlSortOrder order, bool CaseSensitive = false)
            {
                // Sorts on the one named key in the given order. The first row is treated as a
                // header (xlYes), and the match is case-insensitive unless CaseSensitive is set.
                range.Sort(columnName, order, Type.Missing, Type.Missing, XlSortOrder.xlAscending, Type.Missing,
                    XlSortOrder.xlAscending, XlYesNoGuess.xlYes, 1, CaseSensitive, XlSortOrientation.xlSortColumns,
                    XlSortMethod.xlPinYin, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
            }
        }
    }
}
