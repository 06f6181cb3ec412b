/*
 * Empty component that declares no fields or methods.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class debug_ad : MonoBehaviour {
	



}
