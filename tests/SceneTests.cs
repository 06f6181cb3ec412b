/*
 * Checks scene-level scripts: the boot audio script in a scene this code builds itself, the round
 * reset done when sceneVariables starts, and the hiding of bought shop buttons.
 */
using UnityEngine;
using Xunit;

public class SceneTests : GameTest
{
	[Fact]
	public void BootSilencesTheMusicAndLoadsTheGameScene()
	{
		AudioSource music = null;
		GameObject logo = null;
		Player.BuildScene = n =>
		{
			if (n == 0)
			{
				music = Make("music", 0, 0, 0).AddComponent<AudioSource>();
				music.volume = 0.5f;
				music.Play();
				music.gameObject.AddComponent<debug_audio>();
				logo = new GameObject("logo");
			}
			else
				new GameObject("scene " + n);
		};
		Player.Load(0);
		// One frame is enough. Start runs in it, and the scene load it asks for is served at that
		// frame's end, which removes the logo but keeps the music object.
		Player.Frame();

		Assert.True(music.mute);
		Assert.Equal(1, music.volume);
		Assert.False(music.isPlaying);
		Assert.Contains(music.gameObject, Player.objects);
		Assert.DoesNotContain(logo, Player.objects);
		Assert.Equal(1, Player.scene);
		Assert.Contains(Player.objects, o => o.name == "scene 1");
	}

	[Fact]
	public void LevelStartResetsTheRound()
	{
		sceneVariables.levelOver = sceneVariables.levelSolved = true;
		sceneVariables.Button = sceneVariables.ButtonA = sceneVariables.ButtonB = true;
		sceneVariables.turnerTurns = false;
		sceneVariables.TimerAllowed = 1;
		new GameObject("scene").AddComponent<sceneVariables>();
		Player.Frame();

		Assert.False(sceneVariables.levelOver || sceneVariables.levelSolved);
		Assert.False(sceneVariables.Button || sceneVariables.ButtonA || sceneVariables.ButtonB);
		Assert.True(sceneVariables.turnerTurns);
		Assert.Equal(0, sceneVariables.TimerAllowed);
	}

	[Fact]
	public void BoughtItemsHideTheirShopButtons()
	{
		GameObject pause = new GameObject("pause"), noAds = new GameObject("no ads");
		pause.AddComponent<_debug_disable_shop_button>().type = 1;
		noAds.AddComponent<_debug_disable_shop_button>().type = 2;
		gameVaraibles.StorePause = true;
		// Type 1 follows StorePause and type 2 follows StoreNoAds. The second frame shows the
		// check repeats each frame rather than running once at start.
		Player.Frame();
		Assert.False(pause.activeSelf);
		Assert.True(noAds.activeSelf);

		gameVaraibles.StoreNoAds = true;
		Player.Frame();
		Assert.False(noAds.activeSelf);
	}
}
