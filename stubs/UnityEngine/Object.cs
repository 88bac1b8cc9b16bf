// Stand-in for the Unity engine: objects, game objects and components, doing what Unity does for
// the game's scripts (find by name and tag, clone, destroy at the end of the frame, fake null).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public HideFlags hideFlags;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return o != null; }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			Transform t = copy is GameObject g ? g.transform : ((Component)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Instantiate((Object)original, position, rotation);
		}

		public static Object Instantiate(Object original)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			// Only a GameObject can be cloned in this stub: passing a Component fails the cast
			// with InvalidCastException. Unity clones the component's whole GameObject and returns
			// the matching component of the copy.
			return Cloner.Clone((GameObject)original);
		}

		public static void Destroy(Object o)
		{
			if (o == null) return;
			Engine.destroyQueue.Add(o);
		}

		public static void DestroyImmediate(Object o) { Engine.DestroyNow(o); }

	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isActive = true;
		/// <summary>
		/// Any string is accepted as a tag in this stub, and CompareTag and the tag searches simply
		/// find no match for an unknown one. Unity throws a UnityException for a tag not defined in
		/// the project.
		/// </summary>
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, new Type[0]) { }

		/// <summary>A RectTransform among the components takes the place of the Transform, as on UI objects.</summary>
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			AddComponent(components.FirstOrDefault(t => typeof(Transform).IsAssignableFrom(t)) ?? typeof(Transform));
			foreach (Type t in components) if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
			Engine.objects.Add(this);
		}

		internal GameObject(string name, bool bare) { this.name = name; }

		/// <summary>Throws on a destroyed object, as Unity's MissingReferenceException does.</summary>
		public Transform transform { get { if (destroyed) throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it."); return (Transform)components[0]; } }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return isActive; } }

		[Obsolete("Use activeSelf or SetActive.")]
		public bool active { get { return isActive; } set { SetActive(value); } }

		public bool activeInHierarchy
		{
			get { return !destroyed && isActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (isActive == value) return;
			bool was = activeInHierarchy;
			isActive = value;
			if (!was && activeInHierarchy) Engine.Activated(this);
			if (was && !activeInHierarchy) Engine.Deactivated(this);
		}

		public bool CompareTag(string t) { return tag == t; }

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components) if (c.GetType().Name == type && !c.destroyed) return c;
			return null;
		}

		public T[] GetComponents<T>() { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }

		/// <summary>
		/// Inactive children and their components are included in this stub. Unity's
		/// GetComponentsInChildren without includeInactive skips components on inactive game
		/// objects.
		/// </summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>(GetComponents<T>());
			foreach (Transform child in transform) found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return found.ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = this;
			if (c is MonoBehaviour) Serialized(c);
			components.Add(c);
			if (c is MonoBehaviour m && activeInHierarchy) Engine.Awaken(m);
			return c;
		}

		/// <summary>As Unity's serializer leaves a script: its public lists, arrays, strings and serializable classes are never null.</summary>
		static void Serialized(object o)
		{
			foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				Type t = f.FieldType;
				if (f.GetValue(o) != null || f.IsInitOnly) continue;
				if (t == typeof(string)) f.SetValue(o, "");
				else if (t.IsArray) f.SetValue(o, Array.CreateInstance(t.GetElementType(), 0));
				else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(o, Activator.CreateInstance(t));
				else if (t.IsClass && t.IsSerializable && t.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
				{
					object value = Activator.CreateInstance(t);
					f.SetValue(o, value);
					Serialized(value);
				}
			}
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		/// <summary>Calls the named method, public or private, on every script of this object; one that returns IEnumerator runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value)
		{
			if (!Receive(methodName, value)) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>SendMessage that tells whether any script took it.</summary>
		internal bool Receive(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
			{
				if (!(c is MonoBehaviour m) || c.destroyed) continue;
				MethodInfo method = Engine.FindMethod(c.GetType(), methodName, value);
				if (method == null) continue;
				received = true;
				object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
				object result = Engine.Invoke(method, c, args);
				if (result is IEnumerator routine) m.StartCoroutine(routine);
			}
			return received;
		}

		public static GameObject Find(string name)
		{
			// Names are compared whole in this stub. In Unity, a name containing '/' is followed
			// as a path through the hierarchy.
			return All().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return All().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}

		internal static IEnumerable<GameObject> All() { return Engine.objects.Where(g => !g.destroyed).ToArray(); }
	}

	[Flags]
	public enum HideFlags { None = 0, HideAndDontSave = 61 }

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }

		public Transform transform { get { return owner.transform; } }

		public override string name { get { return owner.name; } set { owner.name = value; } }

		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }

		public Component GetComponent(Type type) { return owner.GetComponent(type); }

		public Component GetComponent(string type) { return owner.GetComponent(type); }

		public T[] GetComponents<T>() { return owner.GetComponents<T>(); }

		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }

		public bool CompareTag(string t) { return owner.CompareTag(t); }

		public void SendMessage(string methodName) { owner.SendMessage(methodName); }

		public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				// Only OnDisable is sent here: setting enabled back to true sends no OnEnable in
				// this stub. Unity calls OnEnable when a script on an active object is re-enabled.
				if (!value && this is MonoBehaviour m && owner.activeInHierarchy) Engine.Call(m, "OnDisable");
			}
		}

		public bool isActiveAndEnabled { get { return isEnabled && owner.activeInHierarchy; } }
	}

	/// <summary>Clones a whole hierarchy with its components, pointing references inside it at the copies.</summary>
	static class Cloner
	{
		public static GameObject Clone(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = Copy(original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (Object o in map.Values) Remap(o, map);
			foreach (GameObject g in map.Values.OfType<GameObject>()) Engine.objects.Add(g);
			if (copy.activeInHierarchy) Engine.Activated(copy);
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(original.name, true) { tag = original.tag, isActive = original.isActive };
			map[original] = g;
			foreach (Component c in original.components)
			{
				Component k = (Component)c.ShallowCopy();
				k.owner = g;
				if (k is MonoBehaviour m) m.life = new MonoBehaviour.Life();
				g.components.Add(k);
				map[c] = k;
			}
			Transform t = g.transform;
			t.children = new List<Transform>();
			t.parentTransform = parent;
			if (parent != null) parent.children.Add(t);
			foreach (Transform child in original.transform.children.ToArray()) Copy(child.gameObject, t, map);
			return g;
		}

		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		static void Remap(Object o, Dictionary<Object, Object> map)
		{
			if (o is Component) RemapFields(o, o.GetType(), typeof(Component), map);
		}

		static void RemapFields(object o, Type type, Type stop, Dictionary<Object, Object> map)
		{
			for (; type != stop && type != null; type = type.BaseType)
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly) f.SetValue(o, Map(f.GetValue(o), map));
		}

		/// <summary>
		/// Copies what Unity serializes by value (arrays, lists, [Serializable] classes of the game)
		/// and points references into the cloned hierarchy at the copies.
		/// </summary>
		static object Map(object value, Dictionary<Object, Object> map)
		{
			if (value == null) return null;
			if (value is Object r) return map.TryGetValue(r, out Object mapped) ? mapped : r;
			Type type = value.GetType();
			if (value is Array a)
			{
				Array b = (Array)a.Clone();
				for (int i = 0; i < b.Length; i++) b.SetValue(Map(b.GetValue(i), map), i);
				return b;
			}
			if (value is IList list && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in list) copy.Add(Map(item, map));
				return copy;
			}
			if (type.IsClass && type.IsSerializable && type.Assembly != typeof(object).Assembly)
			{
				object copy = memberwiseClone.Invoke(value, null);
				RemapFields(copy, type, typeof(object), map);
				return copy;
			}
			return value;
		}
	}

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}
}
