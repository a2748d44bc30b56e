using UnityEngine;

/// <summary>
/// Sound and tutorial flags ("true"/"false", "" on the first run) and best distance, one
/// PlayerPrefs key each.
/// </summary>
public static class GameData {

	public static string LoadSound(){ return PlayerPrefs.GetString("sound"); }
	public static void SaveSound(string v){ PlayerPrefs.SetString("sound", v); }
	public static string LoadTutorial(){ return PlayerPrefs.GetString("tutorial"); }
	public static void SaveTutorial(string v){ PlayerPrefs.SetString("tutorial", v); }
	public static int LoadDistance(){ return PlayerPrefs.GetInt("bestDistance"); }
	public static void SaveDistance(int v){ PlayerPrefs.SetInt("bestDistance", v); }
}
