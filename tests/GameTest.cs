using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics and the engine is one per process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts the engine and the game's statics back as they are at start-up before each test.
/// </summary>
public abstract class GameTest
{
	static readonly Dictionary<FieldInfo, object> startValues = new Dictionary<FieldInfo, object>();

	static GameTest()
	{
		foreach (System.Type type in new[] { typeof(gameVaraibles), typeof(sceneVariables), typeof(debug_main_logic) })
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
				startValues[field] = field.GetValue(null);
	}

	protected GameTest()
	{
		Player.Reset();
		foreach (KeyValuePair<FieldInfo, object> start in startValues)
			start.Key.SetValue(null, start.Value);
	}

	protected static GameObject Make(string tag, float x, float y, float z)
	{
		GameObject go = new GameObject(tag);
		go.tag = tag;
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Player.Frame();
	}
}
