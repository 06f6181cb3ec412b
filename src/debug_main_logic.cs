/*
 * Holds only turnerBreak, a flag that GOButtonA sets while TimerAllowed is 1.
 */
using UnityEngine;

public class debug_main_logic : MonoBehaviour {

	public static bool turnerBreak;

}
