/*
 * Logs a user into the main window: the user's picture and name go onto the main form's user menu
 * item, the user is stored in shared state, and the user's flags choose the start screen.
 */
using BaseLine.Classes.User_Autentication;
using BaseLine.Classes;


namespace PubLine.Classes
{
    public class UserAutentication : IUserAuthentication
    {
        public bool LogIn(User user, bool leaveCurrentScreen = true)
        { 
            //Incarca imaginea utilizatorului
            @global.frmMain.toolStripMenuItem_User.Image = user.Imagine;
            //Scrie pe buton utilizatorul
            @global.frmMain.toolStripMenuItem_User.Text = user.Denumire;
            //Salvez utilizatorul in clasa globala
            globalShare.currentUser = user;
            // Restaurant mode wins: a user with both StartRestaurant and StartLivrari set enters
            // restaurant mode, and the delivery check is never reached.
            if (globalShare.currentUser.StartRestaurant)
            {   
               @global._currentMode = Mode.RESTAURANT;
               @global.StartModRestaurant();
               return true;
            }
            if (globalShare.currentUser.StartLivrari)
            {
                @global._currentMode = Mode.LIVRARI;
                @global.StartModLivrari();
                return true;
            }
            // With neither flag set, the admin screen opens; every path returns true.
            globalShare.StartAdmin();
            return true;                                 
        }

        public void LogOff(bool leaveCurrentScreen = true)
        { }
    }
}
