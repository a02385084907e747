/*
 * Starts the app with AzkaryPage as the root of a NavigationPage stack; the lifecycle overrides do
 * nothing.
 */
using Xamarin.Forms;

namespace Azkary
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new NavigationPage(new AzkaryPage());
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
