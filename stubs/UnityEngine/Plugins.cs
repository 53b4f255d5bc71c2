// Plain stand-ins for the Google Play Games and OneSignal plug-ins, so that startkontrol runs:
// no platform is activated and no notification ever arrives here.
using System.Collections.Generic;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static void Activate () { }
	}
}

public static class OneSignal
{
	public delegate void NotificationReceived (string message, Dictionary<string, object> additionalData, bool isActive);

	public static void Init (string appId, string googleProjectNumber, NotificationReceived notificationReceived) { }
}
