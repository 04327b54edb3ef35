/*
 * Runs GameR on the stub engine: adding it sets never-sleep and stops at the package check, the
 * setters update statics and saved preferences, and AddCoins credits and reports numeric amounts.
 */
using UnityEngine;
using Xunit;

public class GameRTests {
	[Fact]
	public void StartStopsAtThePackageCheck(){
		// Zeroed first so the assertion shows that adding GameR set NeverSleep.
		Screen.sleepTimeout=0;
		new GameObject{tag="Games"}.AddComponent<GameR>();
		Assert.Equal(SleepTimeout.NeverSleep,Screen.sleepTimeout);
		Assert.Null(GameR.gameManager);
	}
	[Fact]
	public void SettingsAreSaved(){
		GameR.SetSensitivityValue(0.3f);
		GameR.SetSmoothSpeed(0.8f);
		Assert.Equal(0.3f,GameR.sensitivityValue);
		Assert.Equal(0.8f,GameR.smoothSpeed);
		Assert.Equal(0.3f,PreviewLabs.PlayerPrefs.GetFloat(GameR.sensitivityStr,0f));
		Assert.Equal(0.8f,PreviewLabs.PlayerPrefs.GetFloat(GameR.smoothSpeedStr,0f));
	}
	[Fact]
	public void AddCoinsCreditsShowsAndRejectsNonNumbers(){
		GameObject games=new GameObject();
		games.AddComponent<ShowMessage>();
		games.AddComponent<Store>();
		GameR gameR=games.AddComponent<GameR>();
		PlayerRManager.player=new PlayerR();
		gameR.AddCoins("40");
		Assert.Equal(40,PlayerRManager.player.coins);
		Assert.Equal("Got 40 Coins.",ShowMessage.msg.text);
		Assert.Equal("Coins: 40",Store.storeScript.coinsLabel);
		// A non-numeric amount throws before any coins are credited, as the next assertion
		// confirms.
		Assert.Throws<System.FormatException>(()=>gameR.AddCoins("x"));
		Assert.Equal(40,PlayerRManager.player.coins);
	}
}
