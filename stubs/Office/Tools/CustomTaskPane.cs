// Stand-in for the VSTO runtime's task panes (Microsoft.Office.Tools.CustomTaskPane, CustomTaskPaneCollection and
// SmartTagCollection): a pane holds a user control, a title, a size, a dock position and a visible flag; the host
// may show the control. Changing Visible or DockPosition raises the events as the runtime does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// Holds a user control, title, size, dock position and visible flag; changing Visible or
    /// DockPosition raises its event only when the value differs, and Dispose disposes the control.
    /// </summary>
    public class CustomTaskPane : Microsoft.Office.Core.CustomTaskPane, IDisposable
    {
        private bool visible_;
        private MsoCTPDockPosition dockPosition_ = MsoCTPDockPosition.msoCTPDockPositionRight;

        public CustomTaskPane(UserControl control, string title, object window)
        {
            Control = control;
            Title = title;
            Window = window;
            Width = control != null ? control.Width : 0;
            Height = control != null ? control.Height : 0;
        }

        public UserControl Control { get; private set; }

        public string Title { get; private set; }

        public object Window { get; private set; }

        /// <summary>
        /// Any width is kept here, whereas the runtime throws when the pane is docked top or
        /// bottom; Height likewise for left or right.
        /// </summary>
        public int Width { get; set; }

        public int Height { get; set; }

        public MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }

        public event EventHandler VisibleChanged;

        public event EventHandler DockPositionChanged;

        public bool Visible
        {
            get { return visible_; }
            set
            {
                if (visible_ == value)
                {
                    return;
                }
                visible_ = value;
                if (VisibleChanged != null)
                {
                    VisibleChanged(this, EventArgs.Empty);
                }
            }
        }

        public MsoCTPDockPosition DockPosition
        {
            get { return dockPosition_; }
            set
            {
                if (dockPosition_ == value)
                {
                    return;
                }
                dockPosition_ = value;
                if (DockPositionChanged != null)
                {
                    DockPositionChanged(this, EventArgs.Empty);
                }
            }
        }

        public void Dispose()
        {
            if (Control != null)
            {
                Control.Dispose();
            }
        }
    }

    public class CustomTaskPaneCollection : IEnumerable, IDisposable
    {
        private readonly List<CustomTaskPane> items_ = new List<CustomTaskPane>();

        public int Count
        {
            get { return items_.Count; }
        }

        public CustomTaskPane this[int index]
        {
            get { return items_[index]; }
        }

        public CustomTaskPane Add(UserControl control, string title)
        {
            return Add(control, title, null);
        }

        public CustomTaskPane Add(UserControl control, string title, object window)
        {
            var pane = new CustomTaskPane(control, title, window);
            items_.Add(pane);
            return pane;
        }

        public bool Remove(CustomTaskPane customTaskPane)
        {
            customTaskPane.Dispose();
            return items_.Remove(customTaskPane);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
            foreach (var pane in items_)
            {
                pane.Dispose();
            }
            items_.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class SmartTagCollection : IDisposable
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}
