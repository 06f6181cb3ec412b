// Stand-in for Unity's engine, not Unity itself: the input, platform, quit and scene calls of the
// game's scripts, fed and read by the host program through Player.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static bool mouseDown;
		internal static readonly List<Touch> touches = new List<Touch>();

		public static Vector3 mousePosition { get; internal set; }
		public static int touchCount => touches.Count;

		public static Touch GetTouch(int index) => touches[index];

		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase
	{
		Began
	}

	public enum RuntimePlatform
	{
		WindowsPlayer,
		Android,
		LinuxPlayer
	}

	public static class Application
	{
		public static RuntimePlatform platform => Player.platform;

		public static void Quit()
		{
			Player.quitAsked = true;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Scene n is built at the end of this frame.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex)
		{
			Player.sceneToLoad = sceneBuildIndex;
		}
	}
}

// Named by the scripts' using lines only; nothing in them is called.
namespace UnityEngine.Advertisements
{
	static class Advertisement
	{
	}
}

namespace UnityEngine.Purchasing
{
	static class UnityPurchasing
	{
	}
}
