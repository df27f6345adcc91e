/*
 * Contract for a platform ad loader: LoadAd takes an AdRequest, and results are reported through
 * the two declared events.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public interface IAdLoaderClient
    {

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;       

        void LoadAd(AdRequest request);
    }
}
