/*
 * Handles the pause panel's resume, restart and return-to-menu actions. Each one clears the
 * oyundurdu flag and sets Time.timeScale back to 1.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {
	public GameObject turkceobje;
	public GameObject englishobje;
	public int loadings;
	public GameObject direksiyon;
	public void Devam(){
		direksiyon.SetActive(true);
		turkceobje.SetActive(false);
		englishobje.SetActive(false);
		// Time scale carries over between scenes, so it is reset here and after each load to keep
		// play from staying frozen.
		Time.timeScale=1;
		PlayerPrefs.SetInt("oyundurdu",0);
		}
	public void Restart(){
		ReklamInterstitial.i++;
		PlayerPrefs.SetInt("oyundurdu",0);
		// loadings picks the scene loading1 through loading6, or loading10. Any other value loads
		// nothing, but time is still resumed.
		if (loadings==1) {
			Application.LoadLevel("loading1");
		}
		if (loadings==2) {
			Application.LoadLevel("loading2");
		}
		if (loadings==3) {
			Application.LoadLevel("loading3");
		}
		if (loadings==4) {
			Application.LoadLevel("loading4");
		}
		if (loadings==5) {
			Application.LoadLevel("loading5");
		}
		if (loadings==6) {
			Application.LoadLevel("loading6");
		}
		if (loadings==10) {
			Application.LoadLevel("loading10");
		}
		Time.timeScale=1;
		}
		public void Menu(){
			ReklamInterstitial.i++;
			PlayerPrefs.SetInt("oyundurdu",0);
			Application.LoadLevel("menu");
			Time.timeScale=1;
		}
}
