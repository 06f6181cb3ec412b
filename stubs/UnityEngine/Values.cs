// Stand-in for Unity's engine, not Unity itself: the vectors, angles, colours, time, random numbers
// and log that the game's scripts call.

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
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

		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 right => new Vector3(1, 0, 0);

		public float this[int index] => index == 0 ? x : index == 1 ? y : z;
		public float sqrMagnitude => x * x + y * y + z * z;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 d = target - current;
			float distance = (float)System.Math.Sqrt(d.sqrMagnitude);
			return distance <= maxDistanceDelta ? target : current + d * (maxDistanceDelta / distance);
		}

		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	/// <summary>
	/// A rotation, kept as its Euler angles in degrees.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
	}

	public static class Mathf
	{
		public const float Infinity = float.PositiveInfinity;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black => new Color(0, 0, 0, 1);
	}

	/// <summary>
	/// One frame of the player loop is 0.02 s of game time, scaled by timeScale.
	/// </summary>
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime => 0.02f * timeScale;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static void InitState(int seed)
		{
			generator = new System.Random(seed);
		}

		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}
