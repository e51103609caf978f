// Stands in for the maker's ControlLibrary2015.Helpers (moving and resizing controls with the mouse): written from the callers, see the README.
namespace ControlLibrary2015.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>How a control may be moved or resized in a layout designer.</summary>
    [Flags]
    public enum ResizingOptions
    {
        NoResize = 0,
        ResizeHorizontal = 1,
        ResizeVertical = 2,
        ResizeBoth = ResizeHorizontal | ResizeVertical,
        ResizeHeight = ResizeVertical,
        Vertical = ResizeVertical,
        AllowXAxis = 4,
        AllowYAxis = 8,
        PositionLocked = 16,
        KeepAspectRatio = 32,
        /// <summary>The field keeps its width and may only grow downwards.</summary>
        ExtendHeight = 64,
    }

    public enum DragMethod { MouseDrag, Keyboard, Resize }

    /// <summary>Options for one registered control: resize axes, and whether it can be moved.</summary>
    public class ControlProperties
    {
        public ControlProperties(ResizingOptions resizingOptions, bool allowMove)
        {
            ResizingOptions = resizingOptions;
            AllowMove = allowMove;
        }

        public ResizingOptions ResizingOptions { get; }
        public bool AllowMove { get; }
    }

    public class DragHelperEventArgs : EventArgs
    {
        public DragHelperEventArgs(DragMethod dragMethod) { DragMethod = dragMethod; }

        public DragMethod DragMethod { get; }
    }

    public delegate void DragHelperEventHandler(object sender, DragHelperEventArgs e);

    /// <summary>
    /// Lets the user select controls (click, Ctrl+click for several), move the selection with the
    /// mouse or the arrow keys, and resize a control by dragging its right or bottom edge where its
    /// options allow. DeltaX/DeltaY hold the last move step.
    /// </summary>
    public class DragHelper
    {
        private const int Edge = 5;
        private readonly Dictionary<Control, ControlProperties> _controls = new Dictionary<Control, ControlProperties>();
        private Point _lastMouse;
        private bool _dragging, _moved;
        private int _resize; // 1 = width, 2 = height

        /// <summary>Options of the controls added with AddControls.</summary>
        public ResizingOptions ResizingOptions { get; set; } = ResizingOptions.NoResize;

        public List<Control> SelectedControls { get; } = new List<Control>();

        public int DeltaX { get; private set; }
        public int DeltaY { get; private set; }

        public event EventHandler AddedControlToSelection;
        public event DragHelperEventHandler MouseDragging;
        public event DragHelperEventHandler DragEnded;

        /// <summary>Registers every control of the collection with the helper's ResizingOptions.</summary>
        public void AddControls(Control.ControlCollection controls)
        {
            foreach (Control c in controls.Cast<Control>().ToList())
                AddControl(c, new ControlProperties(ResizingOptions, true));
        }

        public void AddControl(Control control, ControlProperties properties)
        {
            if (control == null || _controls.ContainsKey(control))
                return;
            _controls[control] = properties;
            control.MouseDown += OnMouseDown;
            control.MouseMove += OnMouseMove;
            control.MouseUp += OnMouseUp;
            control.KeyDown += OnKeyDown;
            control.Disposed += (s, e) => { _controls.Remove(control); SelectedControls.Remove(control); };
        }

        private ResizingOptions OptionsOf(Control c)
        {
            ResizingOptions own = c is CrystalReports.Reper r ? r.ResizingOptions : _controls[c].ResizingOptions;
            return own;
        }

        private bool CanMove(Control c)
            => _controls[c].AllowMove && (OptionsOf(c) & ResizingOptions.PositionLocked) == 0;

        private int EdgeAt(Control c, Point p)
        {
            ResizingOptions o = OptionsOf(c);
            bool width = (o & (ResizingOptions.ResizeHorizontal | ResizingOptions.AllowXAxis)) != 0;
            bool height = (o & (ResizingOptions.ResizeVertical | ResizingOptions.AllowYAxis | ResizingOptions.ExtendHeight)) != 0;
            if (height && p.Y >= c.Height - Edge)
                return 2;
            if (width && p.X >= c.Width - Edge)
                return 1;
            return 0;
        }

        private void Select(Control c, bool add)
        {
            if (!add)
                SelectedControls.Clear();
            if (!SelectedControls.Contains(c))
            {
                SelectedControls.Add(c);
                AddedControlToSelection?.Invoke(c, EventArgs.Empty);
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var c = (Control)sender;
            Select(c, (Control.ModifierKeys & Keys.Control) != 0 || SelectedControls.Contains(c));
            c.Focus();
            _resize = EdgeAt(c, e.Location);
            _lastMouse = Control.MousePosition;
            _dragging = true;
            _moved = false;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            var c = (Control)sender;
            if (!_dragging)
            {
                int edge = EdgeAt(c, e.Location);
                c.Cursor = edge == 1 ? Cursors.SizeWE : edge == 2 ? Cursors.SizeNS : c.Cursor == Cursors.SizeWE || c.Cursor == Cursors.SizeNS ? Cursors.Default : c.Cursor;
                return;
            }
            Point now = Control.MousePosition;
            DeltaX = now.X - _lastMouse.X;
            DeltaY = now.Y - _lastMouse.Y;
            if (DeltaX == 0 && DeltaY == 0)
                return;
            _lastMouse = now;
            _moved = true;
            if (_resize == 1)
                c.Width = Math.Max(Edge * 2, c.Width + DeltaX);
            else if (_resize == 2)
                c.Height = Math.Max(Edge * 2, c.Height + DeltaY);
            else
            {
                foreach (Control s in SelectedControls.Where(CanMove))
                    s.Location = new Point(s.Left + DeltaX, s.Top + DeltaY);
            }
            MouseDragging?.Invoke(this, new DragHelperEventArgs(_resize == 0 ? DragMethod.MouseDrag : DragMethod.Resize));
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (!_dragging)
                return;
            _dragging = false;
            if (_moved)
                DragEnded?.Invoke(this, new DragHelperEventArgs(_resize == 0 ? DragMethod.MouseDrag : DragMethod.Resize));
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            int step = e.Shift ? 10 : 1;
            DeltaX = e.KeyCode == Keys.Left ? -step : e.KeyCode == Keys.Right ? step : 0;
            DeltaY = e.KeyCode == Keys.Up ? -step : e.KeyCode == Keys.Down ? step : 0;
            if (DeltaX == 0 && DeltaY == 0)
                return;
            foreach (Control s in SelectedControls.Where(CanMove))
                s.Location = new Point(s.Left + DeltaX, s.Top + DeltaY);
            e.Handled = true;
            DragEnded?.Invoke(this, new DragHelperEventArgs(DragMethod.Keyboard));
        }
    }
}

