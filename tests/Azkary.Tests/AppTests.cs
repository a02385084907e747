/*
 * Drives the app through the console host. Each test calls Host.Start to set the platform services
 * and build a fresh App, then reads and taps items with Host.Items and Host.Current, as the phone
 * stub does. The tests check the menu buttons, the page and row count each button opens, and that
 * a tapped row sends only its Zekr to the share sheet, captured from the console.
 */
using System;
using System.IO;
using System.Linq;
using Phone;
using Xamarin.Forms;
using Xunit;

namespace Azkary.Tests
{
    // One class, so the tests that share Xamarin.Forms' static services and the console run one at a time.
    public class AppTests
    {
        [Fact]
        public void LaunchShowsTheMenuWithItsFourButtons()
        {
            var app = Host.Start();

            var navigation = Assert.IsType<NavigationPage>(app.MainPage);
            Assert.IsType<AzkaryPage>(navigation.CurrentPage);
            Assert.Equal(new[] { "أذكار الصباح", "أذكار المساء", "أذكار الصلاة", "أذكار النوم" },
                Host.Items(navigation.CurrentPage).Select(item => item.Text));
        }

        [Theory]
        [InlineData(0, typeof(MorningPage), 7)]
        [InlineData(1, typeof(NightPage), 7)]
        [InlineData(2, typeof(PrayPage), 7)]
        [InlineData(3, typeof(SleepPage), 53)]
        public void EachButtonOpensItsListWhoseRowsShowTheRemembranceAndItsCount(int button, Type pageType, int count)
        {
            // A fresh App for each case; the menu's button order fixes which index opens which
            // page.
            var app = Host.Start();

            Host.Items(Host.Current(app))[button].Tap();

            var page = Host.Current(app);
            Assert.IsType(pageType, page);
            var azkars = ((ListView)((ContentPage)page).Content).ItemsSource.Cast<AzkarSleep>().ToList();
            var rows = Host.Items(page);
            Assert.Equal(count, rows.Count);
            for (var i = 0; i < count; i++)
            {
                // Contains rather than Equal, because a row's text joins Zekr and Num, such as a
                // TextCell's Text, a space, then its Detail.
                Assert.Contains(azkars[i].Zekr, rows[i].Text);
                Assert.Contains(azkars[i].Num, rows[i].Text);
            }
        }

        [Fact]
        public void TappingARowSharesItsTextAlone()
        {
            var app = Host.Start();
            // Index 3 is the fourth menu button, which the theory's data maps to SleepPage.
            Host.Items(Host.Current(app))[3].Tap();
            var page = Host.Current(app);
            var third = ((ListView)((ContentPage)page).Content).ItemsSource.Cast<AzkarSleep>().ElementAt(2);
            var output = new StringWriter();
            var console = Console.Out;
            // Redirected only around the tap and restored in finally, so a throwing tap still
            // leaves later tests with the real console.
            Console.SetOut(output);
            try
            {
                Host.Items(page)[2].Tap();
            }
            finally
            {
                Console.SetOut(console);
            }

            // An exact match proves a single line holding the Zekr and no Num.
            Assert.Equal("shared: " + third.Zekr + Environment.NewLine, output.ToString());
        }
    }
}
