/*
 * Holds the music sources and a list that maps names to clips, and Start publishes the static
 * instance and stores the saved sound setting. PlayingSound finds a clip by name and plays it once
 * at the main camera. Stop and Resume pause or play either the intro or the background music,
 * picked by grandIntroPlaying.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoBehaviour
{
    public AudioSource bgmSound;
    public AudioSource grandIntro;

    public AudioSource Level_EndSound1;
    public AudioSource Level_EndSound2;
    public AudioSource Level_EndSound3;
    public AudioSource Level_EndSound4;
    public AudioSource Level_EndSound5;
    public AudioSource Level_End_Start;

    [System.Serializable]
    public class SoundGroup
    {
        public AudioClip audioClip;
        public string soundName;
    }
       

    public List<SoundGroup> sound_List = new List<SoundGroup>();
   
    public string soundEnable;

    /// <summary>
    /// Set in Start, so it is null until then, and the last SoundManager to start wins.
    /// </summary>
    public static SoundManager instance;

	[HideInInspector]
    public bool grandIntroPlaying;

    #region unity methods

    public void Start()
    {
        instance = this;             
        soundEnable = GameData.LoadSound();      
    }

    #endregion
    #region class methods

    public void StopSound(string _soundName)
    {     
   
    }

    public void PlayingSound( string _soundName ){
        // Plays a one-shot copy at the main camera, which must be tagged MainCamera. A name not in
        // the list plays nothing.
        int i = FindSound(_soundName);
        if (i < sound_List.Count)
            AudioSource.PlayClipAtPoint(sound_List[ i ].audioClip, Camera.main.transform.position);
    }

    #endregion
    #region private methods

    /// <summary>
    /// Scans the list in order, so the first matching name wins. A miss returns sound_List.Count,
    /// for example 3 for a list of three entries.
    /// </summary>
    private int FindSound( string _soundName ){
        int i = 0;
        for( ; i < sound_List.Count; i++ ){
           if ( sound_List[ i ].soundName == _soundName )
           {
                return i;
           }    
        }
        return i;                          
    }

    public void Stop()
    {
		// grandIntroPlaying is never set in this class, so callers must keep it in step with the
		// source that is playing.
		if(grandIntroPlaying)
			grandIntro.Pause();
		else
        	bgmSound.Pause();
    }

    public void Resume()
    {
		if (grandIntroPlaying) {
						grandIntro.Play ();
				} else {
						bgmSound.Play ();
				}	
    }

    #endregion
}
