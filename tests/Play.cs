using System;
using System.IO;
using UnityEngine;

// Runs the game as the host does: a fresh engine with the host's scenes, then typed commands.
public static class Play
{
	// What the scripts wrote to standard error (the player loop's exceptions) since Fresh.
	public static string Errors = "";

	public static void Fresh(int seed = 1)
	{
		PlayerLoop.ResetAll();
		Scenes.RegisterAll();
		UnityEngine.Random.InitState(seed);
		Errors = "";
	}

	// Runs the commands, one a line as typed into the host, and returns what they printed.
	public static string Run(params string[] commands)
	{
		TextWriter o = Console.Out, e = Console.Error;
		StringWriter w = new StringWriter(), err = new StringWriter();
		Console.SetOut(w);
		Console.SetError(err);
		try
		{
			foreach (string c in commands) Shell.Execute(c);
		}
		finally
		{
			Console.SetOut(o);
			Console.SetError(e);
			Errors += err.ToString();
		}
		return w.ToString();
	}

	public static T Find<T>(string name) where T : Component
	{
		GameObject go = GameObject.Find(name);
		return go == null ? null : go.GetComponent<T>();
	}
}
