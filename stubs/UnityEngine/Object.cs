// Stand-in for Unity's engine, not Unity itself: objects, components and transforms as plain C#,
// with only the members that the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Copies only this object and its components, not its children, unlike Unity, which clones
		/// the whole hierarchy.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject ?? (original as Component).gameObject;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.SetActive(source.activeSelf);
			clone.transform.position = position;
			clone.transform.eulerAngles = rotation.eulerAngles;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
				if (!(component is Transform))
					clone.components.Add(component.CopyTo(clone));
			foreach (Component component in clone.components)
				clone.Awake(component);
			return original is GameObject ? clone as T : clone.components[source.components.IndexOf(original as Component)] as T;
		}

		public static void Destroy(Object obj)
		{
			Player.destroys.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? (target as Component).gameObject).kept = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed, kept;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Player.objects.Add(this);
		}

		public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>
		/// Only sets the flag and never calls OnEnable or OnDisable, unlike Unity.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			Awake(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] found = FindGameObjectsWithTag(tag);
			return found.Length > 0 ? found[0] : null;
		}

		/// <summary>
		/// A tag that is not defined gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Player.objects.FindAll(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}

		internal void Awake(Component component)
		{
			if (component is MonoBehaviour && activeInHierarchy)
				Player.Call(component, "Awake");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public bool CompareTag(string tag)
		{
			return gameObject.tag == tag;
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class MonoBehaviour : Component
	{
	}

	/// <summary>
	/// Position and scale in world space; the rotation is kept as Euler angles in degrees.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		/// <summary>
		/// Here parent only decides activeInHierarchy, and a child's position does not follow its
		/// parent, unlike Unity.
		/// </summary>
		public Transform parent;

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			double toDegrees = 180 / System.Math.PI;
			eulerAngles = new Vector3((float)(-System.Math.Atan2(d.y, System.Math.Sqrt(d.x * d.x + d.z * d.z)) * toDegrees), (float)(System.Math.Atan2(d.x, d.z) * toDegrees), 0);
		}

		public void Rotate(Vector3 eulers)
		{
			eulerAngles = eulerAngles + eulers;
		}
	}
}
