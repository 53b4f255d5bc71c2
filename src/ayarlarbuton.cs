/*
 * Button handlers that save settings as groups of 0/1 preference flags. Each handler sets one flag
 * in its group to 1 and the alternatives to 0, so a reader can test any single key.
 */
using UnityEngine;

public class ayarlarbuton : MonoBehaviour {
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}

	public void SesKapali()
	{
		PlayerPrefs.SetInt ("seskapali", 1);
		PlayerPrefs.SetInt ("sesacik", 0);
	}

	public void SesAcik()
	{
		PlayerPrefs.SetInt ("seskapali", 0);
		PlayerPrefs.SetInt ("sesacik", 1);
	}

	/// <summary>
	/// Reloads scene index 0 after saving, so scripts that read the graphics keys when they start
	/// see the new value.
	/// </summary>
	public void GrafikDusuk()
	{
		PlayerPrefs.SetInt ("gradusuk", 1);
		PlayerPrefs.SetInt ("grayuksek", 0);
		Application.LoadLevel (0);
	}

	public void GrafikYuksek()
	{
		PlayerPrefs.SetInt ("gradusuk", 0);
		PlayerPrefs.SetInt ("grayuksek", 1);
		Application.LoadLevel (0);
	}

	/// <summary>
	/// The three control keys form one group: exactly one of them is 1 after any of these three
	/// handlers runs.
	/// </summary>
	public void KontrolSensor()
	{
		PlayerPrefs.SetInt ("kontsensor", 1);
		PlayerPrefs.SetInt ("kontbuton", 0);
		PlayerPrefs.SetInt ("kontdireksiyon", 0);
	}

	public void KontrolButon()
	{
		PlayerPrefs.SetInt ("kontsensor", 0);
		PlayerPrefs.SetInt ("kontdireksiyon", 0);
		PlayerPrefs.SetInt ("kontbuton", 1);
	}

	public void KontrolDirek()
	{
		PlayerPrefs.SetInt ("kontsensor", 0);
		PlayerPrefs.SetInt ("kontbuton", 0);
		PlayerPrefs.SetInt ("kontdireksiyon", 1);
	}

	public void DilTurkce()
	{
		PlayerPrefs.SetInt ("Turkce", 1);
		PlayerPrefs.SetInt ("English", 0);
	}

	public void DilEnglish()
	{
		PlayerPrefs.SetInt ("Turkce", 0);
		PlayerPrefs.SetInt ("English", 1);
	}
}
