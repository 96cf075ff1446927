using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new install in a new process: every static field of the game and of the
/// stand-ins back to its first value, no saved values. The screens are loaded and tapped through
/// the start's own steps, and what the stand-ins print is kept in output.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	// Every static field of the game and the stand-ins with the value it starts with.
	static readonly Dictionary<FieldInfo, object> firstValues = new Dictionary<FieldInfo, object>();

	static GameTest()
	{
		foreach (Type type in typeof(home).Assembly.GetTypes())
		{
			if (type.IsGenericTypeDefinition || type.Name.Contains("<"))
			{
				continue;
			}
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (!field.IsLiteral && !field.IsInitOnly)
				{
					firstValues[field] = field.GetValue(null);
				}
			}
		}
	}

	protected GameTest()
	{
		foreach (KeyValuePair<FieldInfo, object> first in firstValues)
		{
			object value = first.Value;
			if (value is ICollection)
			{
				value = value is Array ? ((Array)value).Clone() : Activator.CreateInstance(value.GetType(), value);
			}
			first.Key.SetValue(null, value);
		}
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	/// <summary>Runs the start's steps, such as "store_beach" or "Panel_store:buy_crab".</summary>
	protected static void Step(params string[] steps)
	{
		foreach (string step in steps)
		{
			Program.Step(step);
		}
	}

	protected static GameObject Find(string path)
	{
		GameObject go = EngineLoop.FindExisting(path);
		Assert.True(go != null, "no object " + path);
		return go;
	}

	protected static string Label(string path)
	{
		return Find(path).GetComponent<UILabel>().text;
	}

	protected static bool Shown(string path)
	{
		return Find(path).activeSelf;
	}

	protected static T Script<T>(string path) where T : Component, new()
	{
		return Find(path).GetComponent<T>();
	}

	/// <summary>The kitchen script of a dish, such as fish1.</summary>
	protected static mainItemsFunctionality Dish(string name)
	{
		return Script<mainItemsFunctionality>(name);
	}

	/// <summary>A saved date, as the scripts keep it: DateTime.ToBinary as text.</summary>
	protected static void SaveDate(string key, DateTime date)
	{
		PlayerPrefs.SetString(key, date.ToBinary().ToString());
	}
}
