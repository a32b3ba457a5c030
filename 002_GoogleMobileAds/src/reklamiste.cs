using UnityEngine;
using GoogleMobileAds.Api;

public class reklamiste : MonoBehaviour {
	public string adUnitId;
	public static InterstitialAd reklamObjesi;

	// Requested in Awake, so a reklamgoster in the same scene finds it at its Start.
	void Awake () {
		reklamObjesi = new InterstitialAd(adUnitId);
		reklamObjesi.LoadAd(new AdRequest());
	}
}
