/*
 * Base Excel add-in dialog that holds the Excel application, a model shared by every form,
 * progress, pivot and sheet state, and per-worksheet lists of column names, plus user32 imports
 * for window and focus handling. checkForEmpty decides whether a sheet can be worked on. It first
 * requires an open workbook, then optionally tests the sheet with isEmptySheet, then rejects
 * protected sheets. OnShown sets the form icon before the base Shown handling runs.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms {
    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider {
        /// <summary>
        /// Excel number-format codes, some with locale tags. The readonly modifier fixes only the
        /// list reference; its items can still be changed.
        /// </summary>
        protected readonly List<string> dateCellFormat_ = new List<string> {
            "[$-419]d\\ mmmm\\ yyyy\\ \"г.\";@",
            "[$-419]d\\ mmmm;@",
            "[$-en-US]d\\-mmm\\-yy;@",
            "[$-en-US]d\\-mmm;@",
            "[$-en-US]mmm\\-yy;@",
            "[$-en-US]mm/dd/yy;[Red] @", 
            "d-mmm;@",
            "d.m.yyyy;@"
        };

        XlCalculation calculation;
        /// <summary>
        /// Static, so every form instance reads and writes the same model.
        /// </summary>
        public static AddInModel model_;
        protected Microsoft.Office.Interop.Excel.Application excelApplication_;
        public FunctionsWrap function_;

        /// <summary>
        /// AttachThreadInput is internal, unlike the other imports, so other types in the assembly
        /// can call it directly.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        // The window that had the focus when Init began.
        IntPtr highlightedWin;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        static extern IntPtr SetFocus(IntPtr hwnd);

        [DllImport("user32.dll")]
        internal static extern int AttachThreadInput(int idAttach, int idAttachTo, bool fAttach);

        [DllImport("user32.dll")]
        static extern IntPtr GetFocus();

        protected PivotWrap pivot_;
        protected static System.Drawing.Bitmap bitmap;
        public Worksheet activeSourceSheet;
        protected Worksheet temporySheet;
        protected DisposableList DisposableList;

        public ProgressFactory progress_;
        /// <summary>
        /// Backed by a static field, so a cancel set from one form is seen by every form until it
        /// is reset.
        /// </summary>
        public static bool CancelToken {
            get { return cancelToken_; }
            set { cancelToken_ = value; }
        }
        public ProgressFactory Progress => progress_;

        protected string helpTopic_;
        protected List<string> sheetNames_ = new List<string>();
        protected List<string> columnCaptions_;
        protected bool alreadyInit_;
        protected bool needSetReferenceStyle_;
        protected XlReferenceStyle XlReferenceStyle_;
        private static bool cancelToken_;
        /// <summary>
        /// Each dictionary keys a list of column names by worksheet object. There is one such map
        /// per column kind: numeric, time, date and any.
        /// </summary>
        public Dictionary<Worksheet, List<string>> NumericColumnsDic = new Dictionary<Worksheet, List<string>>();
        public Dictionary<Worksheet, List<string>> TimeColumnsDic = new Dictionary<Worksheet, List<string>>();
        public Dictionary<Worksheet, List<string>> DateColumnsDic = new Dictionary<Worksheet, List<string>>();
        public Dictionary<Worksheet, List<string>> AnyColumnsDic = new Dictionary<Worksheet, List<string>>();
        protected bool executeSucces;
        protected bool useCountlyLog;

        /// <summary>
        /// The type lists overlap. For example, int is in alphaTypes_, gammaTypes_ and deltaTypes_,
        /// so one type can match several lists.
        /// </summary>
        private readonly List<Type> alphaTypes_ = new List<Type>
            {typeof(byte), typeof(decimal), typeof(double), typeof(float), typeof(int), typeof(long), typeof(ushort)};

        private readonly List<Type> betaTypes_ = new List<Type>
            {typeof(uint), typeof(ulong), typeof(sbyte), typeof(short)};

        private readonly List<Type> gammaTypes_ = new List<Type>
            {typeof(int), typeof(uint), typeof(long), typeof(ulong)};

        private readonly List<Type> deltaTypes_ =
            new List<Type> {typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(byte), typeof(sbyte)};

        private const int iconIndex = 0;
        private const int startupIconIndex = 1;

        private ErrorProvider errorProviderReq_;
        private IContainer components;
        private ErrorProvider errorProviderExc_;
        private const int errorIconPadding = 5;
        private Dictionary<System.Windows.Forms.Control, string> controlErrors_;

        public ErrorProvider ErrorProviderReq => errorProviderReq_;
        public ErrorProvider ErrorProviderExc => errorProviderExc_;

        // Helper functions
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isEmptySheet(Worksheet sheet) {
            // These counts come from the used range, which may not start at A1.
            var columnNum = sheet.UsedRange.Columns.Count;
            var rowsNum = sheet.UsedRange.Rows.Count;
            var usedRange = (Range) sheet.UsedRange;
            // A last-row index of 0 means the sheet is empty, and this returns before any cell is
            // read.
            if (SheetHelper.GetLastRowIndex(sheet) == 0) {
                return true;
            }

            // This is the top-left cell of the used range, not necessarily A1. Value2 returns the
            // raw value without date or currency conversion.
            dynamic val = (usedRange.Cells[1, 1] as Range).Value2;

            // The body returns at once, so this loop acts as a single if. For example, a used
            // range of only A1 with no value gives 1 row and 1 column, and Convert.ToString(null)
            // gives "", so the result is true. If A1:B1 is used, the column count is 2 and the
            // result is false.
            while (rowsNum <= 1 && columnNum == 1 && String.IsNullOrEmpty(Convert.ToString((object) val))) {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool checkForEmpty(dynamic sheet, bool checkForBlankWorkBook = true) {
            // With no workbook open there is no sheet to test, so the user is told and false is
            // returned.
            if (excelApplication_.Workbooks.Count == 0) {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_empty);
                return false;
            }

            // Callers can pass false to skip the emptiness test and keep only the workbook and
            // protection checks.
            if (checkForBlankWorkBook &&
                isEmptySheet(sheet)) {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_empty);
                return false;
            }

            // sheet is dynamic, so ProtectContents is resolved at run time. A protected sheet
            // fails silently, with no message, unlike the other failures.
            if (sheet.ProtectContents) {
                return false;
            }

            return true;
        }

        protected override void OnShown(EventArgs e) {
            // The icon is set before base.OnShown raises Shown, so handlers of that event already
            // see it.
            SetIcon();
            base.OnShown(e);
        }
    }
}
