/*
 * Wires a button that stops the playing level-end sound and then calls
 * GameControl.gc.EnableLevelEnd; Start also publishes this component as the static instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class LevelBack : MonoBehaviour {
	public Button but;
	public static LevelBack instance;
	void Start () {
		instance = this;
		but.onClick.AddListener (() => {

			// Only the first playing sound in this chain, checked from 1 to 5, is stopped; any
			// others keep playing.
			if(SoundManager.instance.Level_EndSound1.isPlaying){
				
				SoundManager.instance.Level_EndSound1.Stop();
			}
			else if(SoundManager.instance.Level_EndSound2.isPlaying){
				
				SoundManager.instance.Level_EndSound2.Stop();
			}
			else if(SoundManager.instance.Level_EndSound3.isPlaying){
				
				SoundManager.instance.Level_EndSound3.Stop();
			}
			else if(SoundManager.instance.Level_EndSound4.isPlaying){
				
				SoundManager.instance.Level_EndSound4.Stop();
			}
			else if(SoundManager.instance.Level_EndSound5.isPlaying){
				
				SoundManager.instance.Level_EndSound5.Stop();
			}
			GameControl.gc.EnableLevelEnd();

		});
	}
	private static UnityAction gm;

	// Update is called once per frame
	void Update () {
	}
}
