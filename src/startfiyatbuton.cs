/*
 * Buys tracks with stored gold. Update copies the unlock flags and the altin balance from
 * PlayerPrefs every frame. Each Basildi method checks its track's cached flag, then either deducts
 * the price and stores the unlock, or tints this button red. If the track is already unlocked, the
 * method does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class startfiyatbuton : MonoBehaviour {
	public int altin;
	Button buton;
	void Awake()
	{
		// buton is the Button on this object; only the red tint for too little gold uses it.
		buton =GetComponent<Button>();
	}
	public int pist2;
	public int pist3;
	public int pist4;
	public int pist5;
	public int pist6;
	public int driftpist1;
	void Update()
	{
		pist2=PlayerPrefs.GetInt("pist2");
		pist3=PlayerPrefs.GetInt("pist3");
		pist4=PlayerPrefs.GetInt("pist4");
		pist5=PlayerPrefs.GetInt("pist5");
		pist6=PlayerPrefs.GetInt("pist6");
		altin=PlayerPrefs.GetInt("altin");
		driftpist1=PlayerPrefs.GetInt("driftpist1");
	}
	public void Basildipist2()
	{
		if (pist2==0)
		{
			// Example: with altin at 10000, this writes 2500 and sets pist2 to 1. With 7499, the
			// button turns red and nothing is stored.
			if(altin>=7500)
			{
				PlayerPrefs.SetInt("altin", altin-7500);
				PlayerPrefs.SetInt("pist2",1);
			}
			else
			{
				buton.image.color=Color.red;
			}
		}
	}
	public void Basildipist3()
	{
		if (pist3==0)
		{
			if(altin>=12000)
			{
				PlayerPrefs.SetInt("altin", altin-12000);
				PlayerPrefs.SetInt("pist3",1);
			}
			else
			{
				buton.image.color=Color.red;
			}
		}
	}
	public void Basildipist4()
	{
		if (pist4==0)
		{
			if(altin>=18000)
			{
				PlayerPrefs.SetInt("altin", altin-18000);
				PlayerPrefs.SetInt("pist4",1);
			}
			else
			{
				buton.image.color=Color.red;
			}
		}
	}
	public void Basildipist5()
	{
		if (pist5==0)
		{
			if(altin>=23000)
			{
				PlayerPrefs.SetInt("altin", altin-23000);
				PlayerPrefs.SetInt("pist5",1);
			}
			else
			{
				buton.image.color=Color.red;
			}
		}
	}
	public void Basildipist6()
	{
		if (pist6==0)
		{
			if(altin>=25000)
			{
				PlayerPrefs.SetInt("altin", altin-25000);
				PlayerPrefs.SetInt("pist6",1);
			}
			else
			{
				buton.image.color=Color.red;
			}
		}
	}
	public void Basildidriftpist1()
	{
		if (driftpist1==0)
		{
			if(altin>=24000)
			{
				PlayerPrefs.SetInt("altin", altin-24000);
				PlayerPrefs.SetInt("driftpist1",1);
			}
			else
			{
				buton.image.color=Color.red;
			}
		}
	}
}
