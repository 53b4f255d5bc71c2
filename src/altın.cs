/*
 * Each frame, writes 1000 to the saved "altin" integer preference.
 */
using UnityEngine;

public class altın : MonoBehaviour {
	
	void Update () 
	{
		PlayerPrefs.SetInt("altin", 1000);
	}
}
