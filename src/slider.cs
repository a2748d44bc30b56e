/*
 * Swipes through an array of character objects like a carousel. Update turns mouse drags into
 * directInput, and FixedUpdate acts on it. A Left swipe advances the screen index on the shared
 * sliderTween and tweens the next character in from the right as the current one leaves, while a
 * Right swipe steps back the other way. Only one step happens per press. The current screen index
 * goes to gameDb at Start and on every fixed step.
 */
using UnityEngine;

public class slider : MonoBehaviour {
	
	[System.Serializable]
	public enum State
	{
		LEFT,
		RIGHT,
		none
	};
	
	/// <summary>
	/// The sliderTween on the object named SELECT. Its currentScreen and currentAnimal fields hold
	/// the carousel position that this class reads and writes.
	/// </summary>
	sliderTween slide;

	DirectionInput directInput;
	/// <summary>
	/// Armed on press and cleared once a swipe is classified or the button is released, so a press
	/// yields at most one direction.
	/// </summary>
	bool activeInput;
	Vector2 currentPos;
	Vector3 pos;
	/// <summary>
	/// Set once FixedUpdate acts on Left or Right, and cleared on release. directInput stays set
	/// across many fixed steps while the button is held, so this flag keeps a held swipe to a
	/// single screen change.
	/// </summary>
	bool firstTynIn;
	
	public GameObject []character;
	public State state;
	int totalScreen = 9;
	// Use this for initialization
	void Start () {
	
		print("total "+character.Length);
		// Replaces the default of 9 with the real array length.
		totalScreen=character.Length;
		slide= GameObject.Find("SELECT").GetComponent<sliderTween>();
	

			
		// The first character sits at the centre, and the rest are parked off to the left at x =
		// -20.
		for(int i=0;i<totalScreen;i++)
		{
			if(i==0)
			character[i].transform.localPosition= new Vector3(0,0,0);
			else
			character[i].transform.localPosition= new Vector3(-20,0,0);

		}


		
		gameDb.setAnimals(slide.currentScreen);
	}
	
	// Update is called once per frame
	void Update () {
		DirectionAngleInput();

	}

	/// <summary>
	/// Each helper indexes character[currentAnimal + cc], snaps it to its start x, then has iTween
	/// move it at speed 40. The "In" helpers end at x = 2, and the "Out" helpers leave to x = 20 or
	/// x = -20.
	/// </summary>
	void leftIn(int cc)
	{
		character[slide.currentAnimal+cc].transform.localPosition= new Vector3(20,0,0);
		iTween.MoveTo(character[slide.currentAnimal+cc],iTween.Hash("x",2,"speed", 40, "delay", 0,"onupdate" ,"myUpdateFunction",  "looptype" ,iTween.LoopType.none));	
	}

	void leftOut(int cc)
	{
		character[slide.currentAnimal+cc].transform.localPosition= new Vector3(2,0,0);
		iTween.MoveTo(character[slide.currentAnimal+cc],iTween.Hash("x",20,"speed", 40, "delay", 0,"onupdate" ,"myUpdateFunction","looptype" ,iTween.LoopType.none));
	}

	void rightIn(int cc)
	{
		character[slide.currentAnimal+cc].transform.localPosition= new Vector3(-20,0,0);
		iTween.MoveTo(character[slide.currentAnimal+cc],iTween.Hash("x",2,"speed", 40, "delay", 0, "onupdate" ,"myUpdateFunction" ,"looptype" ,iTween.LoopType.none));
	}
	void rightOut(int cc)
	{
		character[slide.currentAnimal+cc].transform.localPosition= new Vector3(2,0,0);
		iTween.MoveTo(character[slide.currentAnimal+cc],iTween.Hash("x",-20,"speed", 40, "delay", 0,"onupdate" ,"myUpdateFunction","looptype" ,iTween.LoopType.none));
	}
	void FixedUpdate()
	{   

		if (directInput == DirectionInput.Up) 
		{
		    print("Up");
		}
		else if (directInput == DirectionInput.Down) 
		{
		    print("Down");
		}
		else if (directInput == DirectionInput.Left) 
		{
			if(!firstTynIn)
			{
				// With 9 characters, advancing stops at screen 8. From screen 3, currentScreen
				// becomes 4 and currentAnimal 3, so character[4] enters from x = 20 and
				// character[3] exits to x = 20.
				if(slide.currentScreen < totalScreen-1)
				{
					slide.currentScreen++;
					slide.currentAnimal =slide.currentScreen-1;
					leftIn(1);
					leftOut(0);
				}
			firstTynIn =true;
			print("rrt "+slide.currentScreen);
			}
			
		}
		else if (directInput == DirectionInput.Right) 
		{
			if(!firstTynIn)
			{
				// From screen 4, currentScreen becomes 3 and currentAnimal 4, so character[3]
				// enters from x = -20 and character[4] exits to x = -20.
				if(slide.currentScreen > 0)
				{
					slide.currentScreen--;
					slide.currentAnimal =slide.currentScreen+1;
					rightIn(-1);
					rightOut(0);
				}
			firstTynIn =true;
			print("lft "+slide.currentScreen);
			}
		}

		// Sent every fixed step, even with no swipe.
		gameDb.setAnimals(slide.currentScreen);
	}

	
	public enum DirectionInput
	{
		Null,
		Left,
		Right,
		Up,
		Down
	};

