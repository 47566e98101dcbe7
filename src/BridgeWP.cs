/*
 * Declares public static void entry points for actions such as Facebook sharing, photo choosing
 * and opening a URL; every body here is empty, so each call returns at once.
 */
namespace UnityPluginForWindowsPhone
{
    public class BridgeWP
    {
        public static void startPage()
        {
        }

        public static void loginFacebook()
        {
        }

		/// <summary>
		/// None of the five strings is read or checked, so null or empty values pass without error.
		/// </summary>
		public static void shareFacebook(string name, string caption, string description, string link, string picture)
        {
        }

        public static void photoChooser()
        {
        }

        public static void friendsFacebook()
        {
        }
        
        public static void loginFacebookFriends()
        {
        }

        public static void friendsFacebookRanking()
        {
        }

        public static void loginFacebookGetFriends()
        {
        }

        public static void webBrowserTask(string url)
        {
        }

        public static void mediaPlayerLauncher(string url)
        {
        }
    }
}
