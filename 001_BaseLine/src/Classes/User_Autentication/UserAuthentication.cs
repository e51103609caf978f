/*
 * Keeps the authentication status in one static field shared by the whole application. Writing the
 * AuthenticationStatus property stores the value and then raises UserAuthenticationStatusChanged,
 * even when the value is unchanged.
 */
using System;
using System.Windows.Forms;
using ControlLibrary2015;
using BaseLine.Classes;
using ControlLibrary2015.ToolStripCustomItems;
using ControlLibrary2015.Forms;
using BaseLine.Classes.Drepturi;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BaseLine.Classes.User_Autentication
{
    public abstract class UserAuthentication 
    {
        /// <summary>
        /// Status autentificare
        /// </summary>
        internal static AuthenticationStatus _authenticationStatus;
        /// <summary>
        /// Status autentificare
        /// </summary>
        public static AuthenticationStatus AuthenticationStatus { get { return _authenticationStatus; } set { _authenticationStatus = value; OnUserAutenticationStatusChanged(); } }
        internal static event EventHandler UserAuthenticationStatusChanged;
        /// <summary>
        /// Raises the event with a null sender and empty arguments; when no handler is attached,
        /// nothing happens.
        /// </summary>
        internal static void OnUserAutenticationStatusChanged()
        {
            if (UserAuthenticationStatusChanged != null)
            {
                UserAuthenticationStatusChanged(null, new EventArgs());
            }
        }
    }
}
