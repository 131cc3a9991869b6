// Stand-in for the engine (Unity 4): the object model that the scripts are written against, run headless
// by Host. Objects, game objects, components, behaviours, scripts and transforms.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int lastId;
		internal readonly int id = ++lastId;
		internal bool destroyed;
		string myName;

		public virtual string name { get { return myName; } set { myName = value; } }

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return id; }

		// The first component of that type on an active object, in creation order.
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Host.objects)
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		// A copy of a game object with its components' fields and its children; its Awake runs at once.
		public static Object Instantiate(Object original)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			var map = new Dictionary<Object, Object>();
			bool wasBuilding = Host.building;
			Host.building = true;
			GameObject copy = Clone((GameObject)original, null, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (!(pair.Key is GameObject) && !(pair.Key is Transform))
					for (Type t = pair.Key.GetType(); t != typeof(Component); t = t.BaseType)
						foreach (var field in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
							if (!field.IsNotSerialized)
							{
								object value = field.GetValue(pair.Key);
								Object mapped;
								if (value is Object && map.TryGetValue((Object)value, out mapped)) value = mapped;
								field.SetValue(pair.Value, value);
							}
			Host.building = wasBuilding;
			Host.Wake(copy);
			return copy;
		}

		static GameObject Clone(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(parent == null ? original.name + "(Clone)" : original.name);
			map[original] = go;
			map[original.transform] = go.transform;
			go.tag = original.tag;
			go.active = original.activeSelf;
			go.transform.parent = parent;
			go.transform.localPosition = original.transform.localPosition;
			go.transform.localScale = original.transform.localScale;
			foreach (Component c in original.components)
				if (!(c is Transform)) map[c] = go.AddComponent(c.GetType());
			foreach (Transform child in original.transform.children) Clone(child.gameObject, go.transform, map);
			return go;
		}

		// A game object is destroyed at the end of the frame.
		public static void Destroy(Object obj)
		{
			Host.destroyQueue.Add(obj);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Host.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			bool was = activeInHierarchy;
			active = value;
			if (Host.built) Host.Log((value ? "shown " : "hidden ") + Host.PathOf(this));
			if (!was && activeInHierarchy) Host.Wake(this);
			if (was && !activeInHierarchy) Host.StopCoroutines(this);
		}

		public T GetComponent<T>() where T : Component { return (T)Find(typeof(T)); }

		Component Find(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		// Also adds what [RequireComponent] names.
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (Find(required.type) == null) AddComponent(required.type);
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			Host.Wake(this);
			return c;
		}

		// That parameterless method, of any visibility, on each of its scripts, if the object is active.
		public void SendMessage(string methodName, SendMessageOptions options)
		{
			if (!activeInHierarchy) return;
			// options is never read here; Unity logs an error when nothing receives a message sent
			// with RequireReceiver.
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Host.Send(c, methodName);
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	public class Component : Object
	{
		GameObject myGameObject;

		public GameObject gameObject { get { return myGameObject; } internal set { myGameObject = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		// Itself, then its active children depth first.
		public T GetComponentInChildren<T>() where T : Component
		{
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
				if (found == null && child.gameObject.activeInHierarchy) found = child.GetComponentInChildren<T>();
			return found;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		[NonSerialized] internal bool awoken;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool started;
		[NonSerialized] internal List<Coroutine> coroutines = new List<Coroutine>();

		public static void print(object message) { Debug.Log(message); }

		// Runs to its first yield at once; Host resumes it after that.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { routine = routine };
			coroutines.Add(coroutine);
			Host.Step(this, coroutine);
			return coroutine;
		}
	}

	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal int frame;
		internal double until;
	}

	// Positions without rotation: a child's world position is its parent's plus its local one.
	public sealed class Transform : Component
	{
		Transform myParent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return myParent; }
			set
			{
				Vector3 world = position;
				if (myParent != null) myParent.children.Remove(this);
				myParent = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		public Vector3 position
		{
			// A parent's localScale does not enter a child's world position here, while in Unity
			// it does: a child at local (1, 0, 0) under a parent at (5, 0, 0) with scale 2 is at
			// (6, 0, 0) here and at (7, 0, 0) in Unity.
			get { return myParent == null ? localPosition : myParent.position + localPosition; }
			set { localPosition = myParent == null ? value : value - myParent.position; }
		}

		public void Translate(Vector3 translation) { position += translation; }
	}
}
