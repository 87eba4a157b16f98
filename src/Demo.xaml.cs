/*
 * Builds a page whose buttons each record a marker in the app-wide Application.Current.Properties
 * dictionary and then open a new Decription page. On Android, ads are shown through interfaces
 * resolved with DependencyService. A video interstitial is shown when the page is built. Each
 * button handler shows either a plain or a video interstitial.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Demo : ContentPage
	{
		public Demo()
		{
			InitializeComponent();
			// Only Android resolves an ad implementation, so on other platforms the page never
			// calls DependencyService.
			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitialVideo>().ShowAdVideo();
			}
		}

		public async void Button_Clicked_1(object sender, EventArgs e)
		{
			// Button 1 shows its ad before navigating, while the other handlers show theirs only
			// after the push has been awaited.
			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitial>().ShowAd();
			}


			// Add throws when the key is already present, so this guard keeps repeat clicks from
			// failing and leaves the first stored value unchanged.
			if (!Application.Current.Properties.ContainsKey("Button1"))
				Application.Current.Properties.Add("Button1", "Button1Desc");

			// Decription gets no arguments, so the only trace of which button was clicked is the
			// Properties entry added above.
			await Navigation.PushAsync(new Decription());
		}
		public async void Button_Clicked_2(object sender, EventArgs e)
		{

			if (!Application.Current.Properties.ContainsKey("Button2"))
				Application.Current.Properties.Add("Button2", "Button2Desc");

			await Navigation.PushAsync(new Decription());

			// Because PushAsync is awaited first, this ad is requested only once the new page has
			// been pushed.
			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitialVideo>().ShowAdVideo();
			}
		}

		public async void Button_Clicked_3(object sender, EventArgs e)
		{

			if (!Application.Current.Properties.ContainsKey("Button3"))
				Application.Current.Properties.Add("Button3", "Button3Desc");

			await Navigation.PushAsync(new Decription());

			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitial>().ShowAd();
			}
		}

		public async void Button_Clicked_4(object sender, EventArgs e)
		{

			if (!Application.Current.Properties.ContainsKey("Button4"))
				Application.Current.Properties.Add("Button4", "Button4Desc");

			await Navigation.PushAsync(new Decription());

			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitial>().ShowAd();
			}
		}

		public async void Button_Clicked_5(object sender, EventArgs e)
		{

			// Button 5 follows the same steps as buttons 2, 6 and 7: store the key if absent, push
			// the page, then show the video ad on Android.
			if (!Application.Current.Properties.ContainsKey("Button5"))
				Application.Current.Properties.Add("Button5", "Button5Desc");

			await Navigation.PushAsync(new Decription());

			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitialVideo>().ShowAdVideo();
			}
		}

		public async void Button_Clicked_6(object sender, EventArgs e)
		{

			if (!Application.Current.Properties.ContainsKey("Button6"))
				Application.Current.Properties.Add("Button6", "Button6Desc");

			await Navigation.PushAsync(new Decription());

			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitialVideo>().ShowAdVideo();
			}
		}

		public async void Button_Clicked_7(object sender, EventArgs e)
		{
			if (!Application.Current.Properties.ContainsKey("Button7"))
				Application.Current.Properties.Add("Button7", "Button7Desc");

			await Navigation.PushAsync(new Decription());

			if (Device.RuntimePlatform == Device.Android)
			{
				DependencyService.Get<IAdInterstitialVideo>().ShowAdVideo();
			}
		}
	}
}
