// Stand-in for the Unity engine, a host not rebuilt here: only the members the game calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {}
	public class AsyncOperation {}
	public static class SleepTimeout {
		public const int NeverSleep=-1;
	}
	public static class Screen {
		public static int sleepTimeout;
	}
	public static class Application {
		public static int loadedLevel;
		/// <summary>
		/// A fixed empty string here, unlike Unity, which gives the build's bundle identifier.
		/// </summary>
		public static readonly string bundleIdentifier="";
	}
	public static class GUILayout {
		public static void Label(string text){
			Console.WriteLine(text);
		}
	}
	public class GameObject {
		static List<GameObject> all=new List<GameObject>();
		List<MonoBehaviour> components=new List<MonoBehaviour>();
		public string tag;

		public GameObject(){
			all.Add(this);
		}
		/// <summary>
		/// A tag that no object carries gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag){
			return all.Find(g=>g.tag==tag);
		}
		public T GetComponent<T>() where T:MonoBehaviour{
			return components.Find(c=>c is T) as T;
		}
		public T AddComponent<T>() where T:MonoBehaviour,new(){
			T c=new T();
			components.Add(c);
			Call(c,"Awake");
			return c;
		}
		public void SendMessage(string method){
			foreach(MonoBehaviour c in components){
				Call(c,method);
			}
		}
		static void Call(MonoBehaviour c,string method){
			MethodInfo m=c.GetType().GetMethod(method,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			m?.Invoke(c,null);
		}
	}
}
