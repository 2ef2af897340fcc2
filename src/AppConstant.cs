/// <summary>
/// The app's texts, web link and ad unit ids.
/// </summary>
public static class AppConstant
{
	public const string appName = "Program";
	public const string description = "A small app on how to install and download it.";
	public const string howToInstall = "Open the downloaded file to install it.";
	public const string howToDownload = "Press the web button to download it.";
	public const string urlForLoad = "https://example.com/";
	// Google's test ad units: they serve only test ads.
	public const string bannerAdsID = "ca-app-pub-3940256099942544/6300978111";
	public const string fullAdsID = "ca-app-pub-3940256099942544/1033173712";
}
