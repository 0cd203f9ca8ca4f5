// Stand-in for Unity 4's value types, assets and yield instructions that the scripts pass around.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		/// <summary>
		/// t is clamped to 0..1, so any t past 1 lands on b.
		/// </summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	/// <summary>
	/// A rotation kept as the Euler angles it stands for.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		/// <summary>
		/// Turns each angle the short way round; t is clamped to 0..1, so any t past 1 lands on b.
		/// </summary>
		public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
		{
			t = Math.Clamp(t, 0, 1);
			Vector3 from = a.eulerAngles;
			Vector3 to = b.eulerAngles;
			return new Quaternion { eulerAngles = new Vector3(Turn(from.x, to.x, t), Turn(from.y, to.y, t), Turn(from.z, to.z, t)) };
		}

		static float Turn(float from, float to, float t)
		{
			float shortest = ((to - from) % 360 + 540) % 360 - 180;
			return ((from + shortest * t) % 360 + 360) % 360;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}

	public sealed class Coroutine
	{
	}

	public sealed class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// No network: a request only keeps its address, and the last one made is kept for the host.
	/// </summary>
	public sealed class WWW
	{
		public static string lastUrl;
		public string url;

		public WWW(string url)
		{
			this.url = url;
			lastUrl = url;
		}
	}
}
