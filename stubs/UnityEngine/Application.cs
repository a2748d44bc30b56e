// Stands in for the Unity engine: Application, with scenes built by the builders the host registers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		static List<string> names = new List<string>();
		static List<Action> builders = new List<Action>();
		internal static string pending;
		public static int targetFrameRate = -1;
		public static int loadedLevel { get; private set; }
		public static string loadedLevelName { get; private set; }

		// Scene index = order of registration.
		public static void RegisterScene(string name, Action build) { names.Add(name); builders.Add(build); }

		public static void LoadLevel(int index) { LoadLevel(names[index]); }

		// From a script during a frame, the load happens at the end of that frame.
		public static void LoadLevel(string name)
		{
			if (PlayerLoop.inFrame) pending = name;
			else Load(name);
		}

		internal static void Load(string name)
		{
			PlayerLoop.Clear(false);
			int i = names.IndexOf(name);
			loadedLevel = i;
			loadedLevelName = name;
			if (i < 0) { Console.Out.WriteLine("Scene " + name + " not found: empty scene"); return; }
			builders[i]();
		}
	}
}
