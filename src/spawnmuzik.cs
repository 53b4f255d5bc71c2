/*
 * Starts the audio on the object tagged muzik once. muzikmenu.muzik is reached through the type,
 * so it stays set across scene loads and later loads skip Play.
 */
using UnityEngine;
public class spawnmuzik : MonoBehaviour {
	public GameObject prefab;
	int muzik;
	// Use this for initialization
	void Start () {
		prefab=GameObject.FindWithTag("muzik");
		if (!muzikmenu.muzik){
			prefab.audio.Play();
			muzikmenu.muzik=true;
		}
		
	}
	
	
}
