// The start: plays the engine's part for the script.
using System;
using admob;
using UnityEngine;

var ad = Admob.Instance();
Screen.width = 480;
Screen.height = 800;
// The first argument names the starting scene and must parse as an integer.
Application.loadedLevelName = args[0];
string scene = null;
admobdemo script = null;
for (int i = 0; i < args.Length; i++)
{
	// Index 0 is only the scene; later arguments act on the script the first pass created.
	if (i > 0)
		switch (args[i])
		{
			case "next": script.SendMessage("NextScene"); break;
			case "back": Input.pressed = KeyCode.Escape; script.SendMessage("Update"); Input.pressed = null; break;
			case "web": script.SendMessage("LoadWeb"); break;
			// Other arguments are ad events split at the first colon: "onAdFailedToLoad:No fill"
			// gives message "No fill"; no colon gives an empty one.
			default: var e = args[i].Split(':', 2); ad.interstitialEventHandler(e[0], e.Length > 1 ? e[1] : ""); break;
		}
	if (Application.loadedLevelName != scene)
	{
		script?.SendMessage("OnDestroy");
		scene = Application.loadedLevelName;
		script = new admobdemo { lbl = new UILabel(), showAds = true, nextLevel = (int.Parse(scene) + 1).ToString() };
		script.SendMessage("Start");
	}
	Console.WriteLine($"scene {scene}: \"{script.lbl.text}\" banners {string.Join(" ", ad.banners)} ready {ad.interstitialReady} shown {ad.interstitialsShown} url {Application.openedURL}");
}
