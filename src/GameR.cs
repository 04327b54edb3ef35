/*
 * Keeps game-wide static state (current game state, input settings, manager instances) and sets it
 * up when the component wakes. Awake creates each manager and the player only if it is still null,
 * so waking again keeps the existing objects. Sensitivity and smooth speed are loaded from saved
 * prefs only when the game manager is first created. The setters update the static field and save
 * it at once. AddCoins credits the player from a numeric string.
 */
using UnityEngine;
using System.Collections;

public class GameR: MonoBehaviour {
	public const string sensitivityStr="sensitivity";
	public const string smoothSpeedStr="smoothSpeed";
	public const string packageName="com.traffic.sniper.counter.attack.dirk";

	public static GameState gameState=GameState.MENU;
	public static string b2="U3";
	public static bool bSound=true;
	public static float sensitivityValue=0.65f;
	public static float smoothSpeed=0.5f;
	public static float fov=30f;
	public static float fovmin=5f;
	public static float fovmax=50f;
	
	public static Purchase purchase=null;
	public static MapManagerR mapManager=null;
	public static WeaponManagerR weaponManager=null;
	public static PropManagerR propManager=null;
	public static ModeManagerR modeManager=null;
	public static GameManagerR gameManager=null;
	public static AsyncOperation async=null;
	public static GameSoundResR gameSoundRes=null;
	public static Hashtable gameStateHashtable=new Hashtable();
	public static bool bBackGameState=false;
	public static GameManagerInterface gameManagerInterface=new GameManagerInterface();	
	
	public static void SetGameState(GameState gs){
		gameState=gs;
	}
	
	void Awake(){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// When U3dCallAndroid.c() returns false, Awake returns here, after the sleep timeout is
		// set but before any manager, the player or gameSoundRes is assigned.
		if(U3dCallAndroid.c()==false){
			return;
		}
		if(mapManager==null){
			mapManager=new MapManagerR();
		}
		if(weaponManager==null){
			weaponManager=new WeaponManagerR();
		}
		if(propManager==null){
			propManager=new PropManagerR();
		}
		if(modeManager==null){
			modeManager=new ModeManagerR();
		}
		if(gameManager==null){
			gameManager=new GameManagerR();	
			// The defaults are reset to 0.5 before reading, so a missing saved key yields 0.5, not
			// the 0.65 field initializer.
			sensitivityValue=0.5f;
			smoothSpeed=0.5f;
			sensitivityValue=PreviewLabs.PlayerPrefs.GetFloat(sensitivityStr,sensitivityValue);
			smoothSpeed=PreviewLabs.PlayerPrefs.GetFloat(smoothSpeedStr,smoothSpeed);
		}
		if(PlayerRManager.player==null){
			PlayerRManager.player=new PlayerR();
		}
		// Needs an object tagged "Games" with a GameSoundResR component in the scene, or this call
		// fails.
		gameSoundRes=GameObject.FindGameObjectWithTag("Games").GetComponent<GameSoundResR>();
	}
	
	public static void SetSensitivityValue(float sv){
		sensitivityValue=sv;
		PreviewLabs.PlayerPrefs.SetFloat(sensitivityStr,sv);
		// Flushing after each set writes the saved value out at once.
		PreviewLabs.PlayerPrefs.Flush();
	}
	public static void SetSmoothSpeed(float ss){
		smoothSpeed=ss;
		PreviewLabs.PlayerPrefs.SetFloat(smoothSpeedStr,ss);
		PreviewLabs.PlayerPrefs.Flush();
	}
	public void AddCoins(string coins){	
		// int.Parse throws on non-numeric or out-of-range text, so nothing is added then. For
		// example, "25" with 100 coins gives 125.
		int cc=int.Parse(coins);
		PlayerRManager.player.setCoins(PlayerRManager.player.coins+cc);
		ShowMessage.msg.showMsg("Got "+cc+" Coins.");
		// The store is refreshed only when the loaded scene index is 0.
		if(Application.loadedLevel==0){
			Store.storeScript.UpdateStore();
		}
	}
}
