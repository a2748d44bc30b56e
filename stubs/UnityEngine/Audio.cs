// Stands in for the Unity engine: AudioSource and AudioClip, silent.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		bool playing;
		float start;

		public void Play() { playing = true; start = Time.time; }
		public void Stop() { playing = false; }
		public void Pause() { playing = false; }
		// A non-looping clip with a length stops playing when that time has passed.
		public bool isPlaying { get { return playing && (loop || clip == null || clip.length <= 0 || Time.time - start < clip.length); } }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Debug.Log("PlayClipAtPoint " + clip.name); }
	}
}
