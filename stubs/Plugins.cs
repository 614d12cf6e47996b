// Stand-ins for the Appodeal ad SDK and Google Analytics, which write each call and show or send
// nothing, and for iTween, which animates nothing.
using System;
using System.Collections;
using UnityEngine;

namespace AppodealAds.Unity.Api
{
	public class Appodeal
	{
		public const int BANNER_BOTTOM = 8;

		public static void initialize (string appKey, int adTypes)
		{
			Console.WriteLine ("initialize " + appKey + " " + adTypes);
		}

		public static void show (int adTypes)
		{
			Console.WriteLine ("show " + adTypes);
		}
	}
}

public class GoogleAnalytics
{
	public static GoogleAnalytics instance = new GoogleAnalytics ();

	public void LogEvent (string category, string action)
	{
		Console.WriteLine (category + ": " + action);
	}
}

public static class iTween
{
	public enum LoopType
	{
		loop
	}

	public static Hashtable Hash (params object[] args)
	{
		return new Hashtable ();
	}

	public static void RotateBy (GameObject target, Hashtable args)
	{
	}

	public static void PunchScale (this GameObject target, Vector3 amount, float time, float delay)
	{
	}
}
