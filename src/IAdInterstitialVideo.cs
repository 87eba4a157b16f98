/*
 * Single call that shows a video ad, with nothing returned to the caller.
 */
namespace App2
{
    public interface IAdInterstitialVideo
    {
        void ShowAdVideo();
    }
}
