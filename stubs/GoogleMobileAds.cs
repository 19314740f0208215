// Stand-in for the Google Mobile Ads plug-in: fetches nothing and prints each step.
// Ad.UserCloses plays the user closing the adverts on screen.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdSize
	{
		public int width, height;
		public AdSize(int width, int height) { this.width = width; this.height = height; }
	}

	public enum AdPosition { Top, Bottom }

	public class Ad
	{
		public static List<Ad> onScreen = new List<Ad>();
		public event EventHandler<EventArgs> AdClosing;
		protected string name;

		protected void Put(string what)
		{
			Console.WriteLine(name + " " + what);
			onScreen.Add(this);
		}
		public void Destroy()
		{
			onScreen.Remove(this);
			Console.WriteLine(name + " destroyed");
		}
		public static void UserCloses()
		{
			foreach (var ad in onScreen.ToArray()) ad.AdClosing?.Invoke(ad, EventArgs.Empty);
		}
	}

	public class BannerView : Ad
	{
		string where;
		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
			name = "BannerView " + adUnitId;
			where = size.width + "x" + size.height + " at " + position;
		}
		public void LoadAd(AdRequest request) { Put(where + " up"); }
	}

	public class InterstitialAd : Ad
	{
		bool loaded;
		public InterstitialAd(string adUnitId) { name = "InterstitialAd " + adUnitId; }
		/// <summary>
		/// LoadAd marks the ad loaded at once and fetches nothing, whereas the real plug-in loads
		/// over the network and finishes later.
		/// </summary>
		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Console.WriteLine(name + " loaded");
		}
		public bool IsLoaded() { return loaded; }
		public void Show() { Put("shown"); }
	}
}
