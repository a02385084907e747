// Stands in for the phone platform (Xamarin.Forms' Android or iOS project), which can't be built
// on these machines: it sets the services Xamarin.Forms needs, registers a share sheet, starts the
// app, prints the current page and takes taps from standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Azkary;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    /// <summary>The platform services that Xamarin.Forms asks of the phone; this console has one thread.</summary>
    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string RuntimePlatform => throw new NotSupportedException();
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    /// <summary>The platform's system styles; the app uses none.</summary>
    class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>The platform's share sheet: here it writes what it is handed.</summary>
    class ShareSheet : IShareService
    {
        public void SharePageLink(string link) => Console.WriteLine("shared: " + link);
    }

    public static class Host
    {
        public static App Start()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IShareService, ShareSheet>();
            return new App();
        }

        public static Page Current(App app) => ((NavigationPage)app.MainPage).CurrentPage;

        /// <summary>The page's tappable items, as the screen shows them: its buttons, or its list's rows.</summary>
        public static List<(string Text, Action Tap)> Items(Page page)
        {
            var content = ((ContentPage)page).Content;
            if (content is ListView list)
                return list.TemplatedItems.Select(cell => (Show(cell), (Action)(() => list.SelectedItem = cell.BindingContext))).ToList();
            return ((Layout<View>)content).Children.OfType<Button>().Select(button => (button.Text, (Action)button.SendClicked)).ToList();
        }

        static string Show(Cell cell) => cell is TextCell text ? text.Text + " " + text.Detail : Show(((ViewCell)cell).View);

        static string Show(View view) => view is Label label ? label.Text : string.Join(" | ", ((Layout<View>)view).Children.Select(Show));

        static void Main()
        {
            var app = Start();
            Print(Current(app));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var items = Items(Current(app));
                if (line.Trim() == "back")
                    app.MainPage.Navigation.PopAsync();
                else if (int.TryParse(line, out var number) && number >= 1 && number <= items.Count)
                    items[number - 1].Tap();
                else
                {
                    Console.WriteLine($"no item {line.Trim()} on this page");
                    continue;
                }
                Print(Current(app));
            }
        }

        static void Print(Page page)
        {
            Console.WriteLine(page.GetType().Name);
            var items = Items(page);
            for (var i = 0; i < items.Count; i++)
                Console.WriteLine($"{i + 1}. {items[i].Text}");
        }
    }
}
