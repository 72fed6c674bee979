// Stand-ins for the Unity Ads, AdMob and Chartboost SDKs; a shown ad prints a line.
using System;
namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool fills = true;
		static bool ready;
		public static void Initialize(string gameId) => ready = true;
		public static bool IsReady() => ready && fills;
		public static void Show() => Console.WriteLine("Unity Ads: interstitial shown");
	}
}
namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder { public AdRequest Build() => new(); }
	}
	public class InterstitialAd {
		public static bool fills = true;
		bool loaded;
		public InterstitialAd(string unitId) { }
		/// <summary>
		/// Loads at once, unlike AdMob, which requests the ad over the network and finishes later.
		/// </summary>
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded && fills;
		public void Show() => Console.WriteLine("AdMob: interstitial shown");
	}
}
namespace ChartboostSDK {
	public enum CBLocation { Default }
	public static class Chartboost {
		public static void cacheInterstitial(CBLocation location) { }
		public static void showInterstitial(CBLocation location) => Console.WriteLine("Chartboost: interstitial shown");
	}
}
