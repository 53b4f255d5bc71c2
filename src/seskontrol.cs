/*
 * Each frame, pauses or unpauses all audio from the stored sound flags. If both flags are 1,
 * pausing wins.
 */
using UnityEngine;

public class seskontrol : MonoBehaviour {
	int seskapali;
	int sesacik;
	void Update () {
		sesacik=PlayerPrefs.GetInt("sesacik");
		seskapali=PlayerPrefs.GetInt("seskapali");
		if(sesacik==1)
		{
			AudioListener.pause=false;
		}
		if(seskapali==1)
		{
			AudioListener.pause=true;
		}
	}
}
