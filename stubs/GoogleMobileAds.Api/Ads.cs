// Stand-in for the Google Mobile Ads service (GoogleMobileAds.Api). A plain stand-in with no
// network: it logs each request, and an interstitial counts as loaded on the next frame.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        readonly string adUnitId;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            Debug.Log("Ad: banner requested (" + adUnitId + ")");
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;

        /// <summary>Raised on the frame after LoadAd, to whoever has subscribed by then.</summary>
        public event EventHandler<EventArgs> AdLoaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            Debug.Log("Ad: interstitial requested (" + adUnitId + ")");
            Engine.NextFrame(() => AdLoaded?.Invoke(this, EventArgs.Empty));
        }

        public void Show()
        {
            Debug.Log("Ad: interstitial shown (" + adUnitId + ")");
        }
    }
}
