using UnityEngine;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

/// <summary>
/// Persistent ad holder with a top banner, a bottom banner and two interstitials, all created and
/// loaded in Start.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	private BannerView bannerView;
    private BannerView bannerView1;
    private InterstitialAd interstitial;
    private InterstitialAd interstitialVideo;

	private static GoogleMobileAdsDemoScript instance = null;
	public static GoogleMobileAdsDemoScript Instance
	{
		get
		{
			return instance;
		}
	}
	
	void Start() {
		RequestBanner();
        RequestBanner1();
        RequestInterstitial();
        RequestInterstitialVideo();
    }
	/// <summary>
	/// Keeps the first instance across scene loads; any later copy destroys its own game object,
	/// and Instance keeps pointing at the first.
	/// </summary>
	void Awake ()
	{
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
		} else {
			instance = this;
			DontDestroyOnLoad (this.gameObject);
		}
	}
    /// <summary>
    /// The show and hide methods need Start to have run first; before that the ad fields are null.
    /// </summary>
    public void showB(){
        bannerView.Show();
    }
    public void HideBannerAds()
    {
        bannerView.Hide();
    }

    public void showB_bottom()
    {
        bannerView1.Show();
    }
    public void HideBannerAds_bottom()
    {
        bannerView1.Hide();
    }
    public void showI(){
        ShowInterstitial();
    }
    public void showIV(){
        ShowInterstitialVideo();
    }
    /// <summary>
    /// Shares the interstitial handlers, so log lines do not say which of the two ads fired. Uses
    /// the same unit id string as RequestInterstitial.
    /// </summary>
    private void RequestInterstitialVideo()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitialVideo = new InterstitialAd(adUnitId);

        // Called when an ad is loaded.
        interstitialVideo.AdLoaded += HandleInterstitialLoaded;
        // Called when an ad request failed to load.
        interstitialVideo.AdFailedToLoad += HandleInterstitialFailedToLoad;
        // Called when an ad is shown.
        interstitialVideo.AdOpened += HandleInterstitialOpened;
        interstitialVideo.AdClosing += HandleInterstitialClosing;
        // Called when the ad is closed.
        interstitialVideo.AdClosed += HandleInterstitialClosed;
        // Called when the ad click caused the user to leave the application.
        interstitialVideo.AdLeftApplication += HandleInterstitialLeftApplication;

        AdRequest request = createAdRequest();
        // Load the interstitial with the request.
        interstitialVideo.LoadAd(request);
    }
    private void RequestBanner()
	{
        // BANNER TOP
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // SmartBanner sizes the ad to the screen width; the bottom banner uses the same id at
        // AdPosition.Bottom.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
        // Called when an ad request has successfully loaded.
        bannerView.AdLoaded += HandleAdLoaded;
        // Called when an ad request failed to load.
        bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        // Called when an ad is clicked.
        bannerView.AdOpened += HandleAdOpened;
        bannerView.AdClosing += HandleAdClosing;
        // Called when the user returned from the app after an ad click.
        bannerView.AdClosed += HandleAdClosed;
        // Called when the ad click caused the user to leave the application.
        bannerView.AdLeftApplication += HandleAdLeftApplication;
        AdRequest request = createAdRequest();
        bannerView.LoadAd(request);
    }
    private void RequestBanner1()
    {
        //BANNER BOTTOM
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        bannerView1 = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

        // Called when an ad request has successfully loaded.
        bannerView1.AdLoaded += HandleAdLoaded;
        // Called when an ad request failed to load.
        bannerView1.AdFailedToLoad += HandleAdFailedToLoad;
        // Called when an ad is clicked.
        bannerView1.AdOpened += HandleAdOpened;
        bannerView1.AdClosing += HandleAdClosing;
        // Called when the user returned from the app after an ad click.
        bannerView1.AdClosed += HandleAdClosed;
        // Called when the ad click caused the user to leave the application.
        bannerView1.AdLeftApplication += HandleAdLeftApplication;

        AdRequest request = createAdRequest();
        bannerView1.LoadAd(request);
    }
    private void RequestInterstitial()
    {
        // START ad interstitial
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);

        // Called when an ad is loaded.
        interstitial.AdLoaded += HandleInterstitialLoaded;
        // Called when an ad request failed to load.
        interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
        // Called when an ad is shown.
        interstitial.AdOpened += HandleInterstitialOpened;
        interstitial.AdClosing += HandleInterstitialClosing;
        // Called when the ad is closed.
        interstitial.AdClosed += HandleInterstitialClosed;
        // Called when the ad click caused the user to leave the application.
        interstitial.AdLeftApplication += HandleInterstitialLeftApplication;

        AdRequest request = createAdRequest();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }
    /// <summary>
    /// Every request carries the same test devices, game keyword, targeting values and color_bg
    /// extra; the listed test devices are served test ads.
    /// </summary>
    private AdRequest createAdRequest()
    {
        return new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
                .AddKeyword("game")
                .SetGender(Gender.Male)
                .SetBirthday(new DateTime(1985, 1, 1))
                .TagForChildDirectedTreatment(false)
                .AddExtra("color_bg", "9B30FF")
                .Build();
    }
    /// <summary>
    /// Nothing is shown until IsLoaded is true; earlier calls only print a message.
    /// </summary>
    private void ShowInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        else
        {
            MonoBehaviour.print("Interstitial is not ready yet.");
        }
    }
    private void ShowInterstitialVideo()
    {
        if (interstitialVideo.IsLoaded())
        {
            interstitialVideo.Show();
        }
        else
        {
            MonoBehaviour.print("Interstitial is not ready yet.");
        }
    }
    /// <summary>
    /// All handlers below print, and the interstitial closed handler requests that ad again. Both
    /// banners share the first six and both interstitials share the rest.
    /// </summary>
    public void HandleAdLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLoaded event received.");
    }
    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleFailedToReceiveAd event received with message: "
                            + args.Message);
    }
    public void HandleAdOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdOpened event received");
    }
    void HandleAdClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosing event received");
    }
    public void HandleAdClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosed event received");
    }
    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLeftApplication event received");
    }
    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLoaded event received.");
    }
    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print(
            "HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }
    public void HandleInterstitialOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialOpened event received");
    }
    void HandleInterstitialClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialClosing event received");
    }
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialClosed event received");
        // An interstitial shows once: request the closed one again.
        if (sender == interstitial) RequestInterstitial(); else RequestInterstitialVideo();
    }
    public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLeftApplication event received");
    }
}
