// Stand-in for the Unity 4 engine: input, time, logging, application, saved settings, math and
// coroutine yields, with only the members that the scripts and the player call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape,
		Y
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>What the host set for this frame.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKeyDown(string name)
		{
			KeyCode key;
			return Enum.TryParse(name, true, out key) && keys.Contains(key);
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float time;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		/// <summary>Ends the player.</summary>
		public static void Quit()
		{
			Engine.quit = true;
		}
	}

	/// <summary>Kept in a file beside the program, so settings outlive the run as on a phone.</summary>
	public static class PlayerPrefs
	{
		public static string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");

		static Dictionary<string, int> Read()
		{
			Dictionary<string, int> prefs = new Dictionary<string, int>();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int eq = line.LastIndexOf('=');
					prefs[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
				}
			return prefs;
		}

		public static int GetInt(string key)
		{
			int value;
			return Read().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> prefs = Read();
			prefs[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pref in prefs)
				lines.Add(pref.Key + "=" + pref.Value);
			File.WriteAllLines(path, lines);
		}
	}

	public static class Mathf
	{
		/// <summary>Halves go to the even number, as in Unity.</summary>
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		/// <summary>Moves from current toward target by at most maxDistanceDelta.</summary>
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			float step = maxDistanceDelta / distance;
			return new Vector3(current.x + toTarget.x * step, current.y + toTarget.y * step, current.z + toTarget.z * step);
		}

		public override string ToString()
		{
			return "(" + Text(x) + "," + Text(y) + "," + Text(z) + ")";
		}

		internal static string Text(float f)
		{
			return f.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	/// <summary>Only a value to hold: nothing reads a rotation the scripts compute.</summary>
	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			return new Quaternion();
		}
	}

	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine : YieldInstruction
	{
	}
}
