/*
 * Rolls a ball through waypoints after the turner has run long enough. Update adds up time while
 * sceneVariables.turnerTurns is set. After TimeTillBallRuns seconds, FixedUpdate detaches the ball
 * and moves it toward the nearest object tagged WayPoint. Trigger contacts use up waypoints, end
 * the level on a DeadPoint, and mark it solved on a TargetPoint, all through sceneVariables.
 */
using UnityEngine;


public class debug_ball_logic : MonoBehaviour {

	public ParticleSystem ps_LevelOver;


	AudioSource source;
	public AudioClip Audio_BallHitStart;


	float timer=0;
	/// <summary>
	/// Starts true and is set again on each waypoint hit, so LookAt aims once per new target
	/// instead of every step.
	/// </summary>
	private bool neuePosition = true;

	void Awake(){
		source = GetComponent<AudioSource>();
	}

	void FixedUpdate(){

		if (timer >= gameVaraibles.TimeTillBallRuns) {


			transform.parent = null;

			GameObject [] gos;
			gos=GameObject.FindGameObjectsWithTag("WayPoint");
			GameObject closest=null;
			float distance = Mathf.Infinity;


			Vector3 position = transform.position;
			foreach (GameObject go in gos) {
				Vector3 diff= go.transform.position-position;
				// Squared distances give the same ordering without a square root.
				float curDist = diff.sqrMagnitude;
				if (curDist< distance)
				{
					closest=go;
					distance = curDist;
				}
			}

			closest.transform.GetComponent<Renderer>().material.color=Color.black;

			if (neuePosition == true) {
				
				transform.LookAt (closest.transform.position);
				neuePosition = false;
			}
			transform.Rotate (Vector3.right * Time.deltaTime * 200);

			// Moves at 4 units per second; for example, a 0.02 s fixed step moves 0.08 units.
			transform.position=Vector3.MoveTowards(transform.position, closest.transform.position, Time.deltaTime*4);



		}



	}



	void OnTriggerEnter(Collider other){

				if(other.CompareTag("WayPoint")){

						neuePosition=true;
						// Removing the reached waypoint makes the next search choose the nearest
						// remaining one.
						Destroy(other.gameObject);

				}

				if(other.CompareTag("DeadPoint")){

			Debug.Log ("Dead Point hit");

			sceneVariables.levelOver=true;

						transform.position=new Vector3(transform.position.x,transform.position.y+1,transform.position.z);

						Instantiate(ps_LevelOver, transform.position, Quaternion.Euler(90,0,0) );


			gameObject.SetActive(false);


				}


		if(other.CompareTag("TargetPoint")){


			sceneVariables.levelSolved=true;

			Debug.Log ("Level Solved hit");

		}




			}

	void Update(){
		transform.localScale=new Vector3(0.7f,0.7f,0.7f);

		if (sceneVariables.turnerTurns == true) {



			timer += Time.deltaTime;

		} 



	}









	}
