// Plain stand-in for the admob plugin: it shows no ad and keeps what the script asks of it for the host to read.
using System;
using System.Collections.Generic;

namespace admob
{
	public enum AdSize { MediumRectangle }

	public static class AdmobEvent
	{
		public const string onAdClosed = "onAdClosed";
		public const string onAdFailedToLoad = "onAdFailedToLoad";
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();
		public static Admob Instance() { return instance; }

		public string bannerID, fullID;
		public Dictionary<string, string> banners = new Dictionary<string, string>();
		public bool interstitialReady;
		public int interstitialsShown;
		/// (eventName, msg): the host calls it where the plugin reports an event.
		public Action<string, string> interstitialEventHandler;

		public void initAdmob(string bannerID, string fullID) { this.bannerID = bannerID; this.fullID = fullID; }
		public void showBannerAbsolute(AdSize size, int x, int y, string name) { banners[name] = size + " at " + x + "," + y; }
		public void removeBanner(string name) { banners.Remove(name); }
		public void loadInterstitial() { interstitialReady = true; }
		public bool isInterstitialReady() { return interstitialReady; }
		public void showInterstitial() { interstitialReady = false; interstitialsShown++; }
	}
}