	/// <summary>
	/// Measures the drag from the press point. Nothing is classified until the pointer moves more
	/// than 20 pixels on one axis, and then the angle from CalculateAngle is compared against about
	/// 45 degrees to choose a direction.
	/// </summary>
	void DirectionAngleInput()
	{
	    if (Input.GetMouseButtonDown (0)) 
	    {
	        currentPos = Input.mousePosition;
	        activeInput = true;
	    }

	    if (Input.GetMouseButton (0) && activeInput) 
	    {
	        float angle = CalculateAngle.GetAngle (currentPos, Input.mousePosition);
	    	// The horizontal tests come first, so a drag past 20 pixels in x is judged here even
	    	// if y moved further.
	    	if (Input.mousePosition.x - currentPos.x > 20f)
	    	{
	            if (angle < 45 && angle > -45) 
	            {
	                directInput = DirectionInput.Right;
	                activeInput = false;

	            } 
	            else if (angle >= 45) 
	            {
	                directInput = DirectionInput.Up;
	                activeInput = false;

	            }
	            else if (angle <= -45) 
	            {
	                directInput = DirectionInput.Down;
	                activeInput = false;

	            }
	            
	    	} 
	    	else if (Input.mousePosition.x - currentPos.x < -20f ) 
	    	{

	            if (angle < 45 && angle > -45) 
	            {
	                directInput = DirectionInput.Left;
	                activeInput = false;

	            } 
	            else if (angle >= 45)
	            {
	                directInput = DirectionInput.Down;
	                activeInput = false;

	            } 
	            else if (angle <= -45) 
	            {

	                directInput = DirectionInput.Up;
	                activeInput = false;
	            }

	        }
	        else if (Input.mousePosition.y - currentPos.y > 20f) 
	        {
	            // Reached only when the x movement is 20 pixels or less, and then the sign of dx
	            // chooses which angle ranges apply.
	            if (Input.mousePosition.x - currentPos.x > 0) 
	            {
	                if (angle > 45 && angle <= 90) 
	                {
	                    directInput = DirectionInput.Up;
	                    activeInput = false;
	                } 
	                else if (angle <= 45 && angle >= -45) 
	                {
	                    directInput = DirectionInput.Right;
	                    activeInput = false;
	                }
	            } 
	            else if (Input.mousePosition.x - currentPos.x < 0) 
	            {
	                if (angle < -45 && angle >= -89) {
	                    directInput = DirectionInput.Up;
	                    activeInput = false;
	                } else if (angle >= -45) {
	                    directInput = DirectionInput.Left;
	                    activeInput = false;
	                }
	            }
	        } 
	        else if (Input.mousePosition.y - currentPos.y < -20f) 
	        {

	            if (Input.mousePosition.x - currentPos.x > 0) 
	            {
	                if (angle > -89 && angle < -45) 
	                {
	                    directInput = DirectionInput.Down;
	                    activeInput = false;

	                } else if (angle >= -45)
	                {
	                    directInput = DirectionInput.Right;
	                    activeInput = false;
	                }
	            } 
	            else if (Input.mousePosition.x - currentPos.x < 0) 
	            {
	                if (angle > 45 && angle < 89) 
	                {
	                    directInput = DirectionInput.Down;
	                    activeInput = false;

	                } 
	                else if (angle <= 45) 
	                {
	                    directInput = DirectionInput.Left;
	                    activeInput = false;
	                }
	            }

	        }
	    }

		// Release clears the direction and both flags, allowing the next press to move the
		// carousel again.
		if (Input.GetMouseButtonUp (0)) {
			directInput = DirectionInput.Null;
			activeInput = false;
			firstTynIn=false;
			print("firstTynIn "+slide.currentScreen);
		}

	}
}
