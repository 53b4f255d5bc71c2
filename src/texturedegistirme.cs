/*
 * On Start, also in the editor, sets the main texture of each material: newTexture for the
 * Mobile/Diffuse shader and newTexturedge for Mobile/Bumped Diffuse. Materials with other shaders
 * are untouched.
 */
using UnityEngine;
[ExecuteInEditMode]
public class texturedegistirme : MonoBehaviour {
	public Texture newTexture;
	public Texture newTexturedge;
	public int materialsayisi;
	void Start () {
		materialsayisi=renderer.materials.Length;
		for(int a=0; a< materialsayisi; a++)
		{
			if(renderer.materials[a].shader.name == "Mobile/Diffuse")
			{
				renderer.materials[a].mainTexture=newTexture;
			}
		
			if(renderer.materials[a].shader.name == "Mobile/Bumped Diffuse")
			{
				renderer.materials[a].mainTexture=newTexturedge;
			}
		}
	}
}
