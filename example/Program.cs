// The start: does the engine's part for the game's scripts on the stand-in engine. It runs a list of
// steps (load a screen, tap, wait, press a key, set a saved value, a static field or a label) and
// after each one prints what changed: labels (path: text), objects shown, hidden, moved to another
// parent or removed, and saved values.
// Saved values are read from playerprefs.txt at start and written back at the end.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Program
{
	const string prefsFile = "playerprefs.txt";

	public static int Main(string[] args)
	{
		// Prefs are loaded only when the file exists, so a first run starts from an empty store;
		// the save below still writes the file even when steps failed.
		if (File.Exists(prefsFile))
		{
			PlayerPrefs.Load(prefsFile);
		}
		int failed = 0;
		foreach (string step in args)
		{
			Console.WriteLine("> " + step);
			// Each step is caught on its own, so a failing step is counted and the later steps
			// still run; one failure out of three steps makes Main return 1.
			try
			{
				Step(step);
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
				failed++;
			}
		}
		PlayerPrefs.Save(prefsFile);
		return failed == 0 ? 0 : 1;
	}

	/// <summary>Runs one step, then prints what it changed.</summary>
	public static void Step(string step)
	{
		// Before the step, every object's path, parent, active flag and text are recorded, keyed
		// by the object itself, so a moved or removed object can still be reported by the path it
		// had.
		Dictionary<GameObject, string> paths = new Dictionary<GameObject, string>();
		Dictionary<GameObject, Transform> parents = new Dictionary<GameObject, Transform>();
		Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
		Dictionary<GameObject, string> texts = new Dictionary<GameObject, string>();
		foreach (GameObject go in EngineLoop.Objects())
		{
			paths[go] = EngineLoop.PathOf(go);
			parents[go] = go.transform.parent;
			shown[go] = go.activeSelf;
			texts[go] = Text(go);
		}
		Dictionary<string, string> prefs = PlayerPrefs.Snapshot();
		// A step spelled exactly like a screen name loads that screen; every other step is told
		// apart by its prefix in Do.
		bool screen = Array.IndexOf(Screens.names, step) >= 0;
		try
		{
			Do(step, screen);
		}
		finally
		{
			// The comparison runs in finally, so changes made before a step throws are still
			// printed.
			List<GameObject> now = new List<GameObject>(EngineLoop.Objects());
			foreach (GameObject go in now)
			{
				Transform parent;
				if (parents.TryGetValue(go, out parent) && parent != go.transform.parent)
				{
					Console.WriteLine(paths[go] + " moved to " + EngineLoop.PathOf(go));
				}
				bool wasShown;
				// An object that did not exist before is reported only when it starts hidden; a
				// new active object prints nothing here.
				if (shown.TryGetValue(go, out wasShown) ? wasShown != go.activeSelf : !go.activeSelf)
				{
					Console.WriteLine(EngineLoop.PathOf(go) + (go.activeSelf ? " shown" : " hidden"));
				}
				string text = Text(go);
				string before;
				// A new object's text is printed only when it is non-empty, so new objects without
				// a label stay quiet.
				if (texts.TryGetValue(go, out before) ? before != text : !string.IsNullOrEmpty(text))
				{
					Console.WriteLine(EngineLoop.PathOf(go) + ": " + text);
				}
			}
			HashSet<GameObject> remaining = new HashSet<GameObject>(now);
			foreach (GameObject go in paths.Keys)
			{
				// After a screen load the whole scene is dropped, so removals are not listed, or
				// every old object would appear.
				if (!screen && !remaining.Contains(go))
				{
					Console.WriteLine(paths[go] + " removed");
				}
			}
			foreach (KeyValuePair<string, string> pair in PlayerPrefs.Snapshot())
			{
				string before;
				if (!prefs.TryGetValue(pair.Key, out before) || before != pair.Value)
				{
					Console.WriteLine("saved " + pair.Key + " = " + pair.Value);
				}
				// Each current key is struck from the earlier copy, so the keys still left
				// afterwards are the ones the step deleted.
				prefs.Remove(pair.Key);
			}
			foreach (string key in prefs.Keys)
			{
				Console.WriteLine("saved " + key + " deleted");
			}
		}
	}

	static void Do(string step, bool screen)
	{
		if (screen)
		{
			Screens.Load(step);
			EngineLoop.Run(1f);
		}
		else if (step.StartsWith("wait="))
		{
			EngineLoop.Run(float.Parse(step.Substring(5), CultureInfo.InvariantCulture));
		}
		else if (step.StartsWith("key="))
		{
			Input.keyDown = (KeyCode)Enum.Parse(typeof(KeyCode), step.Substring(4));
			EngineLoop.Run(1f);
		}
		else if (step.StartsWith("pref:"))
		{
			string[] pair = Split(step.Substring(5));
			int number;
			float real;
			// The value is typed in order: "3" becomes an int, "1.5" a float, and "1e3" a string,
			// because it has no dot. A step without '=' has no pair[1], throws, and counts as
			// failed.
			if (int.TryParse(pair[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
			{
				PlayerPrefs.SetInt(pair[0], number);
			}
			else if (pair[1].Contains(".") && float.TryParse(pair[1], NumberStyles.Float, CultureInfo.InvariantCulture, out real))
			{
				PlayerPrefs.SetFloat(pair[0], real);
			}
			else
			{
				PlayerPrefs.SetString(pair[0], pair[1]);
			}
		}
		else if (step.StartsWith("static:"))
		{
			string[] pair = Split(step.Substring(7));
			int dot = pair[0].LastIndexOf('.');
			// "static:manager.totalCash=500" splits at the last dot into the type manager and the
			// field totalCash, and 500 is converted to the field's type; an unknown type throws.
			Type type = typeof(home).Assembly.GetType(pair[0].Substring(0, dot), true);
			if (type.Namespace == "Prime31")
			{
				throw new ArgumentException("the billing stand-in is set only by a test's own call");
			}
			FieldInfo field = type.GetField(pair[0].Substring(dot + 1), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			field.SetValue(null, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
			EngineLoop.Run(1f);
		}
		else if (step.StartsWith("text:"))
		{
			string[] pair = Split(step.Substring(5));
			GameObject go = Existing(pair[0]);
			UILabel label;
			if (go.TryGetComponent(out label))
			{
				label.text = pair[1];
			}
			else
			{
				go.GetComponent<GUIText>().text = pair[1];
			}
		}
		else
		{
			Tap(step);
			EngineLoop.Run(1f);
		}
	}

	/// <summary>
	/// OBJECT:METHOD or OBJECT:METHOD=ARG, where ARG names an object or is a string. As in Unity, a
	/// mouse message does not reach an object whose collider is disabled.
	/// </summary>
	static void Tap(string step)
	{
		int colon = step.IndexOf(':');
		if (colon < 0)
		{
			throw new ArgumentException("unknown step " + step);
		}
		GameObject target = Existing(step.Substring(0, colon));
		string[] call = Split(step.Substring(colon + 1));
		BoxCollider collider;
		// Only messages that start with OnMouse are blocked by a disabled BoxCollider; other
		// messages still reach the scripts.
		if (call[0].StartsWith("OnMouse") && target.TryGetComponent(out collider) && !collider.enabled)
		{
			Console.WriteLine(step.Substring(0, colon) + ": collider disabled, the tap reaches no script");
			return;
		}
		if (call.Length == 1)
		{
			target.SendMessage(call[0]);
			return;
		}
		// If the argument names an existing object, that object is passed (wrapped in a Collision
		// for the two collision messages); otherwise the raw string is sent.
		GameObject other = EngineLoop.FindExisting(call[1]);
		if (other == null)
		{
			target.SendMessage(call[0], call[1]);
		}
		else if (call[0] == "OnCollisionStay" || call[0] == "OnCollisionExit")
		{
			target.SendMessage(call[0], new Collision(other));
		}
		else
		{
			target.SendMessage(call[0], other);
		}
	}

	static string[] Split(string keyValue)
	{
		// The split happens only at the first '=', so "a=b=c" gives "a" and "b=c".
		return keyValue.Split(new char[] { '=' }, 2);
	}

	static GameObject Existing(string path)
	{
		GameObject go = EngineLoop.FindExisting(path);
		if (go == null)
		{
			throw new ArgumentException("no object named " + path);
		}
		return go;
	}

	static string Text(GameObject go)
	{
		UILabel label;
		GUIText guiText;
		if (go.TryGetComponent(out label))
		{
			// A UILabel wins over a GUIText; a null label text reads as "", while an object with
			// neither gives null, which the text comparison treats as having no text.
			return label.text ?? "";
		}
		return go.TryGetComponent(out guiText) ? guiText.text : null;
	}
}
