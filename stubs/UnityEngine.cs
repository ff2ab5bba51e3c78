// Plain stand-in for the Unity engine, which this machine lacks: only the members that pause.cs
// calls, doing their work in memory. The host (the example or the tests) plays Unity's part.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class GameObject
	{
		public readonly string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		// The key pressed in this frame, if any: the host sets it before the frame and clears it after.
		public static KeyCode? pressedThisFrame;

		public static bool GetKeyDown (KeyCode key)
		{
			return pressedThisFrame == key;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	// Kept in memory for as long as the program runs, as in one play session.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key, int defaultValue = 0)
		{
			return values.TryGetValue (key, out object value) && value is int number ? number : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static string GetString (string key)
		{
			return values.TryGetValue (key, out object value) && value is string text ? text : "";
		}

		public static void SetString (string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	// A load is done after the current frame, so LoadLevel only records what was asked for; the host
	// acts on it.
	public static class Application
	{
		public static int loadedLevel;
		public static object levelAsked;

		public static void LoadLevel (string name)
		{
			levelAsked = name;
		}

		public static void LoadLevel (int index)
		{
			levelAsked = index;
		}
	}
}
