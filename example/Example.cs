// Does Unity's part: starts the scripts, sends each argument as Android's coins, draws a frame.
using UnityEngine;

public class Example {
	public static void Main(string[] args){
		GameObject games=new GameObject{tag="Games"};
		games.AddComponent<ShowMessage>();
		games.AddComponent<Store>();
		GameR gameR=games.AddComponent<GameR>();
		// Awake stops at the package check here.
		PlayerRManager.player=new PlayerR();
		foreach(string coins in args){
			gameR.AddCoins(coins);
		}
		games.SendMessage("OnGUI");
	}
}
