/*
 * Awake publishes the instance in storeScript; UpdateStore formats the player's coins into the
 * label OnGUI draws.
 */
using UnityEngine;

public class Store: MonoBehaviour {
	public static Store storeScript=null;
	public string coinsLabel="";

	void Awake(){
		storeScript=this;
	}
	public void UpdateStore(){
		coinsLabel="Coins: "+PlayerRManager.player.coins;
	}
	void OnGUI(){
		GUILayout.Label(coinsLabel);
	}
}
