// Stand-in for the Unity engine: only what src/ and example/ call, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print(object message){
			Console.WriteLine(message);
		}
	}

	public class GUIText
	{
		public string text;
	}

	public class GameObject
	{
		static List<GameObject> scene = new List<GameObject>();
		string name;
		List<object> components = new List<object>();
		public GameObject(string name){
			this.name = name;
			scene.Add(this);
		}
		public static GameObject Find(string name){
			return scene.LastOrDefault(o => o.name == name);
		}
		public T AddComponent<T>() where T : new(){
			T component = new T();
			components.Add(component);
			return component;
		}
		public T GetComponent<T>(){
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory for the process, unlike Unity, which saves PlayerPrefs between runs.
		/// </summary>
		static Dictionary<string, int> saved = new Dictionary<string, int>();
		public static int GetInt(string key){
			return saved.GetValueOrDefault(key);
		}
		public static void SetInt(string key, int value){
			saved[key] = value;
		}
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static void LoadLevel(string name){
			loadedLevelName = name;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Settable here; Unity's deltaTime is read-only.
		/// </summary>
		public static float deltaTime;
	}

	public static class Mathf
	{
		public static float Round(float f){
			return (float)Math.Round(f);
		}
	}
}
