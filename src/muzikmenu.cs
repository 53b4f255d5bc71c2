using UnityEngine;

/// <summary>
/// True once the menu music has started, so that it starts only once.
/// </summary>
public class muzikmenu : MonoBehaviour {
	public static bool muzik;
}
