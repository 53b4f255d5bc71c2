/*
 * Button handler that increments ReklamInterstitial.i, then loads the loading scene chosen by the
 * loadings field.
 */
using UnityEngine;

public class bitistekrar : MonoBehaviour {

	public int loadings;

	public void Basildi()
	{
		ReklamInterstitial.i = ReklamInterstitial.i + 1;
		
		// Values other than 1 to 4 and 10 load nothing, but the counter has already been
		// incremented.
		if(loadings == 1)
				Application.LoadLevel ("loading1");

		if(loadings == 2)
				Application.LoadLevel ("loading2");

		if(loadings == 3)
				Application.LoadLevel ("loading3");

		if(loadings == 4)
				Application.LoadLevel ("loading4");

		if(loadings == 10)
				Application.LoadLevel ("loading10");
	}

}
