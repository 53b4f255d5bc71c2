// Stand-in for the game's data server (free-gold data), used as the HTTP proxy of the game:
// http_proxy=http://127.0.0.1:PORT. A GET of any URL answers 200, as the internet check needs; a
// POST to /bedavaAltin.php with komut=veriCekme answers the lines of bedavaAltin.txt joined with
// </NEXT>, the file read at each request; anything else 404.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

public static class GameData
{
	public static void Main (string[] args)
	{
		Start (int.Parse (args[0]));
		Console.WriteLine ("game data stand-in: proxy at http://127.0.0.1:" + args[0]);
		System.Threading.Thread.Sleep (System.Threading.Timeout.Infinite);
	}

	// Listens on the port for any host name, as a proxy is asked for other hosts' URLs, and
	// answers requests in the background.
	public static HttpListener Start (int port)
	{
		var listener = new HttpListener ();
		listener.Prefixes.Add ("http://+:" + port + "/");
		listener.Start ();
		listener.BeginGetContext (Answer, listener);
		return listener;
	}

	static void Answer (IAsyncResult result)
	{
		var listener = (HttpListener)result.AsyncState;
		HttpListenerContext context;
		try
		{
			context = listener.EndGetContext (result);
		}
		catch (Exception) { return; }
		listener.BeginGetContext (Answer, listener);
		var request = context.Request;
		var body = string.Empty;
		if (request.HttpMethod == "GET")
			context.Response.StatusCode = 200;
		else if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/bedavaAltin.php"
			&& HttpUtility.ParseQueryString (new StreamReader (request.InputStream).ReadToEnd ())["komut"] == "veriCekme")
			body = string.Join ("</NEXT>", File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "bedavaAltin.txt")));
		else
			context.Response.StatusCode = 404;
		var bytes = Encoding.UTF8.GetBytes (body);
		context.Response.OutputStream.Write (bytes);
		context.Response.Close ();
	}
}
