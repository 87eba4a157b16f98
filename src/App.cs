/*
 * Starts the app with a Demo page as the root of a navigation stack.
 */
using Xamarin.Forms;

namespace App2
{
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new Demo());
        }
    }
}
