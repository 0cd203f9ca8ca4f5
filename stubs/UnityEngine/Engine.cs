// Not part of Unity: the stand-in's own frame loop, which plays the engine's part for the host
// (example/ or a test). It runs the scripts' messages, coroutines, invokes and destroys in the
// engine's order; it has no physics, path-finding, rendering, sound or scene loading.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Call
		{
			public MonoBehaviour owner;
			public string method;
			public float time;
			public float rate;
		}

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public float time;
		}

		// Times are compared with this slack, so a wait of n seconds ends on the frame at n.
		const float slack = 0.0001f;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> fresh = new List<MonoBehaviour>();
		internal static List<Call> invokes = new List<Call>();
		internal static List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static List<Routine> routines = new List<Routine>();
		static string click;
		static int frame;
		// Between frames, frame already counts the next one.
		static bool inFrame;

		/// <summary>
		/// An empty scene at time 0, with the screen, preferences and records of the stand-in cleared.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			fresh.Clear();
			invokes.Clear();
			destroys.Clear();
			routines.Clear();
			click = null;
			frame = 0;
			inFrame = false;
			Time.time = 0;
			Screen.width = 1024;
			Screen.height = 768;
			Screen.showCursor = true;
			Screen.fullScreen = false;
			Application.loadedLevelName = null;
			Application.openedURL = null;
			WWW.lastUrl = null;
			PlayerPrefs.ints.Clear();
		}

		/// <summary>
		/// Clicks, in the next OnGUI pass, the control drawn with that label.
		/// </summary>
		public static void Click(string label)
		{
			click = label;
		}

		public static void Run(float seconds)
		{
			int frames = (int)System.Math.Round(seconds / Time.deltaTime);
			for (int i = 0; i < frames; i++) Frame();
		}

		/// <summary>
		/// One frame: Awake, Main and Start of the scripts new since the last frame, FixedUpdate,
		/// Update, due coroutines and invokes, LateUpdate, OnGUI, then the due destroys.
		/// </summary>
		public static void Frame()
		{
			inFrame = true;
			List<MonoBehaviour> born = new List<MonoBehaviour>(fresh);
			fresh.Clear();
			foreach (string message in new[] { "Awake", "Main", "Start" })
			{
				foreach (MonoBehaviour behaviour in born)
				{
					if (behaviour.destroyed) continue;
					behaviour.awake = true;
					Send(behaviour, message, null);
				}
			}
			Each("FixedUpdate");
			Each("Update");
			foreach (Routine routine in routines.ToArray())
			{
				if (routines.Contains(routine) && routine.frame <= frame && routine.time <= Time.time + slack) Step(routine);
			}
			foreach (Call call in invokes.ToArray())
			{
				if (!invokes.Contains(call) || call.time > Time.time + slack) continue;
				if (call.rate < 0) invokes.Remove(call);
				else call.time += call.rate;
				Send(call.owner, call.method, null);
			}
			Each("LateUpdate");
			Each("OnGUI");
			click = null;
			foreach (KeyValuePair<Object, float> destroy in destroys.ToArray())
			{
				if (destroy.Value > Time.time + slack) continue;
				destroys.Remove(destroy);
				Remove(destroy.Key);
			}
			inFrame = false;
			frame++;
			Time.time = frame * Time.deltaTime;
		}

		internal static bool Press(string label)
		{
			if (click == null || label == null || label.Trim() != click.Trim()) return false;
			click = null;
			return true;
		}

		/// <summary>
		/// Calls a script's method by name, as the engine finds messages; an IEnumerator result
		/// runs as a coroutine. False when the script has no such method.
		/// </summary>
		internal static bool Send(MonoBehaviour behaviour, string name, object value)
		{
			MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return false;
			object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
			IEnumerator routine = method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null) as IEnumerator;
			if (routine != null) StartCoroutine(behaviour, routine);
			return true;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Step(routine);
			return new Coroutine();
		}

		static void Step(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.frame = inFrame ? frame + 1 : frame;
			routine.time = wait == null ? 0 : Time.time + wait.seconds;
		}

		static void Each(string message)
		{
			foreach (GameObject gameObject in objects.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour != null && behaviour.awake && !behaviour.destroyed) Send(behaviour, message, null);
				}
			}
		}

		static void Remove(Object obj)
		{
			if (obj.destroyed) return;
			obj.destroyed = true;
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				objects.Remove(gameObject);
				foreach (Component component in gameObject.components) component.destroyed = true;
			}
			else
			{
				Component component = (Component)obj;
				component.gameObject.components.Remove(component);
			}
			routines.RemoveAll(r => r.owner.destroyed);
			invokes.RemoveAll(c => c.owner.destroyed);
		}
	}
}
