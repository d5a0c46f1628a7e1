// Stand-in for the Google Mobile Ads plug-in: the requests, sizes and events that
// MoodyGoogleAdmobScript uses. Ads come from AdNetworkClient; there is no network.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public List<string> TestDevices;

        public class Builder
        {
            List<string> testDevices = new List<string>();

            public Builder AddTestDevice(string deviceId)
            {
                testDevices.Add(deviceId);
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest { TestDevices = testDevices };
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    /// <summary>
    /// The events of an ad, raised as its client reports them.
    /// </summary>
    public class AdEvents : IAdListener
    {
        public event EventHandler<EventArgs> AdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdOpened;
        public event EventHandler<EventArgs> AdClosing;
        public event EventHandler<EventArgs> AdClosed;
        public event EventHandler<EventArgs> AdLeftApplication;

        void IAdListener.FireAdLoaded() { Raise(AdLoaded); }
        void IAdListener.FireAdOpened() { Raise(AdOpened); }
        void IAdListener.FireAdClosing() { Raise(AdClosing); }
        void IAdListener.FireAdClosed() { Raise(AdClosed); }
        void IAdListener.FireAdLeftApplication() { Raise(AdLeftApplication); }

        void IAdListener.FireAdFailedToLoad(string message)
        {
            if (AdFailedToLoad != null)
                AdFailedToLoad(this, new AdFailedToLoadEventArgs { Message = message });
        }

        void Raise(EventHandler<EventArgs> handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public class BannerView : AdEvents
    {
        IGoogleMobileAdsBannerClient client;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client = new AdNetworkClient(this);
            client.CreateBannerView(adUnitId, adSize, position);
        }

        /// <summary>
        /// Loads at once, raising AdLoaded within this call; the plug-in loads over the network and
        /// reports later.
        /// </summary>
        public void LoadAd(AdRequest request) { client.LoadAd(request); }
        public void Show() { client.ShowBannerView(); }
    }

    public class InterstitialAd : AdEvents
    {
        IGoogleMobileAdsInterstitialClient client;

        public InterstitialAd(string adUnitId)
        {
            client = new AdNetworkClient(this);
            client.CreateInterstitialAd(adUnitId);
        }

        public void LoadAd(AdRequest request) { client.LoadAd(request); }
        public bool IsLoaded() { return client.IsLoaded(); }
        /// <summary>
        /// Opens and closes within this call, raising AdOpened, AdClosing and AdClosed; the
        /// plug-in's ad stays up until the player closes it.
        /// </summary>
        public void Show() { client.ShowInterstitial(); }
    }
}
