// Stand-in for the Unity 4 engine, which is not rebuilt and which no package serves: objects,
// components and behaviours, with only the members that the scripts and the player call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
				Engine.destroyQueue.Add(obj);
		}

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		/// <summary>Unity 4's active: set on this object, read through its parents.</summary>
		public bool active
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.active); }
			set { activeSelf = value; }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components)
				if (c.GetType().Name == type)
					return c;
			return null;
		}

		public Component[] GetComponents(Type type)
		{
			return components.FindAll(c => type.IsInstanceOfType(c)).ToArray();
		}

		public Rigidbody rigidbody { get { return (Rigidbody)GetComponent(typeof(Rigidbody)); } }
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }
		public ParticleSystem particleSystem { get { return (ParticleSystem)GetComponent(typeof(ParticleSystem)); } }

		/// <summary>The first active object of that name.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.active)
					return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }

		/// <summary>Unity 4's Component.active: its GameObject's.</summary>
		public bool active
		{
			get { return gameObject.active; }
			set { gameObject.active = value; }
		}
	}

	public class Behaviour : Component
	{
	}

	/// <summary>The engine finds its messages (Awake, Start, Update, OnGUI, OnCollision...) by name.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartRoutine(this, routine);
		}
	}

	public class Transform : Component
	{
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 eulerAngles;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}

		public Transform root
		{
			get { return parentTransform == null ? this : parentTransform.root; }
		}

		/// <summary>World position: the parents' positions plus this one's (no rotation or scale).</summary>
		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute
	{
	}
}
