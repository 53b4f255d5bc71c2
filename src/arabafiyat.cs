/*
 * Shows the price for the garage slot in garajileri.i on this object's Text, and hides the fiyat
 * object for slot 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class arabafiyat : MonoBehaviour
{
	public GameObject fiyat;
	Text potext;
		
	void Awake ()
	{
		potext = GetComponent<Text> ();
	}

	void Update ()
	{
		// Values outside 1 to 5 match no branch, so the last text and visibility stay as they
		// were.
		if(garajileri.i == 1)
		{
			fiyat.SetActive (false);
			potext.text = string.Empty;
		}
		
		if(garajileri.i == 2)
		{
			fiyat.SetActive (true);
			potext.text = "12000";
		}
		
		if(garajileri.i == 3)
		{
			fiyat.SetActive (true);
			potext.text = "16000";
		}
		
		if(garajileri.i == 4)
		{
			fiyat.SetActive (true);
			potext.text = "20000";
		}
		
		if(garajileri.i == 5)
		{
			fiyat.SetActive (true);
			potext.text = "25000";
		}
	}
}
