// Stand-in for the Unity engine: only what the scripts and the host call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static List<MonoBehaviour> scene = new();
		static List<(float time, MonoBehaviour script, string methodName)> invokes = new();
		static float now;
		bool started;

		public MonoBehaviour()
		{
			scene.Add(this);
		}

		public void Invoke(string methodName, float time)
		{
			invokes.Add((now + time, this, methodName));
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			now += Time.deltaTime;
			foreach (MonoBehaviour script in scene)
			{
				if (!script.started)
				{
					script.started = true;
					script.Call("Start");
				}
			}
			foreach (var i in invokes.FindAll(i => i.time <= now))
			{
				invokes.Remove(i);
				if (scene.Contains(i.script))
					i.script.Call(i.methodName);
			}
			foreach (MonoBehaviour script in scene)
				script.Call("Update");
		}

		void Call(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public static class Time
	{
		public static float deltaTime, timeScale = 1;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public static class Application
	{
		public static string loadedLevelName, requestedLevelName;

		/// <summary>
		/// Only records the name; the host loads it after the command, unlike Unity, which loads
		/// the level itself.
		/// </summary>
		public static void LoadLevel(string name)
		{
			requestedLevelName = name;
		}
	}

	public static class PlayerPrefs
	{
		public static Dictionary<string, string> saved = new();

		/// <summary>
		/// Kept in memory only; Unity persists prefs to disk.
		/// </summary>
		public static void SetString(string key, string value)
		{
			saved[key] = value;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}
