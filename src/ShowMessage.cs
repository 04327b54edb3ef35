/*
 * Awake publishes the instance in msg; showMsg stores text that each OnGUI draws.
 */
using UnityEngine;

public class ShowMessage: MonoBehaviour {
	public static ShowMessage msg=null;
	public string text="";

	void Awake(){
		msg=this;
	}
	public void showMsg(string s){
		text=s;
	}
	void OnGUI(){
		GUILayout.Label(text);
	}
}
