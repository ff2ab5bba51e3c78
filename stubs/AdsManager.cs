// Plain stand-in for the ad service: it shows no ad and calls no network, and only says that an
// interstitial was asked for.
using System;

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager ();

	public void ShowInterstitial ()
	{
		Console.WriteLine ("AdsManager: interstitial asked for");
	}
}
