// The example host: plays Unity's part. Builds the scenes, loads the first, then runs typed commands.
using System;
using UnityEngine;

public static class Program
{
	// [--prefs FILE] [--seed N] [SCENE]
	public static void Main(string[] args)
	{
		string scene = "Logo";
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--prefs") PlayerPrefs.UseFile(args[++i]);
			else if (args[i] == "--seed") UnityEngine.Random.InitState(int.Parse(args[++i]));
			else scene = args[i];
		}
		Scenes.RegisterAll();
		Application.LoadLevel(scene);
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			try { Shell.Execute(line); }
			catch (Exception e) { Console.WriteLine(e.GetType().Name + ": " + e.Message); }
		}
	}
}
