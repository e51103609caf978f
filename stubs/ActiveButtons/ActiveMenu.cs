// Stand-in for the outside TheCodeKing.ActiveButtons library (extra buttons drawn in a form's title
// bar). Mono draws no such buttons, so the stand-in only keeps the buttons in a list per form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TheCodeKing.ActiveButtons.Controls
{
    public interface IActiveMenu
    {
        IList<IActiveItem> Items { get; }
    }

    public interface IActiveItem
    {
        Image Image { get; set; }
        event EventHandler Click;
    }

    public class ActiveMenu : IActiveMenu
    {
        private static readonly Dictionary<Form, ActiveMenu> Menus = new Dictionary<Form, ActiveMenu>();
        private readonly List<IActiveItem> _items = new List<IActiveItem>();

        private ActiveMenu()
        {
        }

        public IList<IActiveItem> Items { get { return _items; } }

        /// <summary>The one menu of the form, made on first use.</summary>
        public static IActiveMenu GetInstance(Form form)
        {
            if (form == null)
                throw new ArgumentNullException("form");
            ActiveMenu menu;
            if (!Menus.TryGetValue(form, out menu))
            {
                menu = new ActiveMenu();
                Menus.Add(form, menu);
                form.Disposed += (s, e) => Menus.Remove(form);
            }
            return menu;
        }
    }

    public class TitleBarButton : IActiveItem
    {
        public Image Image { get; set; }
        public event EventHandler Click;
    }
}
