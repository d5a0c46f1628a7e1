using UnityEngine;
using System;
using GoogleMobileAds.Api;

/// <summary>
/// Wraps one banner and one interstitial. Nothing is requested on its own; callers call
/// RequestBanner or RequestInterstitial.
/// </summary>
public class MoodyGoogleAdmobScript : MonoBehaviour {
	
	/// <summary>
	/// Raised when an interstitial closes, so the caller can resume the game after the ad.
	/// </summary>
	public delegate void onIntAdCompletedEventHandler(object source, EventArgs args);
	public event onIntAdCompletedEventHandler onIntAdCompleted;

	protected virtual void onIntAdCompletion(){
		// The event is null when nothing has subscribed, so raising it without the check would
		// throw.
		if (onIntAdCompleted != null) {
			onIntAdCompleted(this, EventArgs.Empty);
		}
	}

	private string Banner_Id = "ca-app-pub-0000000000000000/0000000000";
	private string Interstitial_Id = "ca-app-pub-0000000000000000/1111111111";

	public BannerView bannerView;
	public InterstitialAd interstitial;
		
	public bool checkIntLoaded = true;
		
	void Awake(){
		
	}


	void Start(){
		
	}

	void Update () {
		if (checkIntLoaded == true) {
		}
	    }

	public void RequestBanner()
	{
		// SmartBanner sizes itself to the screen width and sits at the bottom.
		bannerView = new BannerView(Banner_Id, AdSize.SmartBanner, AdPosition.Bottom);

		//Called when an ad request has successfully loaded
		this.bannerView.AdLoaded += HandleAdLoaded;
		//Called when an ad request failed to load
		this.bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		//Called when an ad is clicked and going to start a new activity that will leave the application
		this.bannerView.AdLeftApplication += this.HandleAdLeftApplication;
		//Called when an ad is clicked and going to start a new activity over the current one
		this.bannerView.AdOpened += this.HandleAdOpened;
		//Called when the user is about to return to the application after clicking on an ad
		this.bannerView.AdClosing += this.HandleAdClosing;
		//Called when the user returned to the application after clicking on an ad
		this.bannerView.AdClosed += this.HandleAdClosed;

		// Handlers are attached before LoadAd so the load result reaches them.
		this.bannerView.LoadAd(createAdRequest());
	}
	public void RequestInterstitial() {
		// Each call builds a new ad object with its own handlers; it must finish loading before
		// ShowInterstitial.
		this.interstitial = new InterstitialAd (Interstitial_Id);
		
		//Called when an ad request has successfully loaded
		this.interstitial.AdLoaded += HandleInterstitialLoaded;
		//Called when an ad request failed to load
		this.interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		//Called when an ad is shown.
		this.interstitial.AdOpened += this.HandleInterstitialOpened;
		//Called when an ad is closing.
		this.interstitial.AdClosing += this.HandleInterstitialClosing;
		//Called when the interstitial ad is closed.
		this.interstitial.AdClosed += this.HandleInterstitialClosed;
		//Called when an ad is clicked and about to return to the application.
		this.interstitial.AdLeftApplication += this.HandleInterstitialLeftApplication;
				
		// Load an interstitial ad
		this.interstitial.LoadAd (createAdRequest());
	}
	/// <summary>
	/// Registered test devices receive test ads instead of live ones; "SIMULATOR" covers the
	/// simulator.
	/// </summary>
	private AdRequest createAdRequest ()
	{
		// If your device is not registered as a test device, logcat will tell you the hashed device ID to
		// use here in order to receive test ads.
		return new AdRequest.Builder ()
			.AddTestDevice("SIMULATOR")
				.AddTestDevice("")
				.Build();
	}
		
	/// <summary>
	/// interstitial is null until RequestInterstitial has run.
	/// </summary>
	public void ShowInterstitial(){
			interstitial.Show();
		}
		
		//Banner Callbacks
		public void HandleAdLoaded (object sender, EventArgs args){
			print("HandleAdLoaded event received.");
		}
		
		public void HandleAdFailedToLoad (object sender, AdFailedToLoadEventArgs args){
			print ("HandleFailedToReceiveAd event received with message: " + args.Message);
		}
		
		public void HandleAdOpened (object sender, EventArgs args){
			print("HandleAdOpened event received");
		}
		
		void HandleAdClosing (object sender, EventArgs args){
			print("HandleAdClosing event received");
		}
		
		public void HandleAdClosed (object sender, EventArgs args){
			print("HandleAdClosed event received");
		}
		
		public void HandleAdLeftApplication (object sender, EventArgs args){
			print("HandleAdLeftApplication event received");
		}
		
		//Interstitial Callbacks
		public void HandleInterstitialLoaded (object sender, EventArgs args){
			print("HandleInterstitialLoaded event received.");
		}
		
		public void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args){
			// Compares the plugin's error text; any message not listed is not logged.
			if (args.Message == "ERROR_CODE_INTERNAL_ERROR") {
				Debug.LogWarning("Ad could not be loaded due to an internal error");
			}
			if (args.Message == "ERROR_CODE_INVALID_REQUEST") {
				Debug.LogWarning("Ad could not be loaded, invalid request. Check the Interstitial AdUnit ID once and try again");
		}
			if (args.Message == "ERROR_CODE_NETWORK_ERROR") {
				Debug.LogWarning("Ad failed to load due to no Internet connecticity");
			}
			
			if(args.Message == "ERROR_CODE_NO_FILL"){
				Debug.LogWarning("Ad failed to load and display due to lack of ad inventry");
			}
		}
		
		public void HandleInterstitialOpened (object sender, EventArgs args){
			print("HandleInterstitialOpened event received");
		}
		
		void HandleInterstitialClosing (object sender, EventArgs args){
			print("HandleInterstitialClosing event received");
		}
		
		public void HandleInterstitialClosed (object sender, EventArgs args){
			print("HandleInterstitialClosed event received");
			Debug.Log("Interstitial Ad has been closed..");
			// Completion is raised only after a close. A failed load never raises it, so listeners
			// are not told.
			onIntAdCompletion();
			

		}
		
		public void HandleInterstitialLeftApplication (object sender, EventArgs args){
			print("HandleInterstitialLeftApplication event received");
		}


}
