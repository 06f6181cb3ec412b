// Stand-in for Unity's engine, not Unity itself: a small player loop that a host program drives.
// The host says what each scene holds, loads the first one, feeds clicks and touches, and runs
// frames; Unity's scene files, rendering and physics engine are not here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		/// <summary>
		/// Builds the objects of scene n; set by the host in place of scene files.
		/// </summary>
		public static Action<int> BuildScene;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static int scene = -1;
		public static RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
		public static bool quitAsked;
		internal static int sceneToLoad = -1;
		internal static readonly List<Object> destroys = new List<Object>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		/// <summary>
		/// Destroys every object not kept by DontDestroyOnLoad and builds scene n.
		/// </summary>
		public static void Load(int n)
		{
			foreach (GameObject go in objects.ToArray())
				if (!go.kept)
					Remove(go);
			scene = n;
			BuildScene(n);
		}

		/// <summary>
		/// A left mouse press at screen point (x, y) in the next frame.
		/// </summary>
		public static void Click(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Input.mouseDown = true;
		}

		/// <summary>
		/// A touch that begins at screen point (x, y) in the next frame.
		/// </summary>
		public static void Touch(float x, float y)
		{
			Input.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2(x, y) });
		}

		public static void Frame()
		{
			Run(null);
			if (Time.timeScale != 0)
			{
				Run("FixedUpdate");
				Triggers();
			}
			Run("Update");
			foreach (Object obj in destroys)
			{
				if (obj is GameObject go)
					Remove(go);
				else if (obj is Component component)
					component.gameObject.components.Remove(component);
			}
			destroys.Clear();
			if (sceneToLoad >= 0)
			{
				int n = sceneToLoad;
				sceneToLoad = -1;
				Load(n);
			}
			Input.mouseDown = false;
			Input.touches.Clear();
		}

		/// <summary>
		/// Puts the engine back as it was before the first scene.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			destroys.Clear();
			started.Clear();
			touching.Clear();
			BuildScene = null;
			scene = sceneToLoad = -1;
			platform = RuntimePlatform.WindowsPlayer;
			quitAsked = false;
			Time.timeScale = 1;
			Input.mousePosition = default;
			Input.mouseDown = false;
			Input.touches.Clear();
		}

		static void Run(string callback)
		{
			foreach (GameObject go in objects.ToArray())
				foreach (Component component in go.components.ToArray())
					if (component is MonoBehaviour script && go.activeInHierarchy)
					{
						if (started.Add(script))
							Call(script, "Start");
						if (callback != null && go.activeInHierarchy)
							Call(script, callback);
					}
		}

		/// <summary>
		/// For each pair of colliders that overlap now and did not at the last step, each script on
		/// both objects gets OnTriggerEnter with the other's collider.
		/// </summary>
		static void Triggers()
		{
			List<Collider> colliders = Colliders();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			List<(Collider, Collider)> enters = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].Overlaps(colliders[j]) && now.Add((colliders[i], colliders[j])) && !touching.Contains((colliders[i], colliders[j])))
						enters.Add((colliders[i], colliders[j]));
			touching = now;
			foreach ((Collider a, Collider b) in enters)
			{
				Enter(a, b);
				Enter(b, a);
			}
		}

		static void Enter(Collider self, Collider other)
		{
			foreach (Component component in self.gameObject.components.ToArray())
				if (component is MonoBehaviour && self.gameObject.activeInHierarchy)
					Call(component, "OnTriggerEnter", other);
		}

		internal static List<Collider> Colliders()
		{
			List<Collider> found = new List<Collider>();
			foreach (GameObject go in objects)
				if (go.activeInHierarchy)
					foreach (Component component in go.components)
						if (component is Collider collider)
							found.Add(collider);
			return found;
		}

		/// <summary>
		/// Calls a script's callback by name, as Unity finds it; what it throws is printed and the
		/// frame goes on.
		/// </summary>
		internal static void Call(Component script, string callback, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethod(callback, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				method?.Invoke(script, args);
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
			}
		}

		static void Remove(GameObject go)
		{
			go.destroyed = true;
			objects.Remove(go);
		}
	}
}