namespace ControlLibrary2015.IO
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>File search that skips the folders it may not read and stops when asked.</summary>
    public class SafeFileWalk
    {
        /// <summary>Set to stop an enumeration in progress.</summary>
        public bool CancellationPending { get; set; }

        public IEnumerable<string> EnumerateFiles(string root, string searchPattern, SearchOption searchOption)
        {
            CancellationPending = false;
            var folders = new Stack<string>();
            folders.Push(root);
            while (folders.Count > 0 && !CancellationPending)
            {
                string folder = folders.Pop();
                string[] files;
                try
                {
                    files = Directory.GetFiles(folder, searchPattern);
                }
                catch (System.Exception ex) when (ex is IOException || ex is System.UnauthorizedAccessException || ex is System.Security.SecurityException)
                {
                    continue;
                }
                foreach (string file in files)
                {
                    if (CancellationPending)
                        yield break;
                    yield return file;
                }
                if (searchOption != SearchOption.AllDirectories)
                    continue;
                try
                {
                    foreach (string sub in Directory.GetDirectories(folder))
                        folders.Push(sub);
                }
                catch (System.Exception ex) when (ex is IOException || ex is System.UnauthorizedAccessException || ex is System.Security.SecurityException)
                {
                }
            }
        }
    }
}

namespace ControlLibrary2015.Collections
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>BindingList that a grid can sort by clicking a column header.</summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _sorted;
        private ListSortDirection _direction;
        private PropertyDescriptor _property;

        public SortableBindingList() { }

        public SortableBindingList(IEnumerable<T> items) : base(items.ToList()) { }

        public SortableBindingList(List<T> items) : base(items) { }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _sorted;
        protected override ListSortDirection SortDirectionCore => _direction;
        protected override PropertyDescriptor SortPropertyCore => _property;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            var items = (List<T>)Items;
            var comparer = Comparer<object>.Default;
            List<T> sorted = direction == ListSortDirection.Ascending
                ? items.OrderBy(i => prop.GetValue(i), comparer).ToList()
                : items.OrderByDescending(i => prop.GetValue(i), comparer).ToList();
            items.Clear();
            items.AddRange(sorted);
            _sorted = true;
            _direction = direction;
            _property = prop;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _sorted = false;
            _property = null;
        }
    }
}
