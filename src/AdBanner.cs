/*
 * Declares a Xamarin.Forms view that only stores a chosen banner size and has no drawing logic of
 * its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App2
{
    public class AdBanner : View
    {
        public enum Sizes
        {
            Standardbanner,
            LargeBanner,
            MediumRectangle,
            FullBanner,
            Leaderboard,
            SmartBannerPortrait
        }
        public AdBanner()
        {
        }

        public Sizes Size { get; set; }
    }
}
