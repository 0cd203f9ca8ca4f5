// Stand-in for Unity 4's components: each holds the state its callers set and read back
// (sound, clips, particles, agent), with no physics, path-finding, rendering or sound behind it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Components only hold the values scripts set and read back: Play on AudioSource,
	/// ParticleSystem and Animation just sets flags, where Unity would play sound, particles or
	/// clips over time.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Call { owner = this, method = methodName, time = Time.time + time, rate = -1 });
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.invokes.Add(new Engine.Call { owner = this, method = methodName, time = Time.time + time, rate = repeatRate });
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 eulerAngles { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion rotation { get { return new Quaternion { eulerAngles = eulerAngles }; } set { eulerAngles = value.eulerAngles; } }
		// No parents here, so the local rotation is the rotation.
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

		/// <summary>
		/// Turns to face the target: yaw and pitch in degrees from 0 to 360, no roll.
		/// </summary>
		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			double yaw = Math.Atan2(d.x, d.z) * 180 / Math.PI;
			double pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI;
			eulerAngles = new Vector3((float)((pitch + 360) % 360), (float)((yaw + 360) % 360), 0);
		}
	}

	public class Collider : Component
	{
	}

	public sealed class AudioSource : Behaviour
	{
		public float pitch = 1;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public sealed class AnimationState
	{
		public string name;
		public float speed = 1;
		public bool enabled;
	}

	/// <summary>
	/// Clips are made on first use; the one played last is enabled, the others are not.
	/// </summary>
	public sealed class Animation : Behaviour
	{
		public bool isPlaying;
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name)) states[name] = new AnimationState { name = name };
				return states[name];
			}
		}

		public void Play()
		{
			isPlaying = true;
		}

		public void Play(string animation)
		{
			foreach (AnimationState state in states.Values) state.enabled = false;
			this[animation].enabled = true;
			isPlaying = true;
		}

		/// <summary>
		/// Switches to the clip at once, with no fade, unlike Unity, whose CrossFade blends it in
		/// over time.
		/// </summary>
		public void CrossFade(string animation)
		{
			Play(animation);
		}

		/// <summary>
		/// A clip counts as playing until another is played, since nothing here ever ends it; in
		/// Unity a non-looping clip stops at its end.
		/// </summary>
		public bool IsPlaying(string name)
		{
			return states.ContainsKey(name) && states[name].enabled;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public sealed class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public sealed class ParticleEmitter : Component
	{
		public bool emit;
	}

	public sealed class NavMeshAgent : Behaviour
	{
		public Vector3 destination;
		public float speed;
	}
}
