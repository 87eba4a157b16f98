/*
 * Single call that shows an interstitial ad, with nothing returned to the caller.
 */
namespace App2
{
    public interface IAdInterstitial
    {
        void ShowAd();
    }
}
