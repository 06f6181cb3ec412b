/*
 * Checks the field builder. Field sets the level, gives the builder four plain templates, runs one
 * frame and returns every clone laid. With a fixed seed the first game must lay the rolled layout
 * unrotated, one tile per cell, and after the first game the tiles take quarter turns.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class FieldTests : GameTest
{
	static List<Transform> Field(int level)
	{
		sceneVariables.CurrentLevel = level;
		debug_create_gamefield field = new GameObject("field").AddComponent<debug_create_gamefield>();
		field.StoneEmpty = new GameObject("StoneEmpty");
		field.StoneCurve = new GameObject("StoneCurve");
		field.StoneStraight = new GameObject("StoneStraight");
		field.StoneDeadEnd = new GameObject("StoneDeadEnd");
		Player.Frame();
		return Player.objects.FindAll(o => o.name.EndsWith("(Clone)")).ConvertAll(o => o.transform);
	}

	/// <summary>
	/// Rows 0 to 3 of the layout that the seed rolls for the level, columns 0 to 4: 1 empty, 3 curve,
	/// 4 straight, 0 either of the last two, 2 no tile.
	/// </summary>
	[Theory]
	[InlineData(1, 14, "11111 03334 43330 11111")]
	[InlineData(0, 1, "11111 03433 44033 11111")]
	[InlineData(2, 9, "11100 33303 43334 11133")]
	[InlineData(3, 0, "11330 34343 30044 11033")]
	[InlineData(4, 0, "13443 03303 43323 13443")]
	[InlineData(5, 11, "34430 40134 30100 00000")]
	public void TheFirstGameLaysTheRolledLayoutUnrotated(int level, int seed, string cells)
	{
		Random.InitState(seed);
		List<Transform> tiles = Field(level);
		HashSet<(int, int)> laid = new HashSet<(int, int)>();
		foreach (Transform tile in tiles)
		{
			// Cells are 2.5 apart, so a tile at x 10, z 2.5 is row 1, column 4; for seed 14 at
			// level 1 that cell is '4', a straight.
			int row = (int)(tile.position.z / 2.5f), column = (int)(tile.position.x / 2.5f);
			char code = cells.Split(' ')[row][column];
			string[] names = code == '1' ? new[] { "StoneEmpty" } : code == '3' ? new[] { "StoneCurve" } : code == '4' ? new[] { "StoneStraight" } : code == '0' ? new[] { "StoneStraight", "StoneCurve" } : new string[0];
			Assert.Contains(tile.gameObject.name.Replace("(Clone)", ""), names);
			Assert.Equal(new Vector3(column * 2.5f, 0, row * 2.5f), tile.position);
			Assert.Equal(0, tile.eulerAngles.y);
			laid.Add((row, column));
		}
		// Every code except 2 is one tile, so level 4, which has a single 2, expects 19 tiles.
		// laid matching that count means no cell holds two tiles.
		int expected = cells.Replace(" ", "").Replace("2", "").Length;
		Assert.Equal(expected, tiles.Count);
		Assert.Equal(expected, laid.Count);
	}

	[Fact]
	public void AfterTheFirstGameTilesTakeQuarterTurns()
	{
		gameVaraibles.firtsGameEver = false;
		Random.InitState(7);
		List<Transform> tiles = Field(1);
		Assert.All(tiles, tile => Assert.Contains(tile.eulerAngles.y, new[] { 0f, 90f, 180f, 270f }));
		foreach (string name in new[] { "StoneEmpty", "StoneCurve", "StoneStraight" })
			Assert.Contains(tiles, tile => tile.gameObject.name == name + "(Clone)" && tile.eulerAngles.y != 0);
	}
}
