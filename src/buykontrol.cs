/*
 * Each frame, shows or hides a purchase panel (resim, text, buton) for the garage slot in
 * garajileri.i. The panel is hidden when that slot's car is saved as bought and shown when it is
 * not.
 */
using UnityEngine;
 
public class buykontrol : MonoBehaviour {
		public GameObject resim;
		public GameObject text;
		public GameObject buton;
		public int dogan;
		public int kartal;
		public int sahinmod;
		public int bmw;

	
	void Update () 
	{
		// Missing keys read as 0, so every car counts as unbought until its key is saved as 1.
		kartal = PlayerPrefs.GetInt ("kartalbuy");
		dogan = PlayerPrefs.GetInt ("doganbuy");
		sahinmod = PlayerPrefs.GetInt ("sahinmodbuy");
		bmw = PlayerPrefs.GetInt ("bmwbuy");
			
		// Slot-to-key mapping: 2 kartalbuy, 3 bmwbuy, 4 doganbuy, 5 sahinmodbuy. Slot 1 and other
		// values match no branch, so the panel keeps its last state.
		if(garajileri.i == 2 && kartal == 1)
		{
				resim.SetActive (false);
				text.SetActive (false);
				buton.SetActive (false);
		}
		
		// Only exact 0 and 1 are tested, so a flag with any other value also leaves the panel
		// unchanged.
		if(garajileri.i == 2 && kartal == 0)
		{
				resim.SetActive (true);
				text.SetActive (true);
				buton.SetActive (true);
		}
		
		if(garajileri.i == 3 && bmw == 1)
		{
				resim.SetActive (false);
				text.SetActive (false);
				buton.SetActive (false);
		}
		
		if(garajileri.i == 3 && bmw == 0)
		{
				resim.SetActive (true);
				text.SetActive (true);
				buton.SetActive (true);
		}
		
		if(garajileri.i == 4 && dogan == 1)
		{
				resim.SetActive (false);
				text.SetActive (false);
				buton.SetActive (false);
		}
		
		if(garajileri.i == 4 && dogan == 0)
		{
				resim.SetActive (true);
				text.SetActive (true);
				buton.SetActive (true);
		}
		
		if(garajileri.i == 5 && sahinmod == 1)
		{
				resim.SetActive (false);
				text.SetActive (false);
				buton.SetActive (false);
		}
		
		if(garajileri.i == 5 && sahinmod == 0)
		{
				resim.SetActive (true);
				text.SetActive (true);
				buton.SetActive (true);
		}
	}
}
