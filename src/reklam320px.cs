/*
 * Same banner life cycle as the 300x250 component, but with a 320x50 banner at the top of the
 * screen: built and loaded in Start, destroyed on AdClosing or with this component.
 */
using System;
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class reklam320px : MonoBehaviour
{
    private BannerView reklamObjesi2;
    AdSize adSize = new AdSize(320, 50);
    void Start()
    {
        reklamObjesi2 = new BannerView("/00000000/AD_UNIT_ID_320x50", adSize, AdPosition.Top);
        // A default request with no targeting options.
        AdRequest request = new AdRequest.Builder().Build();
        reklamObjesi2.LoadAd(request);
        reklamObjesi2.AdClosing += ReklamaTiklandi;
    }
    void OnDestroy()
    {
        // The native banner outlives this object, so leaving the scene destroys it too.
        if (reklamObjesi2 != null) reklamObjesi2.Destroy();
    }
    public void ReklamaTiklandi(object sender, EventArgs args)
    {
        reklamObjesi2.Destroy();
    }
}
