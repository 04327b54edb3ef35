using UnityEngine;

public class U3dCallAndroid {
	// The package check: is this the app installed as GameR.packageName?
	public static bool c(){
		return Application.bundleIdentifier==GameR.packageName;
	}
}
