// Plain stand-in for the Unity engine, which is not here: only what the scripts use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	public Transform transform = new Transform ();

	public void SendMessage (string methodName)
	{
		// Reaches only this script and throws on a missing method; Unity messages every script on
		// the object.
		GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
	}
}

public class Transform
{
	public Vector3 position;
	public Quaternion rotation;
}

public struct Vector3
{
	public float x, y, z;

	public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

	public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);

	public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
}

public struct Quaternion
{
}

public static class Random
{
	static System.Random random = new ();

	public static Vector3 insideUnitSphere {
		get {
			Vector3 p;
			do {
				p = new Vector3 (Range (-1, 1), Range (-1, 1), Range (-1, 1));
			} while (p.x * p.x + p.y * p.y + p.z * p.z > 1);
			return p;
		}
	}

	public static float Range (float min, float max) => min + (float)random.NextDouble () * (max - min);
}

public static class PlayerPrefs
{
	/// <summary>
	/// Memory only; Unity also saves to disk.
	/// </summary>
	static Dictionary<string, int> values = new ();

	public static int GetInt (string key, int defaultValue) => values.TryGetValue (key, out int value) ? value : defaultValue;

	public static void SetInt (string key, int value) => values[key] = value;
}

public class WaitForSeconds
{
	public WaitForSeconds (float seconds)
	{
	}
}
