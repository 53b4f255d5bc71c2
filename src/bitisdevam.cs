/*
 * Buttons that increment ReklamInterstitial.i, then load the startgame or driftmodu scene.
 */
using UnityEngine;

public class bitisdevam : MonoBehaviour {
	
	public void Basildi()
	{
		ReklamInterstitial.i = ReklamInterstitial.i + 1;
		Application.LoadLevel ("startgame");	
	}
	
	public void BasildiDrift()
	{
		ReklamInterstitial.i = ReklamInterstitial.i + 1;
		Application.LoadLevel ("driftmodu");
	}
}
