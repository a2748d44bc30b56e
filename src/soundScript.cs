/*
 * Keeps a sound on/off setting, stored through GameData as "true" or "false". Start turns an empty
 * stored value into "true" and sets the toggle to match. sounds() flips the stored value, and when
 * GameScreen is set it also copies the value to Controller and SoundManager.
 */
using UnityEngine;

public class soundScript : MonoBehaviour {

	// Use this for initialization

	string soundEnable="true";
	public  bool GameScreen;
	public UIToggle sound;
	void Start () 
	{
	

		if(GameData.LoadSound()==string.Empty)
		{
			GameData.SaveSound("true");
		}
		print("GameData.LoadSound ()  = "+GameData.LoadSound());
	
		     // The toggle ends on only when the stored value is exactly "true".
		     sound.value= false;
		    if(GameData.LoadSound()=="true")
			{
		    
		   		sound.value= true;
			}
	}

	
	public  void sounds()
	{
	
		soundEnable=GameData.LoadSound();
		print("soundEnable = "+soundEnable);

		if(soundEnable=="true")
		{
			
			GameData.SaveSound("false");
			if(GameScreen)
			{
			Controller.instace.soundEnable="false";
			SoundManager.instance.soundEnable="false";
			}
				print("sound2 "+GameData.LoadSound());
		}
		else
		{
			GameData.SaveSound("true");
			if(GameScreen)
			{
			Controller.instace.soundEnable="true";
			SoundManager.instance.soundEnable="true";
			}
		print("sound3 "+GameData.LoadSound());
		}
		
	}
}
