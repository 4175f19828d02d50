// Stand-in for Unity's Object, GameObject and Component classes: the members src/ calls, nothing of Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Unity copies any Object and turns the copy by the rotation; this stub ignores the
		/// rotation and throws an InvalidCastException for anything but a GameObject.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			return Host.Clone ((GameObject)original, position);
		}

		public static void Destroy (Object obj)
		{
			if (obj != null) Host.toDestroy.Add (obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		public static bool operator == (Object a, Object b)
		{
			bool aNull = ReferenceEquals (a, null) || a.destroyed;
			bool bNull = ReferenceEquals (b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		public static implicit operator bool (Object o) { return o != null; }

		public override bool Equals (object o) { return ReferenceEquals (this, o); }

		public override int GetHashCode () { return base.GetHashCode (); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		/// <summary>
		/// Read-only here, while Unity's Component.tag can also be set.
		/// </summary>
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		internal List<Component> components = new List<Component> ();
		internal bool activeSelf_ = true;
		internal bool kept;
		internal bool prefab;

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			components.Add (transform);
			Host.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelf_; } }
		public bool active { get { return activeSelf_; } set { SetActive (value); } }

		internal GameObject Root { get { return transform.parent == null ? this : transform.parent.gameObject.Root; } }
		internal bool InScene { get { return !destroyed && !Root.prefab; } }
		internal bool activeInHierarchy
		{
			get { return activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			if (value == activeSelf_) return;
			List<GameObject> before = new List<GameObject> ();
			foreach (GameObject g in Subtree ()) if (!g.activeInHierarchy) before.Add (g);
			activeSelf_ = value;
			foreach (GameObject g in before) if (g.activeInHierarchy) Host.Wake (g);
		}

		internal IEnumerable<GameObject> Subtree ()
		{
			yield return this;
			foreach (Transform child in transform.children)
				foreach (GameObject g in child.gameObject.Subtree ()) yield return g;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components) if (c is T t) return t;
			return null;
		}

		public T AddComponent<T> () where T : Component
		{
			T c = (T)AddRaw (typeof(T));
			if (c is MonoBehaviour m && activeInHierarchy && InScene) Host.Wake (m);
			return c;
		}

		internal Component AddRaw (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type, true);
			c.gameObject = this;
			if (c is Transform t) {
				t.parent_ = transform.parent_;
				if (t.parent_ != null) t.parent_.children[t.parent_.children.IndexOf (transform)] = t;
				t.localPosition = transform.localPosition;
				t.children = transform.children;
				foreach (Transform child in t.children) child.parent_ = t;
				components[0] = transform = t;
				return c;
			}
			components.Add (c);
			if (c is MonoBehaviour m) Host.scripts.Add (m);
			return c;
		}

		/// <summary>
		/// Unity also takes a path with slashes to reach a child; here only a whole name matches.
		/// </summary>
		public static GameObject Find (string name)
		{
			foreach (GameObject g in Host.objects)
				if (g.name == name && g.InScene && g.activeInHierarchy) return g;
			return null;
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			GameObject[] all = FindGameObjectsWithTag (tag);
			return all.Length > 0 ? all[0] : null;
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			// A tag that is not defined gives an empty array here, unlike Unity, which throws.
			return Host.objects.FindAll (g => g.tag == tag && g.InScene && g.activeInHierarchy).ToArray ();
		}
	}

	public class Transform : Component
	{
		internal Transform parent_;
		internal List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Transform parent
		{
			get { return parent_; }
			set {
				Vector3 world = position;
				if (parent_ != null) parent_.children.Remove (this);
				parent_ = value;
				if (value != null) value.children.Add (this);
				position = world;
			}
		}

		public Vector3 position
		{
			// Parents only add their offset here; Unity's world position also applies each
			// parent's rotation and scale.
			get { return parent_ == null ? localPosition : parent_.position + localPosition; }
			set { localPosition = parent_ == null ? value : value - parent_.position; }
		}

		public void Translate (float x, float y, float z)
		{
			localPosition = localPosition + new Vector3 (x, y, z);
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 offsetMin;
		public Vector2 offsetMax;
	}
}
