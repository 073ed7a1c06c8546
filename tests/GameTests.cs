/*
 * Drives the game's scripts through the example host and checks what they show. Each test first
 * calls Host.LayOut, which empties the static scene, PlayerPrefs and the game flags, so any stored
 * value is set between it and Host.Start.
 */
using System.Linq;
using GoogleMobileAds.Common;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time over the engine's static scene.
public class GameTests {
	static void Click (string button) {
		GameObject.Find (button).SendMessage ("OnClick");
	}

	static string Label () {
		return GameObject.Find ("TimerLabel").GetComponent<UILabel> ().text;
	}

	[Fact]
	public void GameStartKeepsOneAdsManagerShowingItsBannerAcrossAReload () {
		Host.LayOut ();
		Host.Start ();
		// A second Start on StartGame acts as the reload; Single throws if that left two objects
		// tagged AdsManager.
		GameObject.Find ("StartGame").SendMessage ("Start");
		GameObject ads = GameObject.scene.Single (go => go.tag == "AdsManager");
		Assert.True (((BannerClient)ads.GetComponent<AdsManager> ().banner).showing);
	}

	[Fact]
	public void TimerCountsDownTheLevelAndEndsTheGame () {
		Host.LayOut ();
		PlayerPrefs.SetInt ("CurrentLevel", 2);
		Host.Start ();
		Host.Play (15.5f);
		// Level 2 allows 90 seconds, so 90 − 15.5 = 74.5 are left, shown as minutes, seconds and
		// hundredths.
		Assert.Equal ("01:14:50", Label ());
		Host.Play (75);
		Assert.True (Constants.isGameOver);
		Assert.Equal ("00:00:00", Label ());
		Host.Play (5);
		Assert.Equal ("00:00:00", Label ());
	}

	[Fact]
	public void TimerStartsOnLevelOneAndFreezesWhilePausedOrParked () {
		Host.LayOut ();
		Host.Start ();
		Host.Play (0.3f);
		// With no stored level the test expects level one's 60 seconds: 60 − 0.3 = 59.7.
		Assert.Equal ("00:59:70", Label ());
		Constants.isGamePause = true;
		Host.Play (5);
		Assert.Equal ("00:59:70", Label ());
		Constants.isGamePause = false;
		Constants.isParkingComplete = true;
		Host.Play (5);
		Assert.Equal ("00:59:70", Label ());
	}

	[Fact]
	public void PaintWrapsBothWaysAndStartAppliesTheStoredOne () {
		Host.LayOut ();
		// Index 6 is the last of the seven textures LayOut makes, so Right wraps to 0 and Left
		// back to 6.
		PlayerPrefs.SetInt ("CurrentTexture", 6);
		Host.Start ();
		Material body = GameObject.Find ("LeftButton").GetComponent<VahicleSelectionListener> ().JeepBody;
		Assert.Equal ("6", body.mainTexture.name);
		Click ("RightButton");
		Assert.Equal ("0", body.mainTexture.name);
		Click ("LeftButton");
		Assert.Equal ("6", body.mainTexture.name);
	}

	[Theory]
	[InlineData ("BackButton", "MainMenu(Clone)")]
	[InlineData ("NextButton", "LevelSelection(Clone)")]
	public void MenuButtonsReplaceTheVahicleSelection (string button, string menu) {
		Host.LayOut ();
		Host.Start ();
		Click (button);
		Assert.Null (GameObject.FindGameObjectWithTag ("VahicleSelection"));
		Assert.NotNull (GameObject.Find (menu));
	}
}
