// Stand-in for the rest of the Unity player that the game calls: time, saved preferences, levels,
// the log, resources, audio, lights and the immediate-mode GUI. There is no device: no sound plays
// and nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>Global; it survives level loads.</summary>
		public static float timeScale = 1f;
		public static float deltaTime => Engine.FrameTime * timeScale;
		/// <summary>Scaled seconds since the start.</summary>
		internal static double now;
	}

	/// <summary>Saved preferences, in memory for the run; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();
		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
		public static IEnumerable<KeyValuePair<string, object>> entries => values;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; } = -1;
		public static string loadedLevelName { get; internal set; }
		public static bool isEditor;
		/// <summary>The last URL opened; no browser opens it.</summary>
		public static string openedURL { get; private set; }

		/// <summary>Loads a level of the build list at the end of the frame.</summary>
		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= SceneManager.buildList.Count) Debug.LogError("Level " + index + " is not in the build list");
			else Engine.pendingLevel = index;
		}
		public static void LoadLevel(string name)
		{
			int index = SceneManager.buildList.FindIndex(s => s.name == name);
			if (index < 0) Debug.LogError("Level '" + name + "' is not in the build list");
			else LoadLevel(index);
		}
		public static void LoadLevelAsync(string name) => LoadLevel(name);
		public static void OpenURL(string url)
		{
			openedURL = url;
			Debug.Log("OpenURL " + url);
		}
	}

	/// <summary>Appends to Player.log in the working directory, as a player's log does.</summary>
	public static class Debug
	{
		static StreamWriter log;
		public static void Log(object message)
		{
			log ??= new StreamWriter("Player.log", true) { AutoFlush = true };
			log.WriteLine(message);
		}
		public static void LogError(object message)
		{
			Log("Error: " + message);
			Console.Error.WriteLine("Error: " + message);
		}
		internal static void LogException(Exception e) => LogError(e);
	}

	/// <summary>Placeholder art: every path loads a blank clip named after it.</summary>
	public static class Resources
	{
		public static Object Load(string path) => new AudioClip { name = path };
		public static Object Load(string path, Type type) => Load(path);
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) { }
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1f;
	}

	public class Light : Component
	{
		public float intensity = 1f;
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Sprite : Object { }
	public class GUIStyle { }
	public class GUISkin : Object
	{
		public GUIStyle[] customStyles = new GUIStyle[0];
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static void DrawTexture(Rect position, Texture image) { }
		/// <summary>True while a touch lies inside position, in GUI coordinates (y from the top).</summary>
		public static bool RepeatButton(Rect position, string text, GUIStyle style) =>
			Input.touches.Any(t => t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled && position.Contains(new Vector2(t.position.x, Screen.height - t.position.y)));
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUI.matrix = Matrix4x4.RotateAround(angle, pivotPoint) * GUI.matrix;
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>The build list: each scene's name and the builder that makes and wires its objects.</summary>
	public static class SceneManager
	{
		public static readonly List<(string name, Action build)> buildList = new List<(string name, Action build)>();
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>The ad SDK is not rebuilt.</summary>
	public static class Advertisement { }
}
