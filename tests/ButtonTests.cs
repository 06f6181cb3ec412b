/*
 * Checks the button script with a camera 10 above the origin and the GO, A and B buttons as unit
 * boxes at x 0, 3 and 6. Click(x) therefore sends the straight-down ray onto the button at that x
 * and runs one frame. The cases cover pressed scale and click sounds, and the turner break that A
 * sets only while TimerAllowed is 1. They also cover missed clicks, input by platform, and the
 * quit prompt that B opens only after a lost level.
 */
using UnityEngine;
using Xunit;

public class ButtonTests : GameTest
{
	static readonly Vector3 pressed = new Vector3(0.97f, 0.97f, 0.97f), released = new Vector3(1, 1, 1);
	readonly debug_button_click buttons;
	readonly AudioSource source;
	readonly GameObject go, a, background, quit;

	public ButtonTests()
	{
		Make("MainCamera", 0, 10, 0).AddComponent<Camera>();
		go = Button("GOButton", 0);
		a = Button("GOButtonA", 3);
		Button("GOButtonB", 6);
		background = new GameObject("messageBackground");
		background.SetActive(false);
		quit = new GameObject("messageQuit");
		quit.SetActive(false);
		GameObject clicks = new GameObject("buttons");
		source = clicks.AddComponent<AudioSource>();
		buttons = clicks.AddComponent<debug_button_click>();
		buttons.ClickButton = new AudioClip();
		buttons.ClickButtonA = new AudioClip();
		buttons.ClickButtonB = new AudioClip();
		buttons.messageBackground = background;
		buttons.messageQuit = quit;
	}

	static GameObject Button(string tag, float x)
	{
		GameObject button = Make(tag, x, 0, 0);
		button.AddComponent<Collider>();
		return button;
	}

	static void Click(float x)
	{
		Player.Click(x, 0);
		Player.Frame();
	}

	[Fact]
	public void GoAndAButtonsStayPressedForAQuarterSecond()
	{
		sceneVariables.TimerAllowed = 1;
		Click(0);
		Assert.True(sceneVariables.Button);
		Assert.Equal(pressed, go.transform.localScale);
		Assert.Same(buttons.ClickButton, source.lastPlayed);
		// The button stays at 0.97 through the click frame and 11 more, 0.24 s of game time, and
		// is back at 1 on the 13th.
		Frames(11);
		Assert.Equal(pressed, go.transform.localScale);
		Frames(1);
		Assert.Equal(released, go.transform.localScale);
		Assert.True(sceneVariables.Button);

		Click(3);
		Assert.True(sceneVariables.ButtonA);
		Assert.True(debug_main_logic.turnerBreak);
		Assert.Equal(pressed, a.transform.localScale);
		Assert.Same(buttons.ClickButtonA, source.lastPlayed);
		Frames(12);
		Assert.False(sceneVariables.ButtonA);
		Assert.Equal(released, a.transform.localScale);
	}

	[Fact]
	public void AWhileTheTimerIsNotAllowedLeavesTheTurnerBreakUnset()
	{
		Click(3);
		Assert.True(sceneVariables.ButtonA);
		Assert.False(debug_main_logic.turnerBreak);
	}

	[Fact]
	public void AClickOnNothingChangesNothing()
	{
		Click(20);
		// x 20 lies outside every box, which together span x -0.5 to 6.5, so the raycast finds
		// nothing.
		Assert.False(sceneVariables.Button || sceneVariables.ButtonA);
		Assert.Null(source.lastPlayed);
	}

	[Theory]
	[InlineData(RuntimePlatform.Android, true)]
	[InlineData(RuntimePlatform.LinuxPlayer, false)]
	public void AndroidTakesTouchesAndOtherPlayersNoInput(RuntimePlatform platform, bool pressedGo)
	{
		// A touch and a click are both fed. The expected values show Android pressing GO and
		// LinuxPlayer pressing nothing.
		Player.platform = platform;
		Player.Touch(0, 0);
		Click(0);
		Assert.Equal(pressedGo, sceneVariables.Button);
	}

	[Fact]
	public void AfterALostLevelBOpensTheQuitPromptAResumesAndBQuits()
	{
		sceneVariables.levelOver = true;
		Click(6);
		Player.Frame();
		Assert.True(background.activeSelf && quit.activeSelf);
		// With timeScale 0 the player loop skips FixedUpdate and triggers until A sets it back to
		// 1.
		Assert.Equal(0, Time.timeScale);

		Click(3);
		Assert.False(background.activeSelf || quit.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Player.quitAsked);

		Click(6);
		Click(6);
		Assert.True(Player.quitAsked);
	}

	[Fact]
	public void BBeforeTheLevelIsLostOpensNothing()
	{
		Click(6);
		Click(6);
		Assert.False(background.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Player.quitAsked);
	}
}
