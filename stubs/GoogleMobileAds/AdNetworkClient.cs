// Stand-in for the ad network behind the Google Mobile Ads plug-in: no network. A request loads
// at once, and showing an interstitial opens and closes it, as if the player closed it straight away.
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    internal class AdNetworkClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        IAdListener listener;
        bool loaded;

        public AdNetworkClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) { }
        public void CreateInterstitialAd(string adUnitId) { }
        public void HideBannerView() { }
        public void DestroyBannerView() { }
        public void DestroyInterstitial() { }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            listener.FireAdLoaded();
        }

        public void ShowBannerView()
        {
            Debug.Log("ad network: banner shown");
        }

        // Loaded until shown; the next request loads another.
        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            loaded = false;
            Debug.Log("ad network: interstitial shown");
            listener.FireAdOpened();
            listener.FireAdClosing();
            listener.FireAdClosed();
        }
    }
}
