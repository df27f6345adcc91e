/*
 * Shows a Google Mobile Ads interstitial whenever another part of the game sets the shared
 * GameManager.adRequested flag. Start subscribes to EventManager.OnClicked, then creates and loads
 * the ad. Update checks the flag every frame, tries to show the ad and clears the flag. When an ad
 * closes, its handler swaps in a freshly loaded one. A click destroys the current ad and unhooks
 * its handlers.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdInterstitial : MonoBehaviour
{
    private string interstitialAdID;
    private InterstitialAd myInterstitialAd;

    // Use this for initialization
    void Start()
    {
        EventManager.OnClicked += DestroyMyAd;
        // The unit ID is kept in a field so the close handler can build its replacement ad from
        // the same unit.
        this.interstitialAdID = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        this.myInterstitialAd = new InterstitialAd(interstitialAdID);
        this.LoadInterstitialAd();
    }

    // Update is called once per frame
    void Update()
    {
        if (GameManager.adRequested)
        {
            this.ShowInterstitialAd();
            // The flag is cleared even if no ad was loaded, so a request made before loading
            // finishes is dropped, not retried.
            GameManager.adRequested = false;
        }
        
    }

    public void LoadInterstitialAd()
    {
        AdRequest request = new AdRequest.Builder().Build();

        // Handlers are added on every call, so calling this twice on the same ad object would
        // attach each one twice. The close path only loads into a new object.
        myInterstitialAd.OnAdLoaded += this.HandleInterstitialLoaded;
        myInterstitialAd.OnAdFailedToLoad += this.HandleInterstitialFailedToLoad;
        myInterstitialAd.OnAdOpening += this.HandleInterstitialOpening;
        myInterstitialAd.OnAdClosed += this.HandleInterstitialClosed;
        myInterstitialAd.OnAdLeavingApplication += this.HandleInterstitialLeftApplication;

        myInterstitialAd.LoadAd(request);
    }

    public void ShowInterstitialAd()
    {
        // If the ad is not loaded yet, nothing is shown.
        if (myInterstitialAd.IsLoaded())
        {
            myInterstitialAd.Show();
        }
    }

    #region Interstitial callback handlers

    public void HandleInterstitialLoaded(object sender, System.EventArgs args)
    {
        print("HandleInterstitialLoaded event received.");
    }

    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("HandleInterstitialFailedToLoad event received with message: "
            + args.Message);
    }

    public void HandleInterstitialOpening(object sender, System.EventArgs args)
    {
        print("HandleInterstitialOpening event received");
    }

    public void HandleInterstitialClosed(object sender, System.EventArgs args)
    {
        // An interstitial object is used once: the closed one is destroyed and a new one is made
        // and loaded, so the next round has an ad ready.
        DestroyMyAd();
        this.myInterstitialAd = new InterstitialAd(interstitialAdID);
        this.LoadInterstitialAd();
        print("HandleInterstitialClosed event received");
    }

    public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
    {
        print("HandleInterstitialLeftApplication event received");
    }

    #endregion
    // The click signal is static and outlives the scene, so this component leaves it when destroyed.
    private void OnDestroy()
    {
        EventManager.OnClicked -= DestroyMyAd;
    }

    private void DestroyMyAd()
    {
        if (myInterstitialAd != null)
        {
            myInterstitialAd.Destroy();
        }
        // Unhooking the handlers keeps the old ad object from calling back into this component.
        myInterstitialAd.OnAdLoaded -= this.HandleInterstitialLoaded;
        myInterstitialAd.OnAdFailedToLoad -= this.HandleInterstitialFailedToLoad;
        myInterstitialAd.OnAdOpening -= this.HandleInterstitialOpening;
        myInterstitialAd.OnAdClosed -= this.HandleInterstitialClosed;
        myInterstitialAd.OnAdLeavingApplication -= this.HandleInterstitialLeftApplication;
    }
}
