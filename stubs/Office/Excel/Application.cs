// Stand-in for Excel's Application (Microsoft.Office.Interop.Excel.Application): holds the open workbooks and raises Excel's events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_NewWorkbookEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookDeactivateEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);
    public delegate void AppEvents_WorkbookBeforeSaveEventHandler(Workbook Wb, bool SaveAsUI, ref bool Cancel);
    public delegate void AppEvents_WorkbookAfterSaveEventHandler(Workbook Wb, bool Success);
    public delegate void AppEvents_WorkbookNewSheetEventHandler(Workbook Wb, object Sh);
    public delegate void AppEvents_SheetActivateEventHandler(object Sh);
    public delegate void AppEvents_SheetDeactivateEventHandler(object Sh);
    public delegate void AppEvents_SheetBeforeDeleteEventHandler(object Sh);
    public delegate void AppEvents_SheetChangeEventHandler(object Sh, Range Target);
    public delegate void AppEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);
    public delegate void AppEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);
    public delegate void AppEvents_SheetBeforeRightClickEventHandler(object Sh, Range Target, ref bool Cancel);
    public delegate void AppEvents_WindowActivateEventHandler(Workbook Wb, Window Wn);
    public delegate void AppEvents_WindowDeactivateEventHandler(Workbook Wb, Window Wn);

    public class _Application
    {
        Workbooks workbooks;
        Workbook active;
        WorksheetFunction worksheetFunction;
        internal FindState LastFind;
        internal Clip Clipboard;
        internal Range ClipboardCut;

        internal Application Me { get { return (Application)this; } }

        // ---- events (Excel's AppEvents) ----
        public event AppEvents_NewWorkbookEventHandler NewWorkbook;
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;
        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        public event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        public event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;
        public event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        public event AppEvents_SheetActivateEventHandler SheetActivate;
        public event AppEvents_SheetDeactivateEventHandler SheetDeactivate;
        public event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;
        public event AppEvents_SheetChangeEventHandler SheetChange;
        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        public event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick; // a user's double-click: no one clicks the stand-in's grid
        public event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick; // a user's right-click: no one clicks the stand-in's grid
        public event AppEvents_WindowActivateEventHandler WindowActivate;
        public event AppEvents_WindowDeactivateEventHandler WindowDeactivate;

        // Excel keeps an exception of an add-in's event handler in the event: the next handler is called and the
        // code that caused the event goes on.
        static void Raise<T>(T handlers, Action<T> call) where T : Delegate
        {
            if (handlers == null) return;
            foreach (T handler in handlers.GetInvocationList()) { try { call(handler); } catch (Exception) { } }
        }

        internal void RaiseNewWorkbook(Workbook wb) { if (EnableEvents) Raise(NewWorkbook, h => h(wb)); }
        internal void RaiseWorkbookOpen(Workbook wb) { if (EnableEvents) Raise(WorkbookOpen, h => h(wb)); }
        internal void RaiseWorkbookBeforeClose(Workbook wb, ref bool cancel) { bool c = cancel; if (EnableEvents) Raise(WorkbookBeforeClose, h => h(wb, ref c)); cancel = c; }
        internal void RaiseWorkbookBeforeSave(Workbook wb, bool ui, ref bool cancel) { bool c = cancel; if (EnableEvents) Raise(WorkbookBeforeSave, h => h(wb, ui, ref c)); cancel = c; }
        internal void RaiseWorkbookAfterSave(Workbook wb, bool ok) { if (EnableEvents) Raise(WorkbookAfterSave, h => h(wb, ok)); }
        internal void RaiseWorkbookNewSheet(Workbook wb, object sh) { if (EnableEvents) Raise(WorkbookNewSheet, h => h(wb, sh)); }
        internal void RaiseSheetBeforeDelete(object sh) { if (EnableEvents) Raise(SheetBeforeDelete, h => h(sh)); }
        internal void RaiseSheetChange(object sh, Range target) { if (EnableEvents) Raise(SheetChange, h => h(sh, target)); }
        internal void RaiseSheetSelectionChange(object sh, Range target) { if (EnableEvents) Raise(SheetSelectionChange, h => h(sh, target)); }

        // Sheet activation inside the active workbook raises SheetActivate/SheetDeactivate, as Excel does.
        internal void RaiseSheetActivate(Worksheet sh) { if (EnableEvents && sh != null && sh.Book == active) Raise(SheetActivate, h => h(sh)); }
        internal void RaiseSheetDeactivate(Worksheet sh) { if (EnableEvents && sh != null && sh.Book == active) Raise(SheetDeactivate, h => h(sh)); }

        internal void ActivateWorkbook(Workbook wb)
        {
            if (active == wb) return;
            Workbook old = active;
            active = wb;
            if (!EnableEvents) return;
            if (old != null && Workbooks.List.Contains(old))
            {
                Raise(WindowDeactivate, h => h(old, old.Window));
                Raise(WorkbookDeactivate, h => h(old));
            }
            if (wb != null)
            {
                Raise(WorkbookActivate, h => h(wb));
                Raise(WindowActivate, h => h(wb, wb.Window));
            }
        }

        internal void CloseWorkbook(Workbook wb)
        {
            int i = Workbooks.List.IndexOf(wb);
            Workbooks.List.Remove(wb);
            if (active == wb)
            {
                active = null;
                if (EnableEvents) { Raise(WindowDeactivate, h => h(wb, wb.Window)); Raise(WorkbookDeactivate, h => h(wb)); }
                if (Workbooks.List.Count > 0) ActivateWorkbook(Workbooks.List[Math.Min(i, Workbooks.List.Count - 1)]);
            }
        }

        // ---- the object model ----
        public Application Application { get { return Me; } }
        public dynamic Parent { get { return Me; } }
        public Workbooks Workbooks { get { return workbooks ?? (workbooks = new Workbooks(Me)); } }
        public Workbook ActiveWorkbook { get { return active; } }
        public dynamic ActiveSheet { get { return active?.Active; } }
        public Sheets Sheets { get { return active?.Sheets; } }
        public Sheets Worksheets { get { return active?.Worksheets; } }
        public Windows Windows { get { return new Windows(Me, null); } }
        public Window ActiveWindow { get { return active?.Window; } }
        public Names Names { get { return active?.Names; } }
        public WorksheetFunction WorksheetFunction { get { return worksheetFunction ?? (worksheetFunction = new WorksheetFunction()); } }
        /// <summary>
        /// Excel gives the workbook that holds the running code. This stub gives the active
        /// workbook instead, which can be a different one or null.
        /// </summary>
        public dynamic ThisWorkbook { get { return active; } }

        public dynamic Selection
        {
            get
            {
                Worksheet ws = active?.Active;
                if (ws == null) return null;
                return ws.Selected ?? (ws.Selected = new Range(ws, 1, 1, 1, 1));
            }
        }

        public Range ActiveCell
        {
            get
            {
                Worksheet ws = active?.Active;
                if (ws == null) return null;
                if (ws.ActiveCellRange != null) return ws.ActiveCellRange;
                Range sel = Selection;
                return new Range(ws, sel.Row, sel.Column, sel.Row, sel.Column);
            }
        }

        public Range Cells { get { return ((Worksheet)ActiveSheet)?.Cells; } }
        public Range Rows { get { return ((Worksheet)ActiveSheet)?.Rows; } }
        public Range Columns { get { return ((Worksheet)ActiveSheet)?.Columns; } }
        public AppRangeAccessor Range { get { return new AppRangeAccessor(Me); } }
        public Range get_Range(object Cell1, object Cell2 = null) { return GetRange(Cell1, Cell2); }

        internal Range GetRange(object cell1, object cell2)
        {
            Worksheet ws = cell1 is Range r ? r.sheet : (Worksheet)ActiveSheet;
            return ws.GetRange(cell1, cell2);
        }

        public Range Union(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null,
            object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null)
        {
            // Excel's Union fails when its ranges lie on different sheets. Here no sheet is
            // checked, and every area is placed on Arg1's sheet by its row and column numbers.
            var areas = new List<Area>(Arg1.areas);
            foreach (object o in new object[] { Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10 })
                if (o is Range x) areas.AddRange(x.areas);
            return new Range(Arg1.sheet, areas);
        }

        public Range Intersect(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null,
            object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null)
        {
            var current = new List<Area>(Arg1.areas);
            foreach (object o in new object[] { Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10 })
            {
                if (!(o is Range x)) continue;
                // Where Excel raises an error for ranges on different sheets, this returns null,
                // the same result as for ranges that do not overlap.
                if (x.sheet != Arg1.sheet) return null;
                var next = new List<Area>();
                foreach (Area a in current)
                    foreach (Area b in x.areas)
                    {
                        int r1 = Math.Max(a.R1, b.R1), c1 = Math.Max(a.C1, b.C1), r2 = Math.Min(a.R2, b.R2), c2 = Math.Min(a.C2, b.C2);
                        if (r1 <= r2 && c1 <= c2) next.Add(new Area(r1, c1, r2, c2));
                    }
                current = next;
            }
            return current.Count == 0 ? null : new Range(Arg1.sheet, current);
        }

        /// <summary>
        /// Scroll is ignored here, where Excel can scroll the window so the range sits at its top
        /// left.
        /// </summary>
        public dynamic Goto(object Reference = null, object Scroll = null)
        {
            Range r = Reference as Range ?? (A1.Missing(Reference) ? null : GetRange(Convert.ToString(Reference), null));
            if (r != null) { r.sheet.Activate(); r.Select(); }
            return true;
        }

        // ---- settings kept as set ----
        public bool ScreenUpdating { get; set; } = true;
        public bool DisplayAlerts { get; set; } = true;
        public bool EnableEvents { get; set; } = true;
        public bool Interactive { get; set; } = true;
        public bool UserControl { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool DisplayStatusBar { get; set; } = true;
        public bool DisplayFormulaBar { get; set; } = true;
        public bool DisplayFullScreen { get; set; }
        public bool EnableAnimations { get; set; } = true;
        public bool AskToUpdateLinks { get; set; } = true;
        public bool CopyObjectsWithCells { get; set; } = true;
        public bool UseSystemSeparators { get; set; } = true;
        public string DecimalSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public string ThousandsSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
        public XlCalculation Calculation { get; set; } = XlCalculation.xlCalculationAutomatic;
        public XlReferenceStyle ReferenceStyle { get; set; } = XlReferenceStyle.xlA1;
        public dynamic StatusBar { get; set; } = false;
        public dynamic Cursor { get; set; }
        public dynamic CutCopyMode
        {
            get { return Clipboard == null ? (object)false : ClipboardCut != null ? 2 : 1; }
            set { if (!Convert.ToBoolean(value)) { Clipboard = null; ClipboardCut = null; } }
        }
        public int SheetsInNewWorkbook { get; set; } = 1;
        /// <summary>
        /// Version, Build, Hwnd and Hinstance are constants here, where Excel reports its own
        /// version and build and its real window and instance handles.
        /// </summary>
        public string Version { get { return "16.0"; } }
        public string Build { get { return "0"; } }
        public string Name { get { return "Microsoft Excel"; } }
        public dynamic Caption { get; set; } = "Excel";
        public int Hwnd { get { return 0; } }
        public int Hinstance { get { return 0; } }
        public string UserName { get; set; } = Environment.UserName;
        public string Path { get { return AppDomain.CurrentDomain.BaseDirectory; } }
        public string DefaultFilePath { get; set; } = Environment.CurrentDirectory;
        public string PathSeparator { get { return System.IO.Path.DirectorySeparatorChar.ToString(); } }
        public double Width { get; set; } = 1024;
        public double Height { get; set; } = 768;
        public double Left { get; set; }
        public double Top { get; set; }
        public dynamic WindowState { get; set; } = -4143;
        public Chart ActiveChart { get; set; }
        public XlFileFormat DefaultSaveFormat { get; set; } = XlFileFormat.xlOpenXMLWorkbook;
        Microsoft.Office.Core.CommandBars commandBars;
        public Microsoft.Office.Core.CommandBars CommandBars { get { return commandBars ?? (commandBars = new Microsoft.Office.Core.CommandBars()); } }
        AddIns addIns;
        public AddIns AddIns { get { return addIns ?? (addIns = new AddIns(Me)); } }
        public dynamic ActivePrinter { get; set; } = "";
        public bool Ready { get { return true; } }

        public InternationalAccessor International { get { return new InternationalAccessor(); } }

        /// <summary>
        /// Both are empty here, so nothing is recalculated, where Excel recalculates formulas.
        /// </summary>
        public void Calculate() { }
        public void CalculateFull() { }
        /// <summary>
        /// Excel asks to save changed workbooks unless DisplayAlerts is false, and then exits. Here
        /// each open workbook gets Close(false), and nothing asks or exits.
        /// </summary>
        public void Quit() { foreach (Workbook wb in Workbooks.List.ToList()) wb.Close(false); }
        /// <summary>
        /// Returns true at once, where Excel pauses until the given time.
        /// </summary>
        public bool Wait(object Time) { return true; }
        public void Undo() { }
        /// <summary>
        /// Runs no macro and gives null, where Excel runs the named macro with Args and returns its
        /// result.
        /// </summary>
        public dynamic Run(object Macro = null, params object[] Args) { return null; }
        /// <summary>
        /// Excel evaluates any formula, name or reference. Here Name only goes through range lookup
        /// on the active sheet.
        /// </summary>
        public dynamic Evaluate(object Name) { return GetRange(Name, null); }

        // The format that Find and Replace look for when called with SearchFormat true.
        CellFormat findFormat;
        public CellFormat FindFormat { get { return findFormat ?? (findFormat = new CellFormat()); } set { findFormat = value; } }

        // Asks in a small modal box. Type 8 gives the range the typed address names; Cancel, or an
        // address that names none, gives False, as Excel does on Cancel. Other types give the text.
        public dynamic InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null,
            object HelpFile = null, object HelpContextID = null, object Type = null)
        {
            // Left, Top, HelpFile and HelpContextID are ignored.
            using (var form = new System.Windows.Forms.Form { Text = A1.Missing(Title) ? "Input" : Convert.ToString(Title), ClientSize = new System.Drawing.Size(320, 110) })
            {
                var box = new System.Windows.Forms.TextBox { Text = A1.Missing(Default) ? "" : Convert.ToString(Default), Bounds = new System.Drawing.Rectangle(10, 40, 300, 20) };
                var ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK, Bounds = new System.Drawing.Rectangle(150, 75, 75, 25) };
                var cancel = new System.Windows.Forms.Button { Text = "Cancel", DialogResult = System.Windows.Forms.DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(235, 75, 75, 25) };
                form.Controls.AddRange(new System.Windows.Forms.Control[] { new System.Windows.Forms.Label { Text = Prompt, Bounds = new System.Drawing.Rectangle(10, 10, 300, 25) }, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                // For other types, such as 1 for a number, Excel converts and checks the entry and
                // asks again when it does not fit. Here every type but 8 gives the raw text.
                if (A1.Missing(Type) || Convert.ToInt32(Type) != 8) return box.Text;
                // When the text names no range, Excel shows an error and asks again. Here the box
                // has already closed, and False comes back.
                try { return GetRange(box.Text, null); }
                catch (Exception) { return false; }
            }
        }

        // Rewrites the references of a formula or address from R1C1 to A1 (R1C1 is absolute, R[1]C[1] relative to RelativeTo or A1).
        public dynamic ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle = null, object ToAbsolute = null, object RelativeTo = null)
        {
            string text = Convert.ToString(Formula, CultureInfo.InvariantCulture);
            // Excel also converts from A1 to R1C1. Here any request other than R1C1 to A1 gives
            // the text back unchanged.
            if (FromReferenceStyle != XlReferenceStyle.xlR1C1 || (!A1.Missing(ToReferenceStyle) && Convert.ToInt32(ToReferenceStyle) == (int)XlReferenceStyle.xlR1C1)) return text;
            Range from = RelativeTo as Range;
            int baseRow = from != null ? from.Row : 1, baseCol = from != null ? from.Column : 1;
            string[] parts = text.Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
                parts[i] = System.Text.RegularExpressions.Regex.Replace(parts[i], @"(?<![A-Za-z0-9_.])R(\[-?\d+\]|\d+)?C(\[-?\d+\]|\d+)?(?![A-Za-z0-9_(])", m =>
                {
                    string r = m.Groups[1].Value, c = m.Groups[2].Value;
                    bool rowAbs = r.Length > 0 && r[0] != '[', colAbs = c.Length > 0 && c[0] != '[';
                    int row = rowAbs ? int.Parse(r) : baseRow + (r.Length > 0 ? int.Parse(r.Trim('[', ']')) : 0);
                    int col = colAbs ? int.Parse(c) : baseCol + (c.Length > 0 ? int.Parse(c.Trim('[', ']')) : 0);
                    return A1.Cell(row, col, rowAbs, colAbs);
                });
            return string.Join("'", parts);
        }
    }

    public class Application : _Application
    {
        public Application() { }
    }

    // Application.International[index]: the settings of the current culture.
    public sealed class InternationalAccessor
    {
        public dynamic this[object Index]
        {
            get
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                var df = CultureInfo.CurrentCulture.DateTimeFormat;
                switch (Convert.ToInt32(Index))
                {
                    case 1: return 1;
                    case 3: return nf.NumberDecimalSeparator;
                    case 4: return nf.NumberGroupSeparator;
                    case 5: return CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                    // Excel gives the row and column letters of its own language, such as Z and S
                    // in German. This stub gives R and C whatever the culture.
                    case 6: return "R";
                    case 7: return "C";
                    case 10: return "[";
                    case 11: return "]";
                    case 17: return df.DateSeparator;
                    case 18: return df.TimeSeparator;
                    case 19: return "y";
                    case 20: return "m";
                    case 21: return "d";
                    case 32:
                        {
                            string p = df.ShortDatePattern.ToLowerInvariant();
                            int d = p.IndexOf('d'), m = p.IndexOf('m'), y = p.IndexOf('y');
                            return y < m && y < d ? 2 : d < m ? 1 : 0;
                        }
                    case 33: return !df.ShortTimePattern.Contains("t");
                    // Any index not listed gives 0 here, where Excel returns that setting's value.
                    default: return 0;
                }
            }
        }
    }

    // Application.FindFormat: what a format search matches (MergeCells: cells of merged areas); null means any.
    public class CellFormat
    {
        public dynamic MergeCells { get; set; }
    }

    // Application.Range["A1"] on the active sheet.
    public sealed class AppRangeAccessor
    {
        readonly _Application app;
        internal AppRangeAccessor(_Application app) { this.app = app; }
        public Range this[object Cell1, object Cell2 = null] { get { return app.GetRange(Cell1, Cell2); } }
    }
}
