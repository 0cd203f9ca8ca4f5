using System;
using System.Reflection;
using UnityEngine;

// The engine stand-in and the game's shared state are static, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene at time 0, with the game's shared state cleared and the
/// desktop build's flags.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		Engine.Reset();
		foreach (Type type in new[] { typeof(spmaster), typeof(mpmaster) })
		{
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				field.SetValue(null, field.FieldType == typeof(string) ? "" : Activator.CreateInstance(field.FieldType));
			}
		}
	}

	/// <summary>
	/// A collider with that tag, for the trigger messages that physics would send.
	/// </summary>
	protected static Collider Touching(string tag)
	{
		return new GameObject(tag) { tag = tag }.AddComponent<Collider>();
	}

	/// <summary>
	/// A menu or gate: the script and the sound it plays.
	/// </summary>
	protected static GameObject WithSound<T>(string name) where T : Component
	{
		GameObject gameObject = new GameObject(name);
		gameObject.AddComponent<AudioSource>();
		gameObject.AddComponent<T>();
		return gameObject;
	}
}
