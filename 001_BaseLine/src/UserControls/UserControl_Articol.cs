/*
 * Each item row highlights itself with HoverColor when the pointer enters it or any of its child
 * controls gets focus, and keeps the highlight while Selected is true. The constructor wires the
 * highlight and click handlers recursively only after InitializeComponent has built the children,
 * so controls added later are not wired. A click on any descendant selects this row and clears
 * Selected on the sibling rows in the same parent. The resting color is kept separately from the
 * painted color so that the highlight can be undone.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    public partial class UserControl_Articol : UserControl
    {
        #region CTOR
        public UserControl_Articol()
        {
            InitializeComponent();

            // Lets the row itself take focus rather than acting as a container that passes focus
            // on to its children.
            this.SetStyle(ControlStyles.ContainerControl, false);
            this.SetStyle(ControlStyles.Selectable, true);

            // Atribuire pentru afisare highlight, cand utilizatorul da click pe U.C, indifferent pe ce control din acesta clicheaza
            SetFocusLostFocusEvents(this);
        }
        #endregion

        private Color _backColor = Color.Empty;
        /// <summary>
        /// Hides Control.BackColor to store the resting color, which the highlight handlers
        /// restore. Setting the color through a Control reference bypasses this store.
        /// </summary>
        public new Color BackColor
        {
            get => _backColor;
            set
            {
                _backColor = value;
                base.BackColor = value;
            }
        }

        private bool _selected = false;
        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;

                // HoverColor left at Color.Empty means selection leaves the painted color
                // unchanged.
                if (_selected)
                {
                    if (HoverColor != Color.Empty)
                        base.BackColor = HoverColor;
                }
                else
                    base.BackColor = BackColor;
            }
        }

        public Color HoverColor { get; set; } = Color.Empty;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Clears WS_CLIPCHILDREN, so the row's own painting is not clipped around its
                // child controls.
                cp.Style &= ~0x02000000;  // WS_CLIPCHILDREN
                return cp;
            }
        }

        private void SetFocusLostFocusEvents(Control ctrl)
        {
            // Atribuie evenimentele de focus
            ctrl.GotFocus += Control_GotFocusOrMouseEnter;
            ctrl.MouseEnter += Control_GotFocusOrMouseEnter;
            ctrl.LostFocus += Control_LostFocusOrMouseLeave;
            ctrl.MouseLeave += Control_LostFocusOrMouseLeave;

            // Atribuie evenimentul de selectie
            ctrl.Click += Ctrl_Click;

            foreach (Control control in ctrl.Controls)
                SetFocusLostFocusEvents(control);
        }

        /// <summary>
        /// Seteaza pentru U.C curent, ca fiind selectat, si pentru toate celelalte U.C aflate in acelasi parent sa devina deselectate
        /// </summary>
        private void Ctrl_Click(object sender, EventArgs e)
        {
            this.Selected = true;

            // Only sibling controls of this type are deselected. Other controls in the parent are
            // left as they are.
            foreach (UserControl_Articol userControl in this.Parent.Controls.OfType<UserControl_Articol>())

                if (userControl != this)
                    userControl.Selected = false;
        }

        private void Control_GotFocusOrMouseEnter(object sender, EventArgs e)
        {
            if (HoverColor != Color.Empty)
                base.BackColor = HoverColor;
        }

        private void Control_LostFocusOrMouseLeave(object sender, EventArgs e)
        {
            // Moving between child controls raises MouseLeave or LostFocus on the one left behind.
            // If the pointer is still anywhere inside the row, the highlight is kept.
            if (ClientRectangle.Contains(PointToClient(MousePosition)))
                // Mouse pointer is still inside your client rectangle
                return;

            // A selected row keeps its highlight until another row is clicked.
            if (!this.Selected)
                base.BackColor = this.BackColor;
        }
    }
}
