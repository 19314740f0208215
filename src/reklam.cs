/*
 * Builds a 300x250 Google Mobile Ads banner at the bottom of the screen in Start, loads it, and
 * destroys it when it raises AdClosing or when this component is destroyed.
 */
using System;
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class reklam : MonoBehaviour
{
    private BannerView reklamObjesi;
    AdSize adSize = new AdSize(300, 250);

    void Start()
    {
        reklamObjesi = new BannerView("/00000000/AD_UNIT_ID_300x250", adSize, AdPosition.Bottom);

        // A default request with no targeting options, passed straight to LoadAd.
        AdRequest request = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(request);
        reklamObjesi.AdClosing += ReklamaTiklandi;
    }

    void OnDestroy()
    {
        // The native banner outlives this object, so leaving the scene destroys it too.
        if (reklamObjesi != null) reklamObjesi.Destroy();
    }

    public void ReklamaTiklandi(object sender, EventArgs args)
    {
        reklamObjesi.Destroy();
    }
}
