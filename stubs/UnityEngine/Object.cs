// Stand-in for Unity 4's UnityEngine.Object and GameObject: scene objects held in a plain list
// by Engine, with no engine behind them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Clones a GameObject with copies of its components; their Awake runs in the next frame.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
			{
				if (!(component is Transform)) clone.Attach(component.Copy());
			}
			return clone;
		}

		/// <summary>
		/// The object leaves the scene at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Destroy(obj, 0);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			Attach(new Transform());
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T) return (T)component;
			}
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)Attach(Activator.CreateInstance<T>());
		}

		internal Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null)
			{
				behaviour.awake = false;
				Engine.fresh.Add(behaviour);
			}
			return component;
		}

		/// <summary>
		/// Calls the method of that name on every script of this object, as physics and menus do;
		/// one that returns IEnumerator runs as a coroutine.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour != null && Engine.Send(behaviour, methodName, value)) received = true;
			}
			if (!received) throw new MissingMethodException(name + " has no receiver for " + methodName);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Engine.objects.Find(o => o.tag == tag);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name);
		}
	}
}
