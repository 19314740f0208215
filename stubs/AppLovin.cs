// Stand-in for the AppLovin plug-in: fetches nothing; starting the SDK preloads one interstitial.
using System;

public static class AppLovin
{
	static bool preloaded;

	public static void InitializeSdk()
	{
		preloaded = true;
		Console.WriteLine("AppLovin SDK started");
	}
	public static bool HasPreloadedInterstitial() { return preloaded; }
	public static void ShowInterstitial()
	{
		Console.WriteLine(preloaded ? "AppLovin interstitial shown" : "AppLovin: no interstitial preloaded");
		preloaded = false;
	}
}
