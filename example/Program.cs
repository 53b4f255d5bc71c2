// The start: plays the engine's part for one script of src/. It builds the script's scene, sets the
// saved PlayerPrefs and the inspector's fields given as key=value and Class.field=value, sends
// Awake, Start and one frame, presses each other word as a button, then prints what a player sees.
// dotnet run --project example -- <script> [input ...] [button ...]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	static readonly Assembly scripts = typeof (garajileri).Assembly;
	public readonly List<GameObject> objects = new List<GameObject> ();
	public readonly List<Material> materials = new List<Material> ();
	public readonly MonoBehaviour script;

	public static void Main (string[] args)
	{
		var inputs = args.Skip (1).Where (a => a.Contains ('=')).Select (a => a.Split ('=', 2)).ToList ();
		foreach (var input in inputs.Where (i => !i[0].Contains ('.')))
			PlayerPrefs.SetInt (input[0], int.Parse (input[1]));
		var scene = new Scene (scripts.GetType (args[0], true));
		foreach (var input in inputs.Where (i => i[0].Contains ('.')))
			scene.Set (input[0], input[1]);
		scene.Begin ();
		foreach (var button in args.Skip (1).Where (a => !a.Contains ('=')))
			if (!scene.Press (button))
				Console.WriteLine (button + ": no such method of " + args[0] + ", skipped");
		scene.Print ();
	}

	// One object holding the script and what it looks up on itself, one for each public field, and
	// one tagged muzik with an AudioSource.
	public Scene (Type type)
	{
		var root = Add (type.Name);
		script = (MonoBehaviour)root.AddComponent (type);
		root.AddComponent<Text> ();
		root.AddComponent<Button> ();
		var shaders = new[] { "Reflective/Specular", "Mobile/Diffuse", "Mobile/Bumped Diffuse", "Diffuse" };
		root.AddComponent<Renderer> ().materials = shaders.Select (s => NewMaterial (type.Name + "." + s, s)).ToArray ();
		foreach (var field in type.GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			if (field.FieldType == typeof (GameObject))
				field.SetValue (script, Add (field.Name, false));
			else if (typeof (Component).IsAssignableFrom (field.FieldType))
				field.SetValue (script, Add (field.Name).AddComponent (field.FieldType));
			else if (field.FieldType == typeof (Button[]))
				field.SetValue (script, Enumerable.Range (0, 7).Select (i => Add (field.Name + "[" + i + "]").AddComponent<Button> ()).ToArray ());
			else if (field.FieldType == typeof (Material))
				field.SetValue (script, NewMaterial (field.Name, "Mobile/Diffuse"));
			else if (field.FieldType == typeof (Texture))
				field.SetValue (script, new Texture { name = field.Name });
		}
		Add ("muzik").AddComponent<AudioSource> ().gameObject.tag = "muzik";
	}

	GameObject Add (string name, bool active = true)
	{
		var o = new GameObject (name);
		o.SetActive (active);
		objects.Add (o);
		return o;
	}

	Material NewMaterial (string name, string shader)
	{
		var material = new Material (Shader.Find (shader)) { name = name };
		materials.Add (material);
		return material;
	}

	// Class.field=value: a field of the scene's script, or a static one of any class of src/.
	public void Set (string classField, string value)
	{
		var names = classField.Split ('.');
		var field = scripts.GetType (names[0], true).GetField (names[1]);
		field.SetValue (field.IsStatic ? null : script, Convert.ChangeType (value, field.FieldType));
	}

	public void Begin ()
	{
		script.gameObject.SendMessage ("Awake");
		script.gameObject.SendMessage ("Start");
		Frame ();
	}

	public void Frame ()
	{
		script.gameObject.SendMessage ("Update");
		script.gameObject.SendMessage ("OnGUI");
	}

	// A button press: the script's public method of that name, then one frame.
	public bool Press (string method)
	{
		var found = script.GetType ().GetMethod (method, Type.EmptyTypes);
		if (found == null)
			return false;
		found.Invoke (script, null);
		Frame ();
		return true;
	}

	public void Print ()
	{
		foreach (var o in objects)
			Console.WriteLine ("object " + o.name + ": active " + o.activeSelf
				+ (o.GetComponent<Text> () is Text t ? ", text \"" + t.text + "\"" : "")
				+ (o.GetComponent<Button> () is Button b ? ", button " + b.image.color : ""));
		foreach (var m in materials)
			Console.WriteLine ("material " + m.name + ": shader " + m.shader.name + ", colour " + m.color + ", texture " + (m.mainTexture?.name ?? "none"));
		Console.WriteLine ("level loaded: " + (Application.loadedLevelName ?? (Application.loadedLevel < 0 ? "none" : Application.loadedLevel.ToString ())));
		Console.WriteLine ("Time.timeScale: " + Time.timeScale);
		Console.WriteLine ("AudioListener.pause: " + AudioListener.pause);
		Console.WriteLine ("quality level: " + QualitySettings.GetQualityLevel ());
		Console.WriteLine ("Screen.sleepTimeout: " + Screen.sleepTimeout);
		Console.WriteLine ("music plays: " + GameObject.FindWithTag ("muzik").audio.isPlaying);
		foreach (var field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
			Console.WriteLine ("field " + field.Name + ": " + Show (field.GetValue (script)));
		if (File.Exists ("PlayerPrefs.txt"))
			Console.WriteLine ("PlayerPrefs saved: " + string.Join (", ", File.ReadAllLines ("PlayerPrefs.txt")));
	}

	static string Show (object value) => value is IEnumerable list && !(value is string)
		? "[" + string.Join (" | ", list.Cast<object> ().Select (Show)) + "]"
		: value?.ToString () ?? "null";
}
