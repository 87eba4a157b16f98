// Stand-in for the Android phone that hosts the app: it starts App on the stand-in platform,
// prints the current page as text and takes taps and the back key as lines from stdin.
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;

namespace App2.Host
{
    public static class Phone
    {
        public static App Start()
        {
            Device.PlatformServices = new AndroidPlatform();
            return new App();
        }

        public static Page CurrentPage(App app) => ((NavigationPage)app.MainPage).CurrentPage;

        /// <summary>Prints the current page and returns its visible buttons, in the numbers printed.</summary>
        public static List<Button> Show(App app)
        {
            var navigation = (NavigationPage)app.MainPage;
            var page = navigation.CurrentPage;
            var bar = navigation.BarBackgroundColor == Color.Default ? "" : " " + navigation.BarBackgroundColor.ToHex();
            Console.WriteLine("== " + page.Title + bar);
            var buttons = new List<Button>();
            Show(page, buttons);
            return buttons;
        }

        static void Show(Element element, List<Button> buttons)
        {
            switch (element)
            {
                case Label label:
                    Console.WriteLine(label.Text);
                    break;
                case Image image when image.Source is FileImageSource source && !string.IsNullOrEmpty(source.File):
                    var missing = File.Exists(Path.Combine(AppContext.BaseDirectory, source.File)) ? "" : " missing";
                    Console.WriteLine("[image " + source.File + missing + "]");
                    break;
                case AdBanner banner:
                    Console.WriteLine("[banner " + banner.Size + "]");
                    break;
                case Button button when button.IsVisible:
                    buttons.Add(button);
                    Console.WriteLine("[" + buttons.Count + "] " + button.Text);
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Show(child, buttons);
        }

        /// <summary>Runs the app on the given input until the back key leaves it, q or the input ends.</summary>
        public static void Run(App app, TextReader input)
        {
            var buttons = Show(app);
            string line;
            while ((line = input.ReadLine()) != null && line != "q")
            {
                if (line == "b")
                {
                    if (!app.MainPage.SendBackButtonPressed())
                        return;
                }
                else if (int.TryParse(line, out var number) && number >= 1 && number <= buttons.Count)
                    buttons[number - 1].SendClicked();
                else
                    Console.WriteLine("no such button");
                buttons = Show(app);
            }
        }

        static void Main() => Run(Start(), Console.In);
    }
}
