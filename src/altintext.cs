using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the player's gold count stored under the "altin" PlayerPrefs key.
/// </summary>
public class altintext : MonoBehaviour {

	Text potext;
	public float altin;
	
	// Update is called once per frame
	void Update () {
		altin = PlayerPrefs.GetInt("altin");
	}

	void Awake () {
		potext = GetComponent<Text> ();
	}
	
	void OnGUI () {
		// Concatenating with an empty string turns the float into text.
		potext.text = altin + "";
	}
}
