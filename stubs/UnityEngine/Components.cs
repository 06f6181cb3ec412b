// Stand-in for Unity's engine, not Unity itself: the built-in components that the game's scripts
// use, holding their state and nothing more (no sound, no drawing, no particles).

namespace UnityEngine
{
	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public bool mute;
		public float volume = 1;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// The clip that PlayOneShot played last, so that a run can tell which sound played.
		/// </summary>
		public AudioClip lastPlayed { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			lastPlayed = clip;
		}
	}

	public class ParticleSystem : Component
	{
	}

	/// <summary>
	/// A box centred on its object's position and sized by its localScale; rotation is left out.
	/// </summary>
	public class Collider : Component
	{
		internal bool Overlaps(Collider other)
		{
			for (int i = 0; i < 3; i++)
				if (System.Math.Abs(transform.position[i] - other.transform.position[i]) >= (transform.localScale[i] + other.transform.localScale[i]) / 2)
					return false;
			return true;
		}

		/// <summary>
		/// How far along the ray it enters this box, or -1 where it does not.
		/// </summary>
		internal float Entry(Ray ray)
		{
			float enter = float.NegativeInfinity, exit = Mathf.Infinity;
			for (int i = 0; i < 3; i++)
			{
				float low = transform.position[i] - transform.localScale[i] / 2, high = low + transform.localScale[i];
				if (ray.direction[i] == 0)
				{
					if (ray.origin[i] < low || ray.origin[i] > high)
						return -1;
					continue;
				}
				float t1 = (low - ray.origin[i]) / ray.direction[i], t2 = (high - ray.origin[i]) / ray.direction[i];
				enter = System.Math.Max(enter, System.Math.Min(t1, t2));
				exit = System.Math.Min(exit, System.Math.Max(t1, t2));
			}
			return enter >= 0 && enter <= exit ? enter : -1;
		}
	}

	/// <summary>
	/// Looks straight down: a screen point (x, y) is the world point (x, z) below the camera.
	/// </summary>
	public class Camera : Component
	{
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera camera = go.GetComponent<Camera>();
					if (camera != null)
						return camera;
				}
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 pos)
		{
			return new Ray(transform.position + new Vector3(pos.x, 0, pos.y), new Vector3(0, -1, 0));
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Transform transform => collider.transform;
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest active collider that the ray enters.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit { distance = Mathf.Infinity };
			foreach (Collider collider in Player.Colliders())
			{
				float entry = collider.Entry(ray);
				if (entry >= 0 && entry < hitInfo.distance)
					hitInfo = new RaycastHit { collider = collider, distance = entry };
			}
			return hitInfo.collider != null;
		}
	}
}
