// Stand-in for the ad network that the Android head reaches through these two interfaces.
// It shows no ad: each call prints one line.
using System;
using Xamarin.Forms;

[assembly: Dependency(typeof(App2.Host.InterstitialAd))]
[assembly: Dependency(typeof(App2.Host.VideoAd))]

namespace App2.Host
{
    class InterstitialAd : IAdInterstitial
    {
        public void ShowAd() => Console.WriteLine("[interstitial ad]");
    }

    class VideoAd : IAdInterstitialVideo
    {
        public void ShowAdVideo() => Console.WriteLine("[video ad]");
    }
}
