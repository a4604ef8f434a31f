// Stand-in for the DorbeVan ad service (not rebuilt): it prints which ad the game asked for and shows nothing.
using System;

public static class DorbeVan
{
	public enum TeldetixAdPostion { BannerBottom }

	public static void ShowAddBanner (TeldetixAdPostion position) => Console.WriteLine ("ad: banner " + position);

	public static void ShowInterstitial () => Console.WriteLine ("ad: interstitial");

	public static void ShowUnityAd () => Console.WriteLine ("ad: unity ad");
}
