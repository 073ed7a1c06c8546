// Example host: plays Unity's part for the game's scripts. It lays out the scene as the game's
// scene files do, calls Start, then reads lines: a button's name clicks it, a number of seconds
// plays that much time, and after each line one line of what the game shows is printed.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using GoogleMobileAds.Common;

static class Host {
	static Material jeepBody;

	public static void LayOut () {
		GameObject.scene.Clear ();
		PlayerPrefs.DeleteAll ();
		Time.timeSinceLevelLoad = 0;
		Constants.isGameOver = Constants.isParkingComplete = Constants.isGamePause = false;

		jeepBody = new Material ();
		Texture[] textures = Enumerable.Range (0, 7).Select (i => new Texture { name = i.ToString () }).ToArray ();
		GameObject menu = new GameObject ("VahicleSelection") { tag = "VahicleSelection" };
		foreach (string button in new[] { "LeftButton", "RightButton", "BackButton", "NextButton" }) {
			VahicleSelectionListener listener = new GameObject (button) { parent = menu }.AddComponent<VahicleSelectionListener> ();
			listener.JeepBody = jeepBody;
			listener.JeepTexture = textures;
		}
		Resources.Put ("Menu/MainMenu", new GameObject ("MainMenu"));
		Resources.Put ("Menu/LevelSelection", new GameObject ("LevelSelection"));

		GameObject timer = new GameObject ("Timer");
		GameObject label = new GameObject ("TimerLabel") { parent = timer };
		label.AddComponent<UILabel> ();
		timer.AddComponent<Timer> ().timerLabel = label;
		new GameObject ("Player") { tag = "Player" }.AddComponent<Player> ();

		GameObject ads = new GameObject ("AdsManager") { tag = "AdsManager" };
		ads.AddComponent<AdsManager> ();
		Resources.Put ("AdsManager", ads);
		new GameObject ("StartGame").AddComponent<StartGame> ();
	}

	public static void Start () {
		foreach (string name in new[] { "LeftButton", "RightButton", "BackButton", "NextButton", "Timer", "StartGame" })
			GameObject.Find (name).SendMessage ("Start");
	}

	// Frames a sixtieth of a second apart, the last landing on the total.
	public static void Play (float seconds) {
		float end = Time.timeSinceLevelLoad + seconds;
		while (Time.timeSinceLevelLoad < end) {
			Time.timeSinceLevelLoad = Math.Min (Time.timeSinceLevelLoad + 1f / 60, end);
			GameObject.Find ("Timer").SendMessage ("Update");
		}
	}

	static void Main () {
		LayOut ();
		Start ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			line = line.Trim ();
			if (float.TryParse (line, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
				Play (seconds);
			else if (GameObject.Find (line))
				GameObject.Find (line).SendMessage ("OnClick");
			else
				Console.WriteLine ("nothing named '" + line + "' in the scene");
			BannerClient banner = (BannerClient)GameObject.FindGameObjectWithTag ("AdsManager").GetComponent<AdsManager> ().banner;
			Console.WriteLine ("paint " + jeepBody.mainTexture.name + " | timer " + GameObject.Find ("TimerLabel").GetComponent<UILabel> ().text
				+ " | game over " + Constants.isGameOver + " | banner showing " + banner.showing
				+ " | scene: " + string.Join (" ", GameObject.scene.Where (go => go.parent == null).Select (go => go.name)));
		}
	}
}
