/*
 * Runs once at startup. It reads the stored settings and seeds defaults for any group with no
 * option set: sound on, music on, low graphics and sensor control. It then picks the language on
 * first launch and applies the graphics quality level. Finally it activates Google Play Games and
 * signs in, registers push notifications with OneSignal, and loads the splashekran scene.
 */
using UnityEngine;
using System.Collections.Generic;
public class startkontrol : MonoBehaviour {
	
	int seskapali;
	int sesacik;
	int muzikacik;
	int muzikkapali;
	int grafikdusuk;
	int grafikyuksek;
	int sensor;
	int buton;
	int direksiyon;
	int dilturkce;
	int dilenglish;
	public int sahinuse;
	public int doganuse;
	public int kartaluse;
	public int sahinmoduse;
	public int bmwuse;
	// Use this for initialization
	void Start () {
	seskapali=PlayerPrefs.GetInt("seskapali");
		sesacik=PlayerPrefs.GetInt("sesacik");
		grafikdusuk=PlayerPrefs.GetInt("gradusuk");
		grafikyuksek=PlayerPrefs.GetInt("grayuksek");
		sensor=PlayerPrefs.GetInt("kontsensor");
		buton=PlayerPrefs.GetInt("kontbuton");
		direksiyon=PlayerPrefs.GetInt("kontdireksiyon");
		dilturkce=PlayerPrefs.GetInt("Turkce");
		dilenglish=PlayerPrefs.GetInt("English");
		sahinuse=PlayerPrefs.GetInt("sahinuse");
		kartaluse=PlayerPrefs.GetInt("kartaluse");
		bmwuse=PlayerPrefs.GetInt("bmwuse");
		doganuse=PlayerPrefs.GetInt("doganuse");
		sahinmoduse=PlayerPrefs.GetInt("sahinmoduse");
		muzikacik=PlayerPrefs.GetInt("muzikacik");
		muzikkapali=PlayerPrefs.GetInt("muzikkapali");
		// Clears the oyundurdu flag so no pause state carries into the new session.
		PlayerPrefs.SetInt("oyundurdu",0);
		if(sesacik!=1&&seskapali!=1)
		{
			PlayerPrefs.SetInt("sesacik",1);
			PlayerPrefs.SetInt("seskapali",0);
		}
		if(muzikacik!=1&&muzikkapali!=1)
		{
			PlayerPrefs.SetInt("muzikacik",1);
			PlayerPrefs.SetInt("muzikkapali",0);
		}
		if(grafikdusuk!=1&&grafikyuksek!=1)
		{
			PlayerPrefs.SetInt("gradusuk",1);
			PlayerPrefs.SetInt("grayuksek",0);
			// The locals were read before these defaults were written, so on a first run
			// grafikdusuk is still 0. The check further down would not fire, so level 0 has to be
			// applied here.
			QualitySettings.SetQualityLevel (0,true);
		}
		if(sensor!=1&&buton!=1&&direksiyon!=1)
		{
			PlayerPrefs.SetInt("kontsensor",1);
			PlayerPrefs.SetInt("kontbuton",0);
			PlayerPrefs.SetInt("kontdireksiyon",0);
		}
		// ilkGiris stays 0 until this block runs, so the system language chooses Turkish or
		// English only once. Any later change to Turkce or English is kept.
		if(PlayerPrefs.GetInt("ilkGiris")==0)
		{
			if (Application.systemLanguage.ToString() == "Turkish")
			{
				PlayerPrefs.SetInt("Turkce",1);
				PlayerPrefs.SetInt("English",0);
			}	
			else
			{
				PlayerPrefs.SetInt("English",1);
				PlayerPrefs.SetInt("Turkce",0);
			}
			PlayerPrefs.SetInt("ilkGiris",1);
		}
		if(grafikdusuk==1)
		{
			QualitySettings.SetQualityLevel (0,true);
		}
		if(grafikyuksek==1)
		{
			QualitySettings.SetQualityLevel (1,true);
		}
		// When none of sahinmoduse, kartaluse, doganuse or bmwuse is 1, sahinuse is stored as 1.
		if(sahinmoduse!=1&&kartaluse!=1&&doganuse!=1&&bmwuse!=1)
		{
			PlayerPrefs.SetInt("sahinuse",1);
		}

		GooglePlayGames.PlayGamesPlatform.Activate ();

		Social.localUser.Authenticate ((bool success) => {
		});
		OneSignal.Init ("YOUR_ONESIGNAL_APP_ID", "YOUR_GOOGLE_PROJECT_NUMBER", HandleNotification);
		
		Application.LoadLevel("splashekran");
		}
	private static void HandleNotification(string message, Dictionary<string, object> additionalData, bool isActive) {
	}
	
	// Update is called once per frame
	void Update () {
		// Keeps the screen on; it is set every frame.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
	}
}
