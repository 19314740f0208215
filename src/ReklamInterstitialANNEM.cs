/*
 * Loads one Google Mobile Ads interstitial when the component starts, checks each frame until it
 * has loaded, then shows it, and destroys the ad object when it is closing. The hosting object
 * survives scene loads.
 */
using GoogleMobileAds.Api;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ReklamInterstitialANNEM : MonoBehaviour
{
    private InterstitialAd reklamObjesi;
    
    // Use this for initialization
    void Start ()
    {
        this.reklamObjesi = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

        AdRequest request = new AdRequest.Builder().Build();
        this.reklamObjesi.LoadAd(request);

        StartCoroutine(ReklamiGoster());

        this.reklamObjesi.AdClosing += ReklamaTiklandi;

    }

    public void Awake()
    {
        DontDestroyOnLoad(this.gameObject);

    }
    

    IEnumerator ReklamiGoster() {

        // Waits one frame per check, with no timeout, until the ad reports it has loaded.
        while (!this.reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        this.reklamObjesi.Show();

    }
    

    public void ReklamaTiklandi(object sender,System.EventArgs args)
        {
           
            reklamObjesi.Destroy();
        

    }
}
