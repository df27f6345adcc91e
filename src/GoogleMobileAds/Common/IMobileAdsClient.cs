/*
 * Contract for SDK-wide settings: initialize with an app id, set app volume or mute, and iOS
 * background pausing.
 */
namespace GoogleMobileAds.Common
{
    public interface IMobileAdsClient
    {        

        void Initialize(string appId);

        void SetApplicationVolume(float volume);

        void SetApplicationMuted(bool muted);

        void SetiOSAppPauseOnBackground(bool pause);    
    }
}
