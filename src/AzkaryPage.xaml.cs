/*
 * Shows a start menu whose four event handlers each push a new instance of one Azkar page onto the
 * navigation stack that App creates.
 */
using System;
using Xamarin.Forms;

namespace Azkary
{
    public partial class AzkaryPage : ContentPage
    {
        public AzkaryPage()
        {
            InitializeComponent();
            // Applies only to this page, so pushed pages show the bar by default.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        async void MorningAzkar(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new MorningPage());
        }

        async void NightAzkar(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new NightPage());
        }

        async void PrayAzkar(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PrayPage());
        }

        async void SleepAzkar(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SleepPage());
        }
    }
}
