// Stand-in for the maker's ControlLibrary2005 (Helpers): moving and resizing controls with the mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary2005.Helpers
{
    [Flags]
    public enum ResizingOptions
    {
        None = 0,
        ResizeWidth = 1,
        ResizeHeight = 2,
        ControlSize = ResizeWidth | ResizeHeight
    }

    public class ControlProperties
    {
        public ResizingOptions ResizingOptions { get; set; }
    }

    public class DragHelperEventArgs : EventArgs
    {
    }

    public delegate void DragHelperEventHandler(object sender, DragHelperEventArgs e);

    /// <summary>
    /// Lets the user move the registered controls with the mouse (all selected ones together),
    /// or resize one by its bottom-right corner as ResizingOptions allow. Ctrl+click adds to the
    /// selection. DragEnded is raised when a move or resize ends.
    /// </summary>
    public class DragHelper
    {
        private const int Grip = 8;
        private readonly List<Control> controls = new List<Control>();
        private Point start;
        private bool dragging, resizing, moved;
        private Size startSize;
        private readonly Dictionary<Control, Point> startLocations = new Dictionary<Control, Point>();

        public ResizingOptions ResizingOptions { get; set; }
        public List<Control> SelectedControls { get; } = new List<Control>();

        public event DragHelperEventHandler DragEnded;

        public void AddControl(Control control)
        {
            if (controls.Contains(control))
                return;
            controls.Add(control);
            control.MouseDown += Control_MouseDown;
            control.MouseMove += Control_MouseMove;
            control.MouseUp += Control_MouseUp;
        }

        public void RemoveControl(Control control)
        {
            controls.Remove(control);
            SelectedControls.Remove(control);
            control.MouseDown -= Control_MouseDown;
            control.MouseMove -= Control_MouseMove;
            control.MouseUp -= Control_MouseUp;
        }

        public void ClearSelection() => SelectedControls.Clear();

        public void AddControlToSelection(Control control)
        {
            if (!SelectedControls.Contains(control))
                SelectedControls.Add(control);
        }

        private bool InGrip(Control control, Point p) =>
            ResizingOptions != ResizingOptions.None && p.X >= control.Width - Grip && p.Y >= control.Height - Grip;

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Control control = (Control)sender;
            if ((Control.ModifierKeys & Keys.Control) == 0 && !SelectedControls.Contains(control))
                ClearSelection();
            AddControlToSelection(control);
            start = Control.MousePosition;
            resizing = InGrip(control, e.Location);
            dragging = !resizing;
            moved = false;
            startSize = control.Size;
            startLocations.Clear();
            foreach (Control selected in SelectedControls)
                startLocations[selected] = selected.Location;
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            if (!dragging && !resizing)
            {
                control.Cursor = InGrip(control, e.Location) ? Cursors.SizeNWSE : Cursors.SizeAll;
                return;
            }
            Point now = Control.MousePosition;
            int dx = now.X - start.X, dy = now.Y - start.Y;
            if (dx == 0 && dy == 0)
                return;
            moved = true;
            if (resizing)
            {
                int width = (ResizingOptions & ResizingOptions.ResizeWidth) != 0 ? Math.Max(Grip * 2, startSize.Width + dx) : startSize.Width;
                int height = (ResizingOptions & ResizingOptions.ResizeHeight) != 0 ? Math.Max(Grip * 2, startSize.Height + dy) : startSize.Height;
                control.Size = new Size(width, height);
                return;
            }
            foreach (KeyValuePair<Control, Point> item in startLocations)
                item.Key.Location = new Point(item.Value.X + dx, item.Value.Y + dy);
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            bool ended = (dragging || resizing) && moved;
            dragging = resizing = false;
            if (ended)
                DragEnded?.Invoke(this, new DragHelperEventArgs());
        }
    }
}
