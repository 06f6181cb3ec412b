using UnityEngine;

public class sceneVariables : MonoBehaviour {

	public static bool levelOver;
	public static bool levelSolved;
	public static bool turnerTurns;



	public static int CurrentLevel;

	public static bool startAnewLevel;

	public static int TimerAllowed;

	public static bool Button;
	public static bool ButtonA;
	public static bool ButtonB;

	//show game Menu
	public static bool ShowGameMenu=false;




	// Use this for initialization
	void Start () {

		// Statics keep their values across scene loads, so they are reset here when this object
		// starts.
		levelOver=false;
		levelSolved=false;

			//trigger to start new round
		turnerTurns=true;
		TimerAllowed=0;

		Button=false;
		ButtonA=false;
		ButtonB=false;
	}

}
