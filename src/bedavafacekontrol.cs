/*
 * Each frame, reads five saved 0/1 flags and hides a pair of objects, an icon and its text, when
 * the flag is 1; otherwise it shows the pair.
 */
using UnityEngine;

public class bedavafacekontrol : MonoBehaviour {

	int begenildi;
	public GameObject faceob;
	public GameObject facetext;

	int spacemarket;
	int bmwmarket;
	int cometmarket;
	int orangemarket;
	public GameObject spacemarketob;
	public GameObject spacemarkettext;
	public GameObject cometmarketob;
	public GameObject cometmarkettext;
	public GameObject bmwmarketob;
	public GameObject bmwmarkettext;
	public GameObject orangemarketob;
	public GameObject orangemarkettext;

	void Update () 
	{
		begenildi = PlayerPrefs.GetInt ("begenildi");
		spacemarket = PlayerPrefs.GetInt ("spacemarket");
		bmwmarket = PlayerPrefs.GetInt ("bmwmarket");
		// cometmarket is read from the "rusmarket" key, so whatever writes that key controls the
		// comet pair.
		cometmarket = PlayerPrefs.GetInt ("rusmarket");
		orangemarket = PlayerPrefs.GetInt ("orangemarket");
		
		// Missing keys read as 0, and any value other than 1, such as 2, also shows the pair.
		// Every pair stays visible until its flag is saved as exactly 1.
		if(begenildi == 1)
		{
			faceob.SetActive(false);
			facetext.SetActive(false);
		}else{faceob.SetActive(true);
			facetext.SetActive(true);}
		
		if(spacemarket	== 1)
		{
			spacemarketob.SetActive(false);
			spacemarkettext.SetActive(false);
		}else{spacemarketob.SetActive(true);
			spacemarkettext.SetActive(true);
		}
		
		if(cometmarket == 1)
		{
			cometmarketob.SetActive(false);
			cometmarkettext.SetActive(false);
		}else{cometmarketob.SetActive(true);
			cometmarkettext.SetActive(true);
		}
		
		if(bmwmarket == 1)
		{
			bmwmarketob.SetActive(false);
			bmwmarkettext.SetActive(false);
		}else{bmwmarketob.SetActive(true);
			bmwmarkettext.SetActive(true);
		}
		
		if(orangemarket == 1)
		{
			orangemarketob.SetActive(false);
			orangemarkettext.SetActive(false);
		}else{orangemarketob.SetActive(true);
			orangemarkettext.SetActive(true);
		}
	}
}
