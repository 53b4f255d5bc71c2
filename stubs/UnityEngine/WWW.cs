// Stand-in for Unity's WWW and WWWForm: a real HTTP request through .NET's HttpClient, made when
// the WWW is created. A new HttpClient per request reads the proxy setting (http_proxy, or
// HttpClient.DefaultProxy) at that time.
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly Dictionary<string, string> fields = new Dictionary<string, string> ();
		public void AddField (string fieldName, string value) => fields[fieldName] = value;
	}

	public class WWW
	{
		public string error;
		public string text = string.Empty;

		public WWW (string url) : this (url, null) { }

		public WWW (string url, WWWForm form)
		{
			try
			{
				using var client = new HttpClient ();
				using var reply = form == null
					? client.GetAsync (url).Result
					: client.PostAsync (url, new FormUrlEncodedContent (form.fields)).Result;
				if (reply.IsSuccessStatusCode)
					text = reply.Content.ReadAsStringAsync ().Result;
				else
					error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
			}
			catch (System.Exception e)
			{
				error = e.GetBaseException ().Message;
			}
		}
	}
}
