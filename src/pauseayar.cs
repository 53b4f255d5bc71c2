/*
 * Stores the sound, music and control-mode choices as PlayerPrefs flags. Each method sets one key
 * of a group to 1 and its partners to 0, so only that option reads as selected. pausekontrol and
 * seskontrol poll these keys every frame to recolor buttons and pause audio.
 */
using UnityEngine;

public class pauseayar : MonoBehaviour {

	int seskapali;
	int sesacik;
	int sensor;
	int buton;
	int ses;
	public void SesKapali()
	{
		PlayerPrefs.SetInt("seskapali",1);
		PlayerPrefs.SetInt("sesacik",0);
	}
	public void SesAcik()
	{
		PlayerPrefs.SetInt("seskapali",0);
		PlayerPrefs.SetInt("sesacik",1);
	}
	public void KontrolSensor()
	{
		PlayerPrefs.SetInt("kontsensor", 1);
		PlayerPrefs.SetInt("kontbuton", 0);
		PlayerPrefs.SetInt("kontdireksiyon", 0);
		
	}
	public void KontrolButon()
	{
		PlayerPrefs.SetInt("kontsensor", 0);
		PlayerPrefs.SetInt("kontbuton", 1);
		PlayerPrefs.SetInt("kontdireksiyon", 0);
	}
	public void KontrolDireksiyon()
	{
		PlayerPrefs.SetInt("kontbuton",0);
		PlayerPrefs.SetInt("kontsensor",0);
		PlayerPrefs.SetInt("kontdireksiyon", 1);
	}
	public void MuzikAcik()
	{
		PlayerPrefs.SetInt("muzikkapali",0);
		PlayerPrefs.SetInt("muzikacik",1);
	}
	public void MuzikKapali()
	{
		PlayerPrefs.SetInt("muzikkapali",1);
		PlayerPrefs.SetInt("muzikacik",0);
	}
}
