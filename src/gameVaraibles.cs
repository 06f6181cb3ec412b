using UnityEngine;

public class gameVaraibles : MonoBehaviour {

	public static bool gameStartScreen=true;

	/// <summary>
	/// Seconds the ball waits, counted only while turnerTurns is set, before it rolls toward the
	/// nearest waypoint.
	/// </summary>
	public static float TimeTillBallRuns=6.5f;
	public static float TimeTillStart=0.5f;
	public static float TimeForPause=5.0f;

    //in which game the store will start always an ad -> must always show
	public static int StoreTime=3;

	//check if game is gestarted the very first time ever after startup
	public static bool firtsGameEver=true;

    //StoreVariables if game is activaed
	public static bool StorePause=false;
	public static bool StoreNoAds=false;

    public static int numberOfGames=0;




}
