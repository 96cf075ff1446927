// A small replacement for the community PlayerPrefsX script, written from its callers: bools and
// arrays kept in PlayerPrefs (a bool as the int 1 or 0, an array as its values joined by commas).
// A missing array reads as an empty one.
using System;
using UnityEngine;

public static class PlayerPrefsX
{
	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}

	public static bool GetBool(string name)
	{
		return PlayerPrefs.GetInt(name) == 1;
	}

	public static void SetIntArray(string key, int[] intArray)
	{
		PlayerPrefs.SetString(key, string.Join(",", intArray));
	}

	public static int[] GetIntArray(string key)
	{
		string saved = PlayerPrefs.GetString(key);
		return saved == "" ? new int[0] : Array.ConvertAll(saved.Split(','), int.Parse);
	}

	public static void SetBoolArray(string key, bool[] boolArray)
	{
		SetIntArray(key, Array.ConvertAll(boolArray, b => b ? 1 : 0));
	}

	public static bool[] GetBoolArray(string key)
	{
		return Array.ConvertAll(GetIntArray(key), i => i == 1);
	}
}
