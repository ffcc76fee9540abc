// Stand-in for the Unity 4 engine: the host's side, which loads scenes and runs frames the way
// the Unity player does. The player program (player/) registers a builder for each scene and
// hands in frames, touches, keys, clicks and contacts; the scripts never call this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
			public int resumeFrame;
		}

		/// <summary>Each scene's builder creates its objects, as a scene file would.</summary>
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>What the last frame's OnGUI calls drew.</summary>
		public static readonly List<GUIDrawn> drawn = new List<GUIDrawn>();
		/// <summary>Exceptions the scripts threw; as in Unity they are logged and the frame goes on.</summary>
		public static readonly List<Exception> errors = new List<Exception>();
		public static bool quit;
		static int frameCount;
		static double time;

		internal static string pendingLevel;
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static Vector2? click;
		static Vector2? nextClick;
		static readonly List<Touch> nextTouches = new List<Touch>();
		static readonly HashSet<KeyCode> nextKeys = new HashSet<KeyCode>();
		static readonly List<(GameObject owner, Collision collision, string message)> nextContacts = new List<(GameObject, Collision, string)>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

		public static void Touch(Vector2 position, TouchPhase phase)
		{
			nextTouches.Add(new Touch { position = position, phase = phase });
		}

		public static void Key(KeyCode key)
		{
			nextKeys.Add(key);
		}

		public static void Click(Vector2 point)
		{
			nextClick = point;
		}

		/// <summary>A contact for the next frame: both objects get the message naming the other.</summary>
		public static void Contact(GameObject a, GameObject b, string message)
		{
			nextContacts.Add((a, new Collision { gameObject = b }, message));
			nextContacts.Add((b, new Collision { gameObject = a }, message));
		}

		/// <summary>Now: the old scene's objects and coroutines go, then Awake and Main run.</summary>
		public static void LoadLevel(string name)
		{
			if (!scenes.ContainsKey(name))
			{
				Debug.Log("Level '" + name + "' couldn't be loaded: it is not in the build.");
				return;
			}
			foreach (GameObject go in objects)
				go.destroyed = true;
			objects.Clear();
			routines.Clear();
			Application.loadedLevelName = name;
			scenes[name]();
			foreach (MonoBehaviour b in Behaviours())
				Send(b, "Awake");
			foreach (MonoBehaviour b in Behaviours())
				Send(b, "Main");
		}

		public static void Frame()
		{
			Time.time = (float)time;
			Input.touches = nextTouches.ToArray();
			Input.keys.Clear();
			Input.keys.UnionWith(nextKeys);
			click = nextClick;
			nextTouches.Clear();
			nextKeys.Clear();
			nextClick = null;

			foreach (MonoBehaviour b in Behaviours())
				if (!b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			var contacts = nextContacts.ToArray();
			nextContacts.Clear();
			foreach (var contact in contacts)
				if (contact.collision.gameObject.active)
					foreach (MonoBehaviour b in Behaviours(contact.owner))
						Send(b, contact.message, contact.collision);

			foreach (MonoBehaviour b in Behaviours())
				Send(b, "Update");

			foreach (Routine r in routines.ToArray())
				if (routines.Contains(r) && frameCount >= r.resumeFrame && time + 1e-4 >= r.resumeAt && r.owner.gameObject.active)
					Step(r);

			drawn.Clear();
			foreach (MonoBehaviour b in Behaviours())
			{
				GUI.skin = null;
				GUI.groups.Clear();
				Send(b, "OnGUI");
			}

			foreach (Object o in destroyQueue)
				Remove(o);
			destroyQueue.Clear();
			frameCount++;
			time = frameCount * (double)Time.deltaTime;
			Time.time = (float)time;
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevel(level);
			}
		}

		static void Remove(Object o)
		{
			o.destroyed = true;
			GameObject go = o as GameObject;
			if (go == null)
				return;
			objects.Remove(go);
			routines.RemoveAll(r => r.owner.gameObject == go);
			foreach (GameObject child in objects.ToArray())
				if (child.transform.parent == go.transform)
					Remove(child);
		}

		static List<MonoBehaviour> Behaviours(GameObject only = null)
		{
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				if ((only == null || go == only) && go.active)
					foreach (Component c in go.components.ToArray())
						if (c is MonoBehaviour)
							found.Add((MonoBehaviour)c);
			return found;
		}

		/// <summary>Calls the named message, public or not; one that returns IEnumerator runs as a coroutine.</summary>
		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			if (!b.gameObject.active)
				return;
			string key = b.GetType().FullName + "." + message;
			MethodInfo method;
			if (!messages.TryGetValue(key, out method))
			{
				method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				messages[key] = method;
			}
			if (method == null)
				return;
			try
			{
				object result = method.Invoke(b, method.GetParameters().Length == 0 ? null : args);
				if (result is IEnumerator)
					StartRoutine(b, (IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Fail(e.InnerException);
			}
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		/// <summary>Runs the body to its next yield, and sets when it goes on: never before the next frame.</summary>
		static void Step(Routine r)
		{
			try
			{
				if (!r.body.MoveNext())
				{
					routines.Remove(r);
					return;
				}
			}
			catch (Exception e)
			{
				routines.Remove(r);
				Fail(e);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeFrame = frameCount + 1;
			r.resumeAt = time + (wait == null ? 0 : wait.seconds);
		}

		static void Fail(Exception e)
		{
			errors.Add(e);
			Console.Error.WriteLine(e);
		}
	}
}
