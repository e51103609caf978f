/*
 * A group of three boolean flags, all true by default, held as the Rights property by toolbar
 * buttons, menu items and tree nodes. ExpandableObjectConverter lets a property grid expand the
 * flags under one entry, and Clone gives an independent copy.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace BaseLine.Classes.Drepturi
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Rights
    {

        [DefaultValue(true)]
        public bool Show{
            get { return _show; }
            set { _show = value; }
        }


        private bool _show = true;

        [DefaultValue(true)]
        public bool ShowAcces
        {
            get { return _showAcces; }
            set { _showAcces = value; }
        }


        private bool _showAcces = true;

        [DefaultValue(true)]
        public bool ShowAMS
        {
            get { return _showAms; }
            set { _showAms = value; }
        }

        private bool _showAms = true;

        /// <summary>
        /// The collapsed text in a property grid shows only the Show flag, as True or False.
        /// </summary>
        public override string ToString()
        {
            return Show.ToString();
        }
        /// <summary>
        /// Copies the three flags into a new instance, so later changes to the copy leave this one
        /// untouched.
        /// </summary>
        public Rights Clone()
        {
            return new Rights { Show = this.Show, ShowAcces = this.ShowAcces, ShowAMS = this.ShowAMS };
        }
    }
}
