// Stands in for the Flurry analytics plug-in: says what it was asked.
using UnityEngine;

public class FlurryAgent
{
	public static readonly FlurryAgent Instance = new FlurryAgent();
	public void onStartSession(string apiKey) { Debug.Log("FlurryAgent onStartSession " + apiKey); }
	public void onEndSession() { Debug.Log("FlurryAgent onEndSession"); }
}
