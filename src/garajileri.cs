using UnityEngine;

/// <summary>
/// The garage car on show, 1 to 5; the garage opens on car 1.
/// </summary>
public class garajileri : MonoBehaviour {
	public static int i = 1;
}
