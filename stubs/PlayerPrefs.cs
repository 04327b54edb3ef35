// Stand-in for the PreviewLabs PlayerPrefs plug-in; Flush saves to playerprefs.txt.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PreviewLabs {
	public static class PlayerPrefs {
		const string file="playerprefs.txt";
		static Dictionary<string,float> values=new Dictionary<string,float>();

		static PlayerPrefs(){
			if(File.Exists(file)){
				foreach(string line in File.ReadAllLines(file)){
					string[] kv=line.Split('=');
					values[kv[0]]=float.Parse(kv[1],CultureInfo.InvariantCulture);
				}
			}
		}
		public static float GetFloat(string key,float defaultValue){
			return values.TryGetValue(key,out float v)?v:defaultValue;
		}
		public static void SetFloat(string key,float value){
			values[key]=value;
		}
		public static void Flush(){
			File.WriteAllLines(file,values.Select(kv=>kv.Key+"="+kv.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}
}
