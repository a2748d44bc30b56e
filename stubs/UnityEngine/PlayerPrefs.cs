// Stands in for the Unity engine: PlayerPrefs in memory, and in a text file the host names.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> d = new Dictionary<string, object>();
		static string file;

		public static int GetInt(string k, int def = 0) { return Get(k, def); }
		public static string GetString(string k, string def = "") { return Get(k, def); }
		static T Get<T>(string k, T def) { return d.TryGetValue(k, out object v) && v is T t ? t : def; }
		public static void SetInt(string k, int v) { Set(k, v); }
		public static void SetFloat(string k, float v) { Set(k, v); }
		public static void SetString(string k, string v) { Set(k, v); }
		static void Set(string k, object v) { d[k] = v; Save(); }

		// One "key<TAB>type<TAB>value" line each.
		public static void Save()
		{
			if (file != null)
				File.WriteAllLines(file, d.Select(p => p.Key + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + System.Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}

		public static void UseFile(string path)
		{
			file = path;
			if (File.Exists(path))
				foreach (string l in File.ReadAllLines(path))
				{
					string[] f = l.Split('\t', 3);
					d[f[0]] = f[1] == "int" ? int.Parse(f[2]) : f[1] == "float" ? float.Parse(f[2], CultureInfo.InvariantCulture) : (object)f[2];
				}
		}

		// For ResetAll: forgets the values and the file.
		internal static void Clear() { d.Clear(); file = null; }
	}
}
