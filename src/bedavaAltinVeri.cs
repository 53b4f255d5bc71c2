/*
 * Shows a connection status message and, on start, launches two independent coroutines. One
 * requests a fixed web address and sets the static internetDurumu from whether an error came back.
 * The other posts komut=veriCekme to a server script and splits the reply on "</NEXT>" into the
 * static gelenDizi array. gelenDizi stays null until that reply arrives.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System.Collections;
using UnityEngine.UI;

public class bedavaAltinVeri : MonoBehaviour
{
	public static string[] gelenDizi;
	/// <summary>
	/// Starts false, so Update shows the no-internet text until the check succeeds.
	/// </summary>
	public static bool internetDurumu = false;
	int english;
	int turkce;
	public Text durumText;

	void Start ()
	{
		turkce = PlayerPrefs.GetInt ("Turkce");
		english = PlayerPrefs.GetInt ("English");

		// If neither language flag is 1, the text keeps its scene value.
		if(turkce == 1)
		{
			durumText.text = "BAĞLANILIYOR !";
		}
		
		if(english == 1)
		{
			durumText.text = "CONNECTING !";
		}

		StartCoroutine (internetKontrol ());
		bilgileriCek();
	}

	public IEnumerator internetKontrol()
	{
		WWW internet = new WWW("http://www.bing.com");
		yield return internet;
		if(internet.error != null)
		{
			internetDurumu = false;
		}else
		{
			internetDurumu = true;
		}
	}
	
	public IEnumerator veriCekme ()
	{
		WWWForm veritabaniWWW = new WWWForm ();
		veritabaniWWW.AddField ("komut", "veriCekme");
		
		string phpUrl = "http://gamedata.example/bedavaAltin.php";
		
		WWW gonder = new WWW (phpUrl, veritabaniWWW);
		
		yield return gonder;
		
		gelenDizi = Regex.Split (gonder.text, "</NEXT>");
	}
	
	public void bilgileriCek()
	{
		StartCoroutine (veriCekme ());
	}

	void Update ()
	{
		if(internetDurumu == false)
		{
			if(turkce == 1)
			{
				durumText.text = "INTERNET YOK !";
			}
			
			if(english == 1)
			{
				durumText.text = "COULDN'T CONNECT !";
			}
		}else{durumText.text = string.Empty;}
	}
}
