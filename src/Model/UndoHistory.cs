using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// One undo entry: puts back what it recorded. The range is the one the step started from.
    /// </summary>
    public interface IMemento<T>
    {
        bool Restore(T target);
    }

    /// <summary>
    /// The entries of one tool run, undone together under the tool's name.
    /// </summary>
    public class CompoundMemento<T> : IMemento<T>
    {
        private readonly List<IMemento<T>> mementos_ = new List<IMemento<T>>();

        public CompoundMemento(string nameUndo)
        {
            NameUndo = nameUndo;
        }

        public string NameUndo { get; private set; }

        public void Add(IMemento<T> memento)
        {
            mementos_.Add(memento);
        }

        /// <summary>
        /// Restores the entries last first, so the state before the run comes back.
        /// </summary>
        public bool Restore(T target)
        {
            bool result = true;
            for (int i = mementos_.Count - 1; i >= 0; i--)
            {
                result &= mementos_[i].Restore(target);
            }
            return result;
        }
    }

    /// <summary>
    /// The add-in's own undo list. A tool run opens a compound step (BeginCompoundDo), records an
    /// entry before each change (Do) and closes it (EndCompoundDo); Undo replays the steps from the
    /// newest down. Copies of changed cells are kept in the hidden workbook of the helper add-in,
    /// so the history is enabled only when that workbook is found.
    /// </summary>
    public class UndoHistory<T>
    {
        public const string HelperWorkbookName = "TeamMateHelperAddin.xlam";

        private readonly Application application_;
        private readonly LinkedList<CompoundMemento<T>> undoStack_ = new LinkedList<CompoundMemento<T>>();
        private CompoundMemento<T> current_;

        public static UndoHistory<T> Inst;

        public static UndoHistory<T> Instance
        {
            get { return Inst; }
        }

        public UndoHistory(Application application)
        {
            application_ = application;
            Inst = this;
            GetHiddenWorkbook();
        }

        /// <summary>
        /// Number of tool runs kept; the oldest is dropped beyond it.
        /// </summary>
        public int Capacity { get; set; } = 20;

        public Workbook HiddenWorkbook { get; private set; }

        public bool Enabled
        {
            get { return HiddenWorkbook != null; }
        }

        public bool InCompoundUndo
        {
            get { return current_ != null; }
        }

        /// <summary>
        /// Looks up the helper add-in's workbook, where the copies of changed cells are kept.
        /// </summary>
        public void GetHiddenWorkbook()
        {
            HiddenWorkbook = null;
            try
            {
                foreach (Workbook wb in application_.Workbooks)
                {
                    if (string.Equals(wb.Name, HelperWorkbookName, StringComparison.OrdinalIgnoreCase))
                    {
                        HiddenWorkbook = wb;
                        return;
                    }
                }
                HiddenWorkbook = application_.Workbooks[HelperWorkbookName];
            }
            catch (Exception)
            {
                HiddenWorkbook = null;
            }
        }

        public void BeginCompoundDo(string nameUndo)
        {
            current_ = new CompoundMemento<T>(nameUndo);
        }

        /// <summary>
        /// Records an entry in the open step; outside a step the entry is a step of its own.
        /// </summary>
        public void Do(IMemento<T> memento)
        {
            if (current_ != null)
            {
                current_.Add(memento);
                return;
            }
            var single = new CompoundMemento<T>(string.Empty);
            single.Add(memento);
            Push(single);
        }

        public void EndCompoundDo()
        {
            if (current_ == null)
            {
                return;
            }
            Push(current_);
            current_ = null;
        }

        private void Push(CompoundMemento<T> step)
        {
            undoStack_.AddFirst(step);
            while (undoStack_.Count > Capacity)
            {
                undoStack_.RemoveLast();
            }
        }

        /// <summary>
        /// The steps, newest first.
        /// </summary>
        public IEnumerable<CompoundMemento<T>> GetStackUndo()
        {
            return undoStack_;
        }

        /// <summary>
        /// Undoes the steps from the newest down to the one at the given index (as GetStackUndo
        /// lists them) and forgets them.
        /// </summary>
        public bool Undo(int index, T target)
        {
            bool result = true;
            for (int i = 0; i <= index && undoStack_.Count > 0; i++)
            {
                CompoundMemento<T> step = undoStack_.First.Value;
                undoStack_.RemoveFirst();
                result &= step.Restore(target);
            }
            return result;
        }

        /// <summary>
        /// Forgets every step and the open one.
        /// </summary>
        public void ClearCache()
        {
            undoStack_.Clear();
            current_ = null;
        }
    }
}
