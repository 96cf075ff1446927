// Stand-in for Unity's PlayerPrefs: the saved values, kept in memory, with a load and save of a
// text file (one value a line: key, type i, f or s, value, separated by tabs) for the start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in this dictionary. Unlike Unity, nothing is written to disk unless
		/// Save is called with a path.
		/// </summary>
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is float ? (float)value : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value ?? "";
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			values.Remove(key);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		/// <summary>Each saved value as text, by key.</summary>
		public static Dictionary<string, string> Snapshot()
		{
			Dictionary<string, string> copy = new Dictionary<string, string>();
			foreach (KeyValuePair<string, object> pair in values)
			{
				copy[pair.Key] = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
			}
			return copy;
		}

		public static void Load(string path)
		{
			values.Clear();
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
				{
					continue;
				}
				if (parts[1] == "i")
				{
					values[parts[0]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
				}
				else if (parts[1] == "f")
				{
					values[parts[0]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
				}
				else
				{
					values[parts[0]] = parts[2];
				}
			}
		}

		public static void Save(string path)
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in values)
			{
				string type = pair.Value is int ? "i" : pair.Value is float ? "f" : "s";
				lines.Add(pair.Key + "\t" + type + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(path, lines);
		}
	}
}
