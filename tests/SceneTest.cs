using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state, as they do in the engine.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test builds its script's scene the way the host does, on nothing saved and no level loaded.
public abstract class SceneTest
{
	protected Scene scene;

	protected SceneTest ()
	{
		PlayerPrefs.DeleteAll ();
		Application.LoadLevel (-1);
		ReklamInterstitial.i = 0;
		garajileri.i = 1;
		muzikmenu.muzik = false;
	}

	protected T Build<T> () where T : MonoBehaviour
	{
		scene = new Scene (typeof (T));
		return (T)scene.script;
	}

	protected GameObject ObjectNamed (string name) => scene.objects.Single (o => o.name == name);

	protected static void InCulture (string culture, Action action)
	{
		var saved = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo (culture);
		try { action (); }
		finally { CultureInfo.CurrentUICulture = saved; }
	}

	protected static void Save (string keys, int value)
	{
		foreach (var key in keys.Split (','))
			PlayerPrefs.SetInt (key, value);
	}
}
