// Stands in for the AdMob ad plug-ins: no network; a created ad is loaded at once, and a shown
// ad is closed at once. Each call is printed.
using UnityEngine;

public class AdMobPluginInterstitial : MonoBehaviour
{
	public static AdMobPluginInterstitial instance;
	public bool Adloaded, AdClosed;
	bool ready;

	void Awake() { instance = this; }
	public void CreateIntestitialAd(string id) { print(GetType().Name + " CreateIntestitialAd " + id); ready = Adloaded = true; }
	// Only an ad that was created and not yet shown or destroyed can be shown and closed.
	public void showIntestitialAd() { print(GetType().Name + " showIntestitialAd"); AdClosed = ready; ready = false; }
	public void destroy() { print(GetType().Name + " destroy"); ready = false; }
}

public class AdmobPluginVideo : AdMobPluginInterstitial
{
	public static new AdmobPluginVideo instance;
	void Awake() { instance = this; }
}
