/*
 * Declares log-in and log-off calls, both defaulting leaveCurrentScreen to true, plus a two-state
 * status enum.
 */
namespace BaseLine.Classes.User_Autentication
{
    public interface IUserAuthentication
    {
        bool LogIn(User user, bool leaveCurrentScreen = true);
        void LogOff(bool leaveCurrentScreen = true);
    }

    public enum AuthenticationStatus
    {
        LoggedOff,
        LoggedIn
    }
}
