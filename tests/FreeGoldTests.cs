using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// Free gold: the internet check and the data from the game's server, through its stand-in as proxy.
public class FreeGoldTests : SceneTest
{
	/// <summary>
	/// Binding port 0 lets the OS pick an unused port, which is then released; nothing listens on
	/// it unless GameData.Start is called.
	/// </summary>
	static int FreePort ()
	{
		var probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		var port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop ();
		return port;
	}

	/// <summary>
	/// The old proxy is put back even when an assertion throws, because DefaultProxy is
	/// process-wide.
	/// </summary>
	static void ThroughProxy (int port, System.Action action)
	{
		var saved = HttpClient.DefaultProxy;
		HttpClient.DefaultProxy = new WebProxy ("http://127.0.0.1:" + port);
		try { action (); }
		finally { HttpClient.DefaultProxy = saved; }
	}

	[Fact]
	public void FreeGoldDataComesFromTheServer ()
	{
		PlayerPrefs.SetInt ("English", 1);
		var port = FreePort ();
		var server = GameData.Start (port);
		var data = Build<bedavaAltinVeri> ();
		try { ThroughProxy (port, scene.Begin); }
		finally { server.Stop (); }
		Assert.True (bedavaAltinVeri.internetDurumu);
		Assert.Equal ("", data.durumText.text);
		Assert.Equal (File.ReadAllLines ("bedavaAltin.txt"), bedavaAltinVeri.gelenDizi);
	}

	[Theory]
	[InlineData ("English", "COULDN'T CONNECT !")]
	[InlineData ("Turkce", "INTERNET YOK !")]
	public void WithoutInternetTheStatusSaysSo (string language, string status)
	{
		PlayerPrefs.SetInt (language, 1);
		var data = Build<bedavaAltinVeri> ();
		// No server runs on this port, so every request through the proxy fails and the WWW stub
		// reports an error instead of text.
		ThroughProxy (FreePort (), scene.Begin);
		Assert.False (bedavaAltinVeri.internetDurumu);
		Assert.Equal (status, data.durumText.text);
	}

	[Theory]
	[InlineData ("begenildi")]
	[InlineData ("spacemarket")]
	[InlineData ("rusmarket")]
	[InlineData ("bmwmarket")]
	[InlineData ("orangemarket")]
	public void ClaimedOfferIsHidden (string claimed)
	{
		PlayerPrefs.SetInt (claimed, 1);
		Build<bedavafacekontrol> ();
		scene.Begin ();
		var offers = new[] { ("begenildi", "faceob", "facetext"), ("spacemarket", "spacemarketob", "spacemarkettext"), ("rusmarket", "cometmarketob", "cometmarkettext"),
			("bmwmarket", "bmwmarketob", "bmwmarkettext"), ("orangemarket", "orangemarketob", "orangemarkettext") };
		foreach (var (key, offer, label) in offers)
			Assert.True (ObjectNamed (offer).activeSelf == (key != claimed) && ObjectNamed (label).activeSelf == (key != claimed), offer);
	}
}
