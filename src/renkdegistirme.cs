/*
 * On Start, also in the editor, tints each material that uses the Reflective/Specular shader with
 * newColor. Other materials are left alone.
 */
using UnityEngine;
[ExecuteInEditMode]
public class renkdegistirme : MonoBehaviour {
	public int materialsayisi;
	public Color newColor = Color.grey;
	void Start () {
		materialsayisi=renderer.materials.Length;
		for(int a=0; a< materialsayisi; a++)
		{
		if(renderer.materials[a].shader.name == "Reflective/Specular")
			{
			renderer.materials[a].color=newColor;
			}
		}
	}
}
