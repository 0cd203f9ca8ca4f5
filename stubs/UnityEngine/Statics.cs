// Stand-in for Unity 4's static services: time, screen, immediate-mode GUI, level loading,
// preferences, log and random numbers. Nothing is drawn, loaded or opened; the host reads back
// what was asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime = 0.02f;
	}

	/// <summary>
	/// The host sets the screen's size.
	/// </summary>
	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool showCursor = true;
		public static bool fullScreen;
	}

	/// <summary>
	/// A control is pressed when Engine.Click named its label (a texture's name for a texture
	/// button) before this OnGUI pass.
	/// </summary>
	public static class GUI
	{
		public static bool Button(Rect position, string text)
		{
			return Engine.Press(text);
		}

		public static bool Button(Rect position, Texture image)
		{
			return image != null && Engine.Press(image.name);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			return Engine.Press(text) ? !value : value;
		}
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static string openedURL;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
		}
	}

	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
