using UnityEngine;

/// <summary>
/// Counts finished races, restarts and returns to the menu toward the next interstitial ad.
/// </summary>
public class ReklamInterstitial : MonoBehaviour {
	public static int i;
}
