/*
 * Checks the ball script on a ball parented to a holder, with points placed as objects that have a
 * collider and a renderer. The first test expects the ball to wait 325 frames (6.5 s) at the
 * origin and then leave its parent for the nearest waypoint, turning it black. It must consume the
 * waypoints on its path and end the level at the dead point, with the ball inactive and the
 * level-over effect placed on it. The second expects the wait to hold while turnerTurns is unset,
 * and a target point on the path to solve the level.
 */
using UnityEngine;
using Xunit;

public class BallTests : GameTest
{
	readonly GameObject ball;

	public BallTests()
	{
		GameObject holder = new GameObject("holder");
		ball = new GameObject("ball");
		ball.transform.parent = holder.transform;
		ball.AddComponent<Collider>();
		ball.AddComponent<AudioSource>();
		ball.AddComponent<debug_ball_logic>().ps_LevelOver = new GameObject("ps_LevelOver").AddComponent<ParticleSystem>();
	}

	static GameObject Point(string tag, float x, float z)
	{
		GameObject point = Make(tag, x, 0, z);
		point.AddComponent<Collider>();
		point.AddComponent<Renderer>();
		return point;
	}

	[Fact]
	public void BallWaitsThenRollsFromNearestWaypointToTheDeadPoint()
	{
		new GameObject("scene").AddComponent<sceneVariables>();
		// far lies 4 from the ball and first lies 2, so first is the nearest; next shares its
		// place with the dead point.
		GameObject first = Point("WayPoint", 2, 0), next = Point("WayPoint", 2, 3), far = Point("WayPoint", -4, 0);
		Point("DeadPoint", 2, 3);
		Frames(325);
		Assert.Equal(new Vector3(0, 0, 0), ball.transform.position);
		Assert.NotNull(ball.transform.parent);

		Frames(5);
		Assert.Null(ball.transform.parent);
		Assert.Equal(Color.black, first.GetComponent<Renderer>().material.color);
		Assert.True(ball.transform.position.x > 0);

		Frames(200);
		Assert.DoesNotContain(first, Player.objects);
		Assert.DoesNotContain(next, Player.objects);
		Assert.NotEqual(Color.black, far.GetComponent<Renderer>().material.color);
		Assert.True(sceneVariables.levelOver);
		Assert.False(ball.activeSelf);
		Transform effect = Player.objects.Find(o => o.name == "ps_LevelOver(Clone)").transform;
		Assert.Equal(1, ball.transform.position.y);
		Assert.Equal(ball.transform.position, effect.position);
		Assert.Equal(90, effect.eulerAngles.x);
	}

	[Fact]
	public void CountdownHoldsWhileTheTurnerIsStillAndTheTargetSolvesTheLevel()
	{
		Point("WayPoint", 2, 0);
		Point("TargetPoint", 2, 0);
		Point("WayPoint", 6, 0);
		Frames(400);
		Assert.Equal(new Vector3(0, 0, 0), ball.transform.position);

		sceneVariables.turnerTurns = true;
		Frames(350);
		Assert.True(sceneVariables.levelSolved);
		Assert.False(sceneVariables.levelOver);
	}
}
