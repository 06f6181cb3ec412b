/*
 * On start, it mutes and stops the audio source on the object tagged music. It then keeps this
 * component across scene loads and loads scene index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class debug_audio : MonoBehaviour {


	AudioSource hauptAudioX;
	public float timer = 0;



	//-------------------------------------------
	void Start () {

		hauptAudioX = GameObject.FindGameObjectWithTag ("music").GetComponent<AudioSource>();
		hauptAudioX.mute = true;
		hauptAudioX.volume = 1;
		hauptAudioX.Stop ();

		DontDestroyOnLoad (this);
		SceneManager.LoadScene (1);
	
	}
}
