/*
 * Keeps sagtik or soltik at 1 between its set-to-1 method and the matching set-to-0 method.
 */
using UnityEngine;

public class yontus : MonoBehaviour {
	public void SagBasildi()
	{
		PlayerPrefs.SetInt("sagtik", 1);
	}
	public void SagBirakildi()
	{
		PlayerPrefs.SetInt("sagtik", 0);
	}
	
	public void SolBasildi()
	{
		PlayerPrefs.SetInt("soltik", 1);
	}
	public void SolBirakildi()
	{
		PlayerPrefs.SetInt("soltik", 0);
	}
}
