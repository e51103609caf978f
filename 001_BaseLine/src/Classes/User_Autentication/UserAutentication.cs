/*
 * Log-in status shared by the whole process. Setting AutenticationStatus always raises
 * UserAutenticationStatusChanged with a null sender, even when the value does not change. It reads
 * LoggedOff until first set.
 */
using System;

namespace BaseLine.Classes.User_Autentication
{
    public enum AutenticationStatus
    {
        LoggedOff,
        LoggedIn
    }
    public interface IUserAutentication
    {
         bool LogIn(User user);
         void LogOff();
    }

    public abstract class UserAutentication
    {
        internal static AutenticationStatus _autenticationStatus;
        internal static event EventHandler UserAutenticationStatusChanged;

        public static AutenticationStatus AutenticationStatus
        {
            get { return _autenticationStatus; }
            set
            {
                _autenticationStatus = value;
                OnUserAutenticationStatusChanged();
            }
        }

        internal static void OnUserAutenticationStatusChanged()
        {
            // Raises nothing when no handler is attached.
            if (UserAutenticationStatusChanged != null)
                UserAutenticationStatusChanged(null, new EventArgs());
        }
    }
}
