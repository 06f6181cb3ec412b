/*
 * Turns Android taps and Windows-player left clicks into presses of three tagged buttons. A
 * raycast from the main camera finds the object that was hit. That object is stored, its click
 * sound plays and its pressed flag is raised. Each pressed flag then shrinks its button for 0.25
 * seconds before restoring full scale. Button A also sets a turner break when timers are allowed.
 * After the level is over, button B opens a quit dialog that pauses time; in that dialog, B quits
 * and A closes the dialog.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class debug_button_click : MonoBehaviour {

	GameObject Button;
	GameObject ButtonA;
	GameObject ButtonB;

	public GameObject messageBackground;
	public GameObject messageQuit;


	/// <summary>
	/// Shared by both input paths; it holds the latest raycast result for the tag checks.
	/// </summary>
	RaycastHit hit;

	bool clickedOnButton=false;
	bool clickedOnButtonA=false;
	bool clickedOnButtonB=false;

	bool showQuitMessage=false;

	public AudioClip ClickButton;
	public AudioClip ClickButtonA;
	public AudioClip ClickButtonB;
	AudioSource source;

	float timerButton=0;
	float timerButtonA=0;
	float timerButtonB=0;

	bool buttonClicked=false;
	bool buttonAClicked=false;
	bool buttonBClicked=false;

	bool PlayButtonClickSoundOnce=true;
	bool PlayButtonAClickSoundOnce=true;
	bool PlayButtonBClickSoundOnce=true;





	void Awake(){
		source = GetComponent<AudioSource>();
		buttonClicked = false;
		buttonAClicked = false;
		buttonBClicked = false;

	}

	void Update(){




		            //für Handy
			if (Application.platform == RuntimePlatform.Android && Input.touchCount > 0)
			{
				// Only the first touch is read.
				Touch touch = Input.GetTouch(0);

				if (touch.phase == TouchPhase.Began) {
						Ray ray = Camera.main.ScreenPointToRay(touch.position);
						if (Physics.Raycast(ray, out hit))
						{
							if (hit.collider.gameObject.tag == "GOButton") {

								if (touch.phase == TouchPhase.Began) {


									Button = hit.transform.gameObject;

									clickedOnButton = true;
									buttonClicked = true;

									source.PlayOneShot (ClickButton, 1f);
								}
							} 

				// These click flags are cleared in the same frame they are set, so only the
				// pressed flags carry over to later frames.
				if (clickedOnButton == true) {


					clickedOnButton = false;
					PlayButtonClickSoundOnce=true;

				



				}





							if (hit.collider.gameObject.tag == "GOButtonA") {

								if (touch.phase == TouchPhase.Began) {

									ButtonA = hit.transform.gameObject;

									clickedOnButtonA = true;
									buttonAClicked = true;





									// Sets debug_main_logic.turnerBreak only when
									// sceneVariables.TimerAllowed equals 1.
									if (sceneVariables.TimerAllowed == 1) {
										debug_main_logic.turnerBreak = true;
									}

									source.PlayOneShot (ClickButtonA, 1f);
								}
							} 

				if (clickedOnButtonA == true) {


					clickedOnButtonA = false;
                    PlayButtonAClickSoundOnce = true;
				}









							if (hit.collider.gameObject.tag == "GOButtonB") {

								if (touch.phase == TouchPhase.Began) {

									ButtonB = hit.transform.gameObject;

									clickedOnButtonB = true;
									buttonBClicked = true;


									source.PlayOneShot (ClickButtonB, 1f);
								}
							} 

				if (clickedOnButtonB == true) {

							Debug.Log ("ButtonB Hitted second");


					clickedOnButtonB = false;
                    PlayButtonBClickSoundOnce = true;
				}


										
						}



				}



			}



			//für PC
			if (Application.platform == RuntimePlatform.WindowsPlayer)
			{

				// The ray is cast every frame, but each tag check also requires the left button to
				// go down this frame.
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				if (Physics.Raycast(ray, out hit))
				{
					if (hit.collider.gameObject.tag == "GOButton" && Input.GetMouseButtonDown(0)) {

						Button = hit.transform.gameObject;

						clickedOnButton = true;
						buttonClicked = true;

						source.PlayOneShot (ClickButton, 1f);
					} 

                if (clickedOnButton){
                    
                    clickedOnButton = false;
                    PlayButtonClickSoundOnce=true;

                }



					if (hit.collider.gameObject.tag == "GOButtonA" && Input.GetMouseButtonDown(0)) {

						ButtonA = hit.transform.gameObject;

						clickedOnButtonA = true;
						buttonAClicked=true;





						if (sceneVariables.TimerAllowed == 1) {
							debug_main_logic.turnerBreak = true;
						}

						source.PlayOneShot (ClickButtonA, 1f);
					} 

                if (clickedOnButtonA){
                    
                    clickedOnButtonA = false;
                    PlayButtonAClickSoundOnce=true;
                }










					if (hit.collider.gameObject.tag == "GOButtonB" && Input.GetMouseButtonDown(0)) {

					ButtonB = hit.transform.gameObject;

						clickedOnButtonB = true;
						buttonBClicked=true;
										
					source.PlayOneShot (ClickButtonB, 1f);
				} 

                if (clickedOnButtonB){

                Debug.Log ("ButtonB Hitted second");

                
                    clickedOnButtonB = false;
                    PlayButtonBClickSoundOnce=true;
                }








			}






			}







		if(buttonClicked==true){

			timerButton += Time.deltaTime;

			// This method never clears sceneVariables.Button, so it stays true after the first
			// press.
			sceneVariables.Button=true;


			// For example, at 60 frames per second about 15 frames pass before the timer exceeds
			// 0.25 and the scale resets.
			if (timerButton <= 0.25f) {
				Button.transform.localScale=new Vector3(0.97f,0.97f,0.97f);

				PlayButtonClickSoundOnce = false;


			}else{
				Button.transform.localScale=Vector3.one;

				buttonClicked=false;

				timerButton=0;


			}




		}


		if(buttonAClicked==true){

			timerButtonA += Time.deltaTime;

		

			sceneVariables.ButtonA=true;


			if (timerButtonA <= 0.25f) {
				ButtonA.transform.localScale=new Vector3(0.97f,0.97f,0.97f);

				PlayButtonAClickSoundOnce = false;


			}else{
				ButtonA.transform.localScale=Vector3.one;

				buttonAClicked=false;

				timerButtonA=0;

				// Reset together with the animation, so ButtonA reads true only during the 0.25 s
				// press window.
				sceneVariables.ButtonA=false;
				
			}




		}


		// With timeScale 0, Time.deltaTime is zero, so the press timers above stop advancing while
		// the dialog is open.
		if (showQuitMessage == true) {

			Time.timeScale = 0;


			

			messageBackground.SetActive (true);
			messageQuit.SetActive (true);

			if (buttonBClicked == true) {
				
				Application.Quit();
				Debug.Log ("App-Quit");

			

			}

			// Restoring the time scale here also lets the A shrink timer advance again.
			if (buttonAClicked == true) {

				Time.timeScale = 1;
				
				
				messageBackground.SetActive (false);
				messageQuit.SetActive (false);

				showQuitMessage = false;


			}





		}


		// buttonBClicked is cleared on every path, so it lasts only for the frame of the press.
		// The quit check above has already used it earlier in that frame.
		if (buttonBClicked == true && sceneVariables.levelOver==true) {
			
			
			// The dialog appears on the next Update, because the showQuitMessage check has already
			// run in this frame.
			showQuitMessage = true;
			buttonBClicked=false;
			
		} 

		else {

			buttonBClicked=false;

		}








	}



}
