/*
 * Drives the app end to end through the Phone host and checks the printed transcript. Each test
 * sends console output to a StringWriter and starts a fresh App. It then feeds lines as button
 * numbers or "b" for back, and compares the text of ad lines, headers, labels, images, banners and
 * numbered buttons. Topic pages learn their topic through Application.Current.Properties, which
 * the tests expect to be empty afterwards.
 */
using System;
using System.IO;
using App2.Host;
using Xamarin.Forms;
using Xunit;

namespace App2.Tests
{
    // Application.Current and DependencyService are static: every test stays in this one class.
    public class JobTests
    {
        /// <summary>
        /// Buttons are numbered in the order Phone.Show reaches them, so these numbers are what the
        /// tests type; a banner line comes before and after the six buttons.
        /// </summary>
        const string MenuBody = "[banner Standardbanner]\n[1] OkCredit Inroduction\n[2] Login to OkCredit\n"
            + "[3] Add Customer on OkCredit\n[4] Banifits of OkCredit\n[5] Create Reports on OkCredit\n[6] Use of OkCredit\n[banner Standardbanner]\n";
        const string Menu = "== OkCredit Guide\n" + MenuBody;
        /// <summary>
        /// A topic page sets a bar colour, so its header gets this hex suffix; the menu header has
        /// none because the default colour prints nothing.
        /// </summary>
        const string Topic = "== OkCredit Guide #FF44C4A1\n";

        /// <summary>
        /// "\n" endings keep the transcript equal to the constants on every OS.
        /// </summary>
        readonly StringWriter output = new StringWriter { NewLine = "\n" };
        readonly App app;

        /// <summary>
        /// xUnit builds a new instance per test, and output is redirected before Start so the ad
        /// printed while App is built is captured.
        /// </summary>
        public JobTests()
        {
            Console.SetOut(output);
            app = Phone.Start();
        }

        string Run(string input)
        {
            Phone.Run(app, new StringReader(input));
            return output.ToString();
        }

        [Fact]
        public void StartShowsTheMenuAfterOneVideoAd()
        {
            Assert.Equal("[video ad]\n" + Menu, Run(""));
            Assert.IsType<Demo>(Phone.CurrentPage(app));
        }

        [Theory]
        [InlineData("1", "[interstitial ad]\n[interstitial ad]\n", "Ok Credit App is a digital lending", "img1.png")]
        [InlineData("2", "[interstitial ad]\n[video ad]\n", "After installing Ok credit app", "img2.png")]
        [InlineData("3", "[interstitial ad]\n[interstitial ad]\n", "And now let's add the name", "img3.png")]
        [InlineData("4", "[interstitial ad]\n[video ad]\n", "Trusted: Customer gets free SMS", null)]
        [InlineData("5", "[interstitial ad]\n[interstitial ad]\n", "The OkCredit app has the great feature of report", "img5.png")]
        [InlineData("6", "[interstitial ad]\n[video ad]\n", "OkCredit App is a personal digital lending", "img4.png")]
        public void TopicButtonOpensItsOwnTopic(string button, string ads, string text, string image)
        {
            var shown = Run(button + "\n");

            // Odd topics expect two interstitial ads between menu and topic, even ones an
            // interstitial and then a video ad.
            Assert.StartsWith("[video ad]\n" + Menu + ads + Topic + text, shown);
            if (image == null)
                Assert.DoesNotContain("[image", shown);
            else
                Assert.Contains("[image " + image + "]\n", shown);
            Assert.IsType<Decription>(Phone.CurrentPage(app));
        }

        [Fact]
        public void BackFromATopicShowsAnAdAndTheMenuAndClearsTheKey()
        {
            var shown = Run("1\nb\n3\n");

            // Back prints one interstitial ad, then the menu still under the topic's coloured
            // header.
            Assert.Contains("[image img1.png]\n[banner Standardbanner]\n[interstitial ad]\n" + Topic + MenuBody, shown);
            Assert.EndsWith("[image img3.png]\n[banner Standardbanner]\n", shown);
            Assert.StartsWith(Topic + "And now let's add", shown.Substring(shown.LastIndexOf(Topic)));
            Assert.Empty(Application.Current.Properties);
            // Menu plus topic 3, since topic 1 was popped.
            Assert.Equal(2, app.MainPage.Navigation.NavigationStack.Count);
        }

        [Fact]
        public void BackOnTheMenuLeavesTheApp()
        {
            Assert.False(app.MainPage.SendBackButtonPressed());
            // Back on the root returns false, so Run stops before reading "1".
            Assert.Equal("[video ad]\n" + Menu, Run("b\n1\n"));
        }

        [Fact]
        public void HiddenRestoreHandlerOpensTheRestoreTopic()
        {
            ((Demo)Phone.CurrentPage(app)).Button_Clicked_7(null, EventArgs.Empty);
            Phone.Show(app);

            var shown = output.ToString();
            Assert.StartsWith("[video ad]\n[interstitial ad]\n[video ad]\n" + Topic + "Make sure you have .khata backup file", shown);
            Assert.Contains("[image img6.png]\n", shown);
        }

        [Fact]
        public void TopicWithNoKeyStaysEmpty()
        {
            app.MainPage.Navigation.PushAsync(new Decription());
            Phone.Show(app);

            Assert.Equal("[video ad]\n[interstitial ad]\n" + Topic + "\n[banner Standardbanner]\n", output.ToString());
        }

        [Fact]
        public void KeyChainChecksRestoreBeforeLoginAndClearsBoth()
        {
            // With both keys set, the expected restore image shows the restore key is checked
            // first.
            Application.Current.Properties.Add("Button6", "Button6Desc");
            Application.Current.Properties.Add("Button7", "Button7Desc");
            app.MainPage.Navigation.PushAsync(new Decription());
            Phone.Show(app);

            Assert.Contains("[image img6.png]\n", output.ToString());
            Assert.Empty(Application.Current.Properties);
        }
    }
}
