/*
 * Sets up one scene of a numbered scene sequence: it removes any leftover banner, initializes ads,
 * and sets the label text from the scene name. NextScene shows a ready interstitial before loading
 * the next scene, and Escape goes back through PreScene. The interstitial handler is attached in
 * initAdmob and detached in OnDestroy.
 */
using UnityEngine;

public class admobdemo : MonoBehaviour {
	public UILabel lbl;
	public UISprite test;

    public string nextLevel;
    public bool showAds = false;
    public int x = 0;
    public int y = 0;
	private admob.Admob ad;
	// Use this for initialization
	void Start () {
        admob.Admob.Instance().removeBanner("defaultBanner");
        initAdmob();
        switch (Application.loadedLevelName)
        {

            case "1":
                lbl.text = AppConstant.appName;
                break;
            case "2":
                lbl.text = AppConstant.description;
                break;
            case "4":
                lbl.text = AppConstant.howToInstall;
                break;
            case "5":
                lbl.text = AppConstant.howToDownload;
                break;
        }
    }


    /// <summary>
    /// LoadLevel Scene
    /// </summary>

    void NextScene()
    {
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }
        Application.LoadLevel(nextLevel);
    }

    public void PreScene()
    {
        // Assumes the scene names are numbers and goes back one scene from the current one, so
        // with nextLevel "4" it loads "2"; int.Parse throws if the name is not a number.
        Application.LoadLevel((int.Parse(nextLevel)-2).ToString());
    }

    void LoadWeb()
    {
        Application.OpenURL(AppConstant.urlForLoad);
    }




    void initAdmob()
    {
        ad = admob.Admob.Instance();
        ad.initAdmob(AppConstant.bannerAdsID, AppConstant.fullAdsID);
        ad.interstitialEventHandler += onInterstitialEvent;
        if (showAds)
        {
            // Scales x against a 320-wide reference and y against an 800-high reference, so x=0 on
            // a 640-wide screen puts the banner at 20.
            admob.Admob.Instance().showBannerAbsolute(admob.AdSize.MediumRectangle, (10+x)*Screen.width/320,Screen.height/2+y*Screen.height/800, "defaultBanner");
        }
        if (!admob.Admob.Instance().isInterstitialReady())
        {
            ad.loadInterstitial();

        }
    }

    void OnDestroy()
    {
        ad.interstitialEventHandler -= onInterstitialEvent;
    }

    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape is ignored when nextLevel is "2", where PreScene would load "0".
            if(nextLevel != "2")
                PreScene();
        }
    }

	void onInterstitialEvent( string eventName, string msg )
	{

		// Each closed interstitial is replaced by a fresh load so NextScene can show another one.
		if( eventName == admob.AdmobEvent.onAdClosed )
		{
			admob.Admob.Instance().loadInterstitial();
		}
        if(eventName == admob.AdmobEvent.onAdFailedToLoad)
        {
            lbl.text = msg;
        }
	}
}
