// Stand-in for Office's command bars (Microsoft.Office.Core): the context menus and bars of the host, kept as
// named lists of controls; they show nothing, and Execute runs the button's Click handlers.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Core
{
    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars : IEnumerable
    {
        private readonly List<CommandBar> items_ = new List<CommandBar>();

        public int Count
        {
            get { return items_.Count; }
        }

        // Index: 1-based position or the bar's name; an unknown name gives a new bar of that name (empty, but for Excel's context menus).
        public CommandBar this[object Index]
        {
            get
            {
                var name = Index as string;
                if (name == null)
                {
                    // Counts only the bars looked up by name so far, where Office numbers its bars
                    // among all of its built-in ones.
                    return items_[System.Convert.ToInt32(Index) - 1];
                }
                var bar = items_.FirstOrDefault(b => b.Name == name);
                if (bar == null)
                {
                    // Office fails on a name it has no bar for; this stub makes the bar instead.
                    bar = new CommandBar(name);
                    items_.Add(bar);
                    // Excel's built-in context menus start with its own commands.
                    foreach (var caption in name == "Cell" || name == "Row" || name == "Column" ? new[] { "Cut", "Copy", "Paste" } : new string[0])
                    {
                        // Excel's Cell, Row and Column menus hold many more commands than these
                        // three captions.
                        bar.Controls.Add().Caption = caption;
                    }
                }
                return bar;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class CommandBar
    {
        public CommandBar(string name)
        {
            Name = name;
            Controls = new CommandBarControls();
        }

        public string Name { get; private set; }

        public string NameLocal
        {
            get { return Name; }
        }

        public bool Visible { get; set; }

        public int RowIndex { get; set; }

        public MsoBarPosition Position { get; set; } = MsoBarPosition.msoBarTop;

        public CommandBarControls Controls { get; private set; }

        public CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null, object Recursive = null)
        {
            // Visible and Recursive are ignored, so the search goes into pop-ups even where
            // Office, with Recursive false, searches only the top level.
            return Controls.Find(Type, Id, Tag);
        }
    }

    public class CommandBarControls : IEnumerable
    {
        private readonly List<CommandBarControl> items_ = new List<CommandBarControl>();

        public int Count
        {
            get { return items_.Count; }
        }

        // Index: 1-based position or the control's caption.
        public CommandBarControl this[object Index]
        {
            get
            {
                var caption = Index as string;
                return caption != null ? items_.First(c => c.Caption == caption) : items_[System.Convert.ToInt32(Index) - 1];
            }
        }

        public CommandBarControl Add(object Type = null, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
        {
            var type = Type == null || Type is System.Reflection.Missing ? MsoControlType.msoControlButton : (MsoControlType)System.Convert.ToInt32(Type);
            // Every type other than a popup becomes a button, where Office makes edit boxes and
            // combo boxes of their own kinds.
            CommandBarControl control = type == MsoControlType.msoControlPopup ? (CommandBarControl)new CommandBarPopup() : new CommandBarButton();
            control.Type = type;
            control.Id = Id == null || Id is System.Reflection.Missing ? 1 : System.Convert.ToInt32(Id);
            control.Parameter = Parameter as string ?? string.Empty;
            control.Owner = this;
            if (Before == null || Before is System.Reflection.Missing)
            {
                items_.Add(control);
            }
            else
            {
                items_.Insert(System.Math.Max(0, System.Math.Min(items_.Count, System.Convert.ToInt32(Before) - 1)), control);
            }
            return control;
        }

        internal int IndexOf(CommandBarControl control)
        {
            return items_.IndexOf(control) + 1;
        }

        internal void Remove(CommandBarControl control)
        {
            items_.Remove(control);
        }

        internal CommandBarControl Find(object type, object id, object tag)
        {
            foreach (var control in items_)
            {
                var match = (type == null || type is System.Reflection.Missing || (int)control.Type == System.Convert.ToInt32(type))
                    && (id == null || id is System.Reflection.Missing || control.Id == System.Convert.ToInt32(id))
                    && (tag == null || tag is System.Reflection.Missing || control.Tag == tag.ToString());
                if (match)
                {
                    return control;
                }
                var popup = control as CommandBarPopup;
                var inner = popup != null ? popup.Controls.Find(type, id, tag) : null;
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return items_.ToList().GetEnumerator();
        }
    }

    public class CommandBarControl
    {
        internal CommandBarControls Owner;

        public MsoControlType Type { get; internal set; }

        public int Id { get; internal set; }

        public string Caption { get; set; } = string.Empty;

        public string Tag { get; set; } = string.Empty;

        public string Parameter { get; set; } = string.Empty;

        public string TooltipText { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public bool BeginGroup { get; set; }

        public int Index
        {
            get { return Owner != null ? Owner.IndexOf(this) : 0; }
        }

        public virtual void Execute()
        {
        }

        public void Delete(object Temporary = null)
        {
            if (Owner != null)
            {
                Owner.Remove(this);
            }
        }
    }

    public class CommandBarButton : CommandBarControl
    {
        public event _CommandBarButtonEvents_ClickEventHandler Click;

        public int FaceId { get; set; }

        public dynamic Picture { get; set; }

        public dynamic Style { get; set; }

        public dynamic State { get; set; }

        // Runs the Click handlers, as a click on the button does.
        public override void Execute()
        {
            // Only the Click handlers run; Office also runs a built-in button's own action unless
            // a handler sets CancelDefault.
            var cancel = false;
            if (Click != null)
            {
                Click(this, ref cancel);
            }
        }
    }

    public class CommandBarPopup : CommandBarControl
    {
        public CommandBarControls Controls { get; } = new CommandBarControls();
    }
}
