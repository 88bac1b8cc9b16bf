// Stand-in for the Unity engine: Application, scenes, PlayerPrefs, Debug, Screen and Input.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public enum RuntimePlatform { WindowsEditor, WindowsPlayer, LinuxPlayer, OSXPlayer, Android, IPhonePlayer }

	public static class Application
	{
		public static bool isPlaying = true;
		/// <summary>
		/// Fixed unless something assigns it, whereas Unity reports the platform the game is really
		/// running on.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

		public static void LoadLevel(int index) { SceneManagement.SceneManager.LoadScene(index); }

		/// <summary>
		/// Only logs the address here; Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
	}

	/// <summary>A key-value store for the process, as Unity keeps the player's preferences.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> store = new Dictionary<string, object>();

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return store.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static void SetInt(string key, int value) { store[key] = value; }
		public static float GetFloat(string key) { return GetFloat(key, 0); }
		public static float GetFloat(string key, float defaultValue) { return store.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static void SetFloat(string key, float value) { store[key] = value; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return store.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static void SetString(string key, string value) { store[key] = value; }
		public static bool HasKey(string key) { return store.ContainsKey(key); }
		public static void DeleteKey(string key) { store.Remove(key); }
		public static void DeleteAll() { store.Clear(); }
	}

	public static class Debug
	{
		/// <summary>Stand-in only: where log lines go; the host prints them, tests may read them.</summary>
		public static Action<string> sink = line => { };

		public static void Log(object message) { sink(Convert.ToString(message, CultureInfo.InvariantCulture)); }
		public static void LogWarning(object message) { sink("Warning: " + message); }
		public static void LogError(object message) { sink("Error: " + message); }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public class Gyroscope
	{
		public bool enabled;
	}

	public static class Input
	{
		public static Vector3 acceleration;
		public static readonly Gyroscope gyro = new Gyroscope();
	}

	public static class SystemInfo
	{
		public static bool supportsImageEffects = true;
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public Scene(int index) { buildIndex = index; }

		public int buildIndex { get; }

		/// <summary>
		/// A made-up name built from the index, such as scene0; in Unity it is the name of the
		/// scene file.
		/// </summary>
		public string name { get { return "scene" + buildIndex; } }
	}

	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		internal static Scene active;

		/// <summary>Raised at the end of the frame that loads a scene, after the old scene's objects are gone.</summary>
		public static Action<Scene, LoadSceneMode> sceneLoaded;

		public static void LoadScene(int sceneBuildIndex) { Engine.LoadScene(sceneBuildIndex); }

		public static Scene GetActiveScene() { return active; }
	}
}
