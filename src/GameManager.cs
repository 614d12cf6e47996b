/*
 * Runs the app's start menu and loading flow. Start logs the launch, initializes Appodeal and
 * shows a bottom banner. The menu buttons show or hide the modes and settings panels, or quit.
 * ButtonPush swaps screen1 for screen2 and starts two coroutines. Loading raises value once per
 * second until it reaches loadingMaxValue and then runs CrashApp, while ShowAds repeats every 30
 * seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AppodealAds.Unity.Api;

public class GameManager : MonoBehaviour
{
	public GameObject screen1;
	public GameObject screen2;
	public GameObject panelModes;
	public GameObject panelSettings;
	public Image loadImage;
	public Text loadingText;
	public int loadingMaxValue;
	public int valuePerSecond;
	/// <summary>
	/// Reset only in Start, so a later Loading run carries on from the last value.
	/// </summary>
	private float value;
	private string appKey = "YOUR_APPODEAL_APP_KEY";
	
	void Start ()
	{
		GoogleAnalytics.instance.LogEvent ("StarApp", "App is started");
		value = 0;
		Appodeal.initialize (appKey, 133);
		Appodeal.show (Appodeal.BANNER_BOTTOM);
		
	}

	IEnumerator ShowAds ()
	{
		GoogleAnalytics.instance.LogEvent ("ShowAds", "Showing ads to user");
		Appodeal.show (129);
		yield return new WaitForSeconds (30);
		// Each pass starts a fresh ShowAds that fires after 30 seconds, so ads repeat with no end
		// condition here.
		StartCoroutine (ShowAds ());
	}
	
	public void ButtonModes ()
	{
		// Flips visibility based on the panel's own active flag, and ButtonSettings does the same
		// for panelSettings.
		if (panelModes.active) {
			panelModes.SetActive (false);
		} else {
			panelModes.SetActive (true);
		};
	}
	
	public void ButtonSettings ()
	{
		if (panelSettings.active) {
			panelSettings.SetActive (false);
		} else {
			panelSettings.SetActive (true);
		};
	}
	
	public void ButtonQuit ()
	{
		Application.Quit ();
	}
	
	public void ButtonPush ()
	{
		screen1.SetActive (false);
		screen2.SetActive (true);
		StartCoroutine (Loading ());
		StartCoroutine (ShowAds ());
	}
	
	IEnumerator Loading ()
	{
		GoogleAnalytics.instance.LogEvent ("LoadingStart", "Start of process of loading");
		// Runs while value < loadingMaxValue, so the final pass can overshoot; e.g. max 100 at 30
		// per second gives 30, 60, 90, 120, starting CrashApp once at 120. With valuePerSecond 0
		// or less it never ends.
		while (value < loadingMaxValue) {
			value += valuePerSecond;
			loadingText.gameObject.PunchScale (new Vector3 (0.3F, 0.3F, 0), 1, 0);
			iTween.RotateBy(loadImage.gameObject, iTween.Hash("z", -360, "looptype", iTween.LoopType.loop, "speed", 50));
			if (value >= loadingMaxValue) {
				StartCoroutine (CrashApp ());
			}
		    yield return new WaitForSeconds (1);
		};
	}

	IEnumerator CrashApp ()
	{
		GoogleAnalytics.instance.LogEvent ("CrashOfApp", "App crashed");
		// After a 3 second pause, shows an ad, then loads the scene at build index 0.
		yield return new WaitForSeconds (3);
		Appodeal.show (128);
		SceneManager.LoadScene (0);
	}
}
