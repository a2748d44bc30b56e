// Registers every scene builder under the name the scripts load; scene index = this order.
using UnityEngine;

public static class Scenes
{
	static bool done;

	public static void RegisterAll()
	{
		if (done) return;
		done = true;
		Application.RegisterScene("Logo", MenuScenes.Logo);
		Application.RegisterScene("MainScreen", MenuScenes.MainScreen);
		Application.RegisterScene("LevelScene", MenuScenes.LevelScene);
		// No script names the missions screen: it is reached with `load MissionScene`.
		Application.RegisterScene("MissionScene", MenuScenes.MissionScene);
		Application.RegisterScene("LoadScene", MenuScenes.Loading);
		Application.RegisterScene("loading", MenuScenes.Loading);
		Application.RegisterScene("MyGamePlay", GamePlayScene.Build);
		Application.RegisterScene("LeaderBoard", MenuScenes.LeaderBoard);
	}
}
