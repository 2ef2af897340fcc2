using admob;
using UnityEngine;
using Xunit;

// The stand-ins' state is shared: each test sets what it reads.
public class AdmobdemoTests
{
	static Admob ad = Admob.Instance();

	static admobdemo Begin(string scene, bool showAds = false)
	{
		Application.loadedLevelName = scene;
		var script = new admobdemo { lbl = new UILabel(), showAds = showAds, y = 100, nextLevel = (int.Parse(scene) + 1).ToString() };
		script.SendMessage("Start");
		return script;
	}

	[Fact]
	public void StartShowsTheScenesText()
	{
		Assert.Equal(AppConstant.description, Begin("2").lbl.text);
		Assert.Null(Begin("3").lbl.text);
	}

	[Fact]
	public void StartReplacesTheBannerAndLoadsAnInterstitial()
	{
		Screen.width = 640;
		Screen.height = 1600;
		// Cleared first so a true result can only come from Start loading an interstitial.
		ad.interstitialReady = false;
		Begin("1", true);
		Assert.Equal("MediumRectangle at 20,1000", ad.banners["defaultBanner"]);
		Assert.Equal(AppConstant.bannerAdsID, ad.bannerID);
		Assert.Equal(AppConstant.fullAdsID, ad.fullID);
		Assert.True(ad.interstitialReady);
		// A scene started without ads is expected to remove the earlier banner.
		Begin("2");
		Assert.Empty(ad.banners);
	}

	[Fact]
	public void NextSceneShowsTheInterstitial()
	{
		var script = Begin("3");
		int shown = ad.interstitialsShown;
		script.SendMessage("NextScene");
		Assert.Equal(shown + 1, ad.interstitialsShown);
		Assert.Equal("4", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeGoesBackButNotOnTheFirstScene()
	{
		Input.pressed = KeyCode.Escape;
		Begin("4").SendMessage("Update");
		Assert.Equal("3", Application.loadedLevelName);
		Begin("1").SendMessage("Update");
		Assert.Equal("1", Application.loadedLevelName);
		// Reset so later tests see no key pressed.
		Input.pressed = null;
	}

	[Fact]
	public void LoadWebOpensTheLink()
	{
		Begin("5").SendMessage("LoadWeb");
		Assert.Equal(AppConstant.urlForLoad, Application.openedURL);
	}

	[Fact]
	public void AdEvents()
	{
		var old = Begin("2");
		// Destroying the old script before starting the new one means its label keeps the
		// description while the events reach only the live script.
		old.SendMessage("OnDestroy");
		var script = Begin("1");
		// Showing clears the ready flag, so ready afterward means onAdClosed loaded another.
		ad.showInterstitial();
		ad.interstitialEventHandler(AdmobEvent.onAdClosed, "");
		Assert.True(ad.interstitialReady);
		ad.interstitialEventHandler(AdmobEvent.onAdFailedToLoad, "No fill");
		Assert.Equal("No fill", script.lbl.text);
		Assert.Equal(AppConstant.description, old.lbl.text);
	}
}
