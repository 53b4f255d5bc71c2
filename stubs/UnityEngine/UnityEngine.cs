// Stand-in for the Unity engine (4.6-era API): only the members that src/ calls, and what a host
// needs to create and drive a script. Unity itself is not rebuilt and can't run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, where SendMessage by default logs an error when no component has the method
	/// and skips inactive objects, this stub silently skips a missing method and ignores whether
	/// the object is active.
	/// </summary>
	public class Object
	{
		public string name;
		public override string ToString () => name;
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
		public Renderer renderer => GetComponent<Renderer> ();
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		// Runs the coroutine through to its end; a WWW it yields has already finished its request.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) { }
		}
	}

	public class GameObject : Object
	{
		static readonly List<GameObject> all = new List<GameObject> ();
		readonly List<Component> components = new List<Component> ();
		public string tag;
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			all.Add (this);
		}

		public Component AddComponent (Type type)
		{
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			component.name = name;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));
		public T GetComponent<T> () where T : Component => components.OfType<T> ().FirstOrDefault ();
		/// <summary>
		/// This only sets the flag. Unity also sends OnEnable or OnDisable to the object's scripts.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;
		public AudioSource audio => GetComponent<AudioSource> ();

		// The newest active object with the tag, as the newest scene is the one loaded.
		public static GameObject FindWithTag (string tag) => all.LastOrDefault (o => o.tag == tag && o.activeSelf);

		// Calls the method of that name, of any visibility and without arguments, on each component that has one.
		public void SendMessage (string methodName)
		{
			foreach (var component in components.ToArray ())
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
					?.Invoke (component, null);
		}
	}

	// Kept in memory and written through to PlayerPrefs.txt in the working directory, one key=value a line.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values => values ??= File.Exists (file)
			? File.ReadAllLines (file).Select (l => l.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1]))
			: new Dictionary<string, int> ();

		public static int GetInt (string key) => Values.TryGetValue (key, out var value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			Values[key] = value;
			Save ();
		}

		public static void DeleteAll ()
		{
			Values.Clear ();
			Save ();
		}

		static void Save () => File.WriteAllLines (file, values.Select (p => p.Key + "=" + p.Value));
	}

	public enum SystemLanguage { Turkish, English, Unknown }

	public static class Application
	{
		/// <summary>
		/// Both values start at -1 and null, meaning no level, and LoadLevel only records what was
		/// asked for; Unity would also load the scene.
		/// </summary>
		public static int loadedLevel { get; private set; } = -1;
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			loadedLevelName = null;
		}

		public static void LoadLevel (string name)
		{
			loadedLevel = -1;
			loadedLevelName = name;
		}

		/// <summary>
		/// This reads the current UI culture, which the tests set, where Unity reports the device's
		/// language. Any language but Turkish or English gives Unknown.
		/// </summary>
		public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
		{
			"tr" => SystemLanguage.Turkish,
			"en" => SystemLanguage.English,
			_ => SystemLanguage.Unknown,
		};
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play () => isPlaying = true;
	}

	public static class QualitySettings
	{
		static int level;
		public static void SetQualityLevel (int index, bool applyExpensiveChanges) => level = index;
		public static int GetQualityLevel () => level;
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color yellow => new Color (1, 0.92f, 0.016f);
		public static Color white => new Color (1, 1, 1);
		public static Color red => new Color (1, 0, 0);
		public static Color grey => new Color (0.5f, 0.5f, 0.5f);
		public static implicit operator Color (Color32 c) => new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}

	public struct Color32
	{
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString () => $"RGBA({r}, {g}, {b}, {a})";
	}

	public class Shader : Object
	{
		/// <summary>
		/// This always gives a new shader with the asked name, where Unity gives null for a shader
		/// it cannot find.
		/// </summary>
		public static Shader Find (string name) => new Shader { name = name };
	}

	public class Texture : Object { }

	public class Material : Object
	{
		public Color color = Color.white;
		public Shader shader;
		public Texture mainTexture;

		public Material (Shader shader)
		{
			this.shader = shader;
		}
	}

	public class Renderer : Component
	{
		public Material[] materials = new Material[0];
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute { }

	// A sign-in stand-in: it always answers false, nobody is signed in.
	public static class Social
	{
		public static LocalUser localUser = new LocalUser ();
	}

	public class LocalUser
	{
		public void Authenticate (Action<bool> callback) => callback (false);
	}
}
