/*
 * At scene start, reads saved preferences and turns on each car, with its camera, whose "use" flag
 * is exactly 1. It then tints four body materials and the wheel material from saved colour indices
 * 0 to 4. Nothing here turns a car off, so several cars can be active at once if several flags are
 * 1. The colour is set on Material references, so every renderer sharing those materials shows it.
 */
using UnityEngine;

public class arabakontrol : MonoBehaviour {
	
		/// <summary>
		/// Copies of the saved flags, read once in Start; a value of 1 turns on that car and its
		/// camera.
		/// </summary>
		public int sahinuse;
		public int doganuse;
		public int kartaluse;
		public int sahinmoduse;
		public int bmwuse;
	
		public GameObject sahin;
		public GameObject kartal;
		public GameObject dogan;
		public GameObject sahinmod;
		public GameObject bmw;
		public GameObject sahincam;
		public GameObject kartalcam;
		public GameObject dogancam;
		public GameObject sahinmodcam;
		public GameObject bmwcam;
	
    public Material sahinmaterial;
    public Material kartalmaterial;
    public Material doganmaterial;
    public Material sahinmodmaterial;
		/// <summary>
		/// Palette picked by the saved colour codes: 0 kirmizi, 1 beyaz, 2 lacivert, 3 siyah, 4
		/// yesil. Values set in the Inspector replace these initial values.
		/// </summary>
		public Color32 kirmizi = new Color32(99, 1, 1, 255);
		public Color32 beyaz = new Color32(144, 144, 144, 255);
		public Color32 lacivert = new Color32(0, 17, 66, 255);
		public Color32 siyah = new Color32(0, 0, 0, 255);
		public Color32 yesil = new Color32(26, 54, 3, 255);
		private int boya;

		//Tekerler
		public Material teker;
		private int boyateker;

	void Start () 
	{
				// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run none of these
				// checks turns a car on.
				sahinuse = PlayerPrefs.GetInt ("sahinuse");
				kartaluse = PlayerPrefs.GetInt ("kartaluse");
				doganuse = PlayerPrefs.GetInt ("doganuse");
				sahinmoduse = PlayerPrefs.GetInt ("sahinmoduse");
				bmwuse = PlayerPrefs.GetInt ("bmwuse");
		
				if(sahinuse == 1)
		{
						sahin.SetActive(true);
						sahincam.SetActive(true);
				}
				
				if(doganuse == 1)
		{
						dogan.SetActive(true);
						dogancam.SetActive(true);
				}
		
				if(kartaluse == 1)
		{
						kartal.SetActive (true);
						kartalcam.SetActive (true);
				}
				if(sahinmoduse == 1)
		{
						sahinmod.SetActive (true);
						sahinmodcam.SetActive (true);
				}
				if(bmwuse == 1)
		{
						bmw.SetActive (true);
						bmwcam.SetActive (true);
				}

		//BODY COLOR
		boya = PlayerPrefs.GetInt ("bodyboya");
		// A missing "bodyboya" key reads as 0, so the body defaults to kirmizi. An index outside 0
		// to 4 leaves all four materials unchanged, and the bmw has no body material here.
		if(boya == 0)
		{
			sahinmaterial.color = kirmizi;
			kartalmaterial.color = kirmizi;
			doganmaterial.color = kirmizi;
			sahinmodmaterial.color = kirmizi;
		}
		if(boya == 1)
		{
			sahinmaterial.color = beyaz;
			kartalmaterial.color = beyaz;
			doganmaterial.color = beyaz;
			sahinmodmaterial.color = beyaz;
		}
		if(boya == 2)
		{
			sahinmaterial.color = lacivert;
			kartalmaterial.color = lacivert;
			doganmaterial.color = lacivert;
			sahinmodmaterial.color = lacivert;
		}
		if(boya == 3)
		{
			sahinmaterial.color = siyah;
			kartalmaterial.color = siyah;
			doganmaterial.color = siyah;
			sahinmodmaterial.color = siyah;
		}
		if(boya == 4)
		{
			sahinmaterial.color = yesil;
			kartalmaterial.color = yesil;
			doganmaterial.color = yesil;
			sahinmodmaterial.color = yesil;
		}

		//TEKER COLOR
		boyateker = PlayerPrefs.GetInt ("tekerboya");
		// Uses the same index-to-colour mapping as the body. A missing "tekerboya" key also reads
		// as 0, which gives kirmizi wheels.
		if(boyateker == 0)
		{
			teker.color = kirmizi;
		}
		if(boyateker == 1)
		{
			teker.color = beyaz;
		}
		if(boyateker == 2)
		{
			teker.color = lacivert;
		}
		if(boyateker == 3)
		{
			teker.color = siyah;
		}
		if(boyateker == 4)
		{
			teker.color = yesil;
		}
	}
}
