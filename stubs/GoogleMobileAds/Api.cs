// Stand-in for the ad SDK (GoogleMobileAds.Api): no ad network is reached. LoadAd marks an ad loaded and
// raises AdLoaded; a banner's Show/Hide set whether it is shown; an interstitial is shown once: Show
// raises AdOpened, the player closes it at once (AdClosing, AdClosed) and it is no longer loaded.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Top, Bottom }
	public enum Gender { Male }

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";
		public readonly List<string> TestDevices = new List<string>(), Keywords = new List<string>();
		public readonly Dictionary<string, string> Extras = new Dictionary<string, string>();
		public Gender Gender;
		public DateTime Birthday;
		public bool ChildDirected;

		public class Builder
		{
			readonly AdRequest request = new AdRequest();
			public Builder AddTestDevice(string deviceId) { request.TestDevices.Add(deviceId); return this; }
			public Builder AddKeyword(string keyword) { request.Keywords.Add(keyword); return this; }
			public Builder SetGender(Gender gender) { request.Gender = gender; return this; }
			public Builder SetBirthday(DateTime birthday) { request.Birthday = birthday; return this; }
			public Builder TagForChildDirectedTreatment(bool tag) { request.ChildDirected = tag; return this; }
			public Builder AddExtra(string key, string value) { request.Extras[key] = value; return this; }
			public AdRequest Build() { return request; }
		}
	}

	public abstract class Ad
	{
		public readonly string AdUnitId;
		public AdRequest Request { get; protected set; }
		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

		protected Ad(string adUnitId) { AdUnitId = adUnitId; }

		public bool IsLoaded() { return Request != null; }
		public void LoadAd(AdRequest request)
		{
			Request = request;
			AdLoaded?.Invoke(this, EventArgs.Empty);
		}
		protected void Opened() { AdOpened?.Invoke(this, EventArgs.Empty); }
		protected void Closed()
		{
			AdClosing?.Invoke(this, EventArgs.Empty);
			AdClosed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BannerView : Ad
	{
		/// <summary>Every banner made, so the host can say which are shown.</summary>
		public static readonly List<BannerView> All = new List<BannerView>();
		public readonly AdPosition Position;
		public bool Shown { get; private set; }

		public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId)
		{
			Position = position;
			All.Add(this);
		}
		public void Show() { Shown = true; }
		public void Hide() { Shown = false; }
	}

	public class InterstitialAd : Ad
	{
		public InterstitialAd(string adUnitId) : base(adUnitId) { }
		public void Show()
		{
			Request = null;
			Opened();
			Closed();
		}
	}
}
