/*
 * Every frame, reads the stored sound, control-mode and music flags, then colors the chosen option
 * yellow and its alternatives white. The trayar and enayar arrays are colored the same way, so
 * each needs at least seven buttons, with the same meaning at each index. A flag left at 0 changes
 * nothing, so those buttons keep whatever color they already had.
 */
using UnityEngine;
using UnityEngine.UI;

public class pausekontrol : MonoBehaviour {
	int seskapali;
	int sesacik;
	int sensor;
	int buton;
	int direksiyon;
	int muzikacik;
	int muzikkapali;
	public UnityEngine.UI.Button[] trayar;
	public UnityEngine.UI.Button[] enayar;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		seskapali = PlayerPrefs.GetInt("seskapali");
		sesacik = PlayerPrefs.GetInt("sesacik");
		sensor = PlayerPrefs.GetInt("kontsensor");
		buton = PlayerPrefs.GetInt("kontbuton");
		direksiyon = PlayerPrefs.GetInt("kontdireksiyon");
		muzikacik=PlayerPrefs.GetInt("muzikacik");
		muzikkapali=PlayerPrefs.GetInt("muzikkapali");
		// Index 0 is sound on and index 1 is sound off. If both keys were 1, the seskapali block
		// wins because it runs second.
		if(sesacik==1)
		{			
			trayar[0].image.color = Color.yellow;
			trayar[1].image.color = Color.white;
			enayar[0].image.color = Color.yellow;
			enayar[1].image.color = Color.white;
		}
		
		if(seskapali==1)
		{			
			trayar[1].image.color = Color.yellow;
			trayar[0].image.color = Color.white;
			enayar[1].image.color = Color.yellow;
			enayar[0].image.color = Color.white;
		}

		// Control mode uses index 2 for sensor, 3 for button and 6 for steering. Each branch sets
		// all three, so only one of them stays yellow.
		if(sensor==1)
		{
			trayar[2].image.color=Color.yellow;
			trayar[3].image.color=Color.white;
			enayar[2].image.color=Color.yellow;
			enayar[3].image.color=Color.white;
			trayar[6].image.color=Color.white;
			enayar[6].image.color=Color.white;
		}
		
		if(buton==1)
		{
			trayar[3].image.color=Color.yellow;
			trayar[2].image.color=Color.white;
			enayar[3].image.color=Color.yellow;
			enayar[2].image.color=Color.white;
			trayar[6].image.color=Color.white;
			enayar[6].image.color=Color.white;
		}
		if(direksiyon==1)
		{
			trayar[3].image.color=Color.white;
			trayar[2].image.color=Color.white;
			enayar[3].image.color=Color.white;
			enayar[2].image.color=Color.white;
			trayar[6].image.color=Color.yellow;
			enayar[6].image.color=Color.yellow;
		}
		
		// Music uses index 4 for on and index 5 for off.
		if(muzikacik==1)
		{			
			trayar[4].image.color = Color.yellow;
			trayar[5].image.color = Color.white;
			enayar[4].image.color = Color.yellow;
			enayar[5].image.color = Color.white;
		}
		
		if(muzikkapali==1)
		{			
			trayar[5].image.color = Color.yellow;
			trayar[4].image.color = Color.white;
			enayar[5].image.color = Color.yellow;
			enayar[4].image.color = Color.white;
		}
	}
}
