// Stand-in for the game's ads service: there are no ad networks here, so each request is printed
// and no ad is shown.
using UnityEngine;

public class ExhibitAds
{
    public static readonly ExhibitAds Instance = new ExhibitAds();

    public void ShowUnityAdvertisement() { Asked("Unity video ad"); }

    public void ShowChartboostAd() { Asked("Chartboost ad"); }

    public void InitializeAdmobInterstitialAd() { Asked("AdMob interstitial"); }

    void Asked(string ad) { Engine.Log("ad asked for: " + ad + " (none shown here)"); }
}
