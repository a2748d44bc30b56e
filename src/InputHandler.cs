/*
 * Lets the player swipe between character objects, showing one at a time at the origin. Start
 * parks every character off screen except one picked from saved progress in gameDb. Each frame,
 * Update turns a mouse drag into a direction. FixedUpdate reads that direction, and for Left or
 * Right it uses iTween to slide the neighbouring character in while the current one slides out.
 * The firstTynIn flag limits each press to one screen change.
 */
using UnityEngine;

public class InputHandler: MonoBehaviour
{
	/// <summary>
	/// Replaced in Start by the length of character.
	/// </summary>
	int totalScreen=9;

	public enum DirectionInput
	{
		Null,
		Left,
		Right,
		Up,
		Down
	}
	/// <summary>
	/// Written by DirectionAngleInput and read by FixedUpdate; reset to Null on mouse release.
	/// </summary>
	DirectionInput directInput;
	/// <summary>
	/// True from mouse press until the drag is classified, so a direction is chosen once per press.
	/// </summary>
	bool activeInput;
	Vector2 currentPos;

	Vector3 pos;

	float y;
	/// <summary>
	/// Set after FixedUpdate handles a Left or Right and cleared on release, so holding the drag
	/// cannot move several screens.
	/// </summary>
	bool firstTynIn;
	/// <summary>
	/// Index of the character currently at the origin.
	/// </summary>
	int currentScreen;
	/// <summary>
	/// Base index that the slide helpers add their cc offset to.
	/// </summary>
	int currentAnimal;
	
	public GameObject[] character;
	
	
	void Start()
	{
		totalScreen = character.Length;
		for (int k = 0; k < totalScreen; k++) {
			// Final level 21 or above, or the level20 flag, shows index 2; 11 or above, or
			// level10, shows index 1; otherwise index 0. The array needs at least three entries
			// for the first case.
			if(gameDb.getFinalLevel() >= 21 || gameDb.getLevel20() == "true"){
				if(k == 2){
					character[k].transform.position = new Vector3(0,0,0);
				}else{
					character[k].transform.position = new Vector3(-100.0f,0,0);
				}//end
			currentScreen = 2;
			}else if(gameDb.getFinalLevel() >= 11 || gameDb.getLevel10() == "true"){
				if(k == 1){
					character[k].transform.position = new Vector3(0,0,0);
				}else{
					character[k].transform.position = new Vector3(-100.0f,0,0);
				}
				currentScreen = 1;
			}else{
				if(k == 0){
					character[k].transform.position = new Vector3(0,0,0);
				}else{
					character[k].transform.position = new Vector3(-100.0f,0,0);
				}//end else
				currentScreen = 0;
			}
		}//end
		// Every character was just placed at y 0, so slides run at y 0.
		y = character[0].transform.position.y;
	}

    // Update is called once per frame
    void Update() {
		DirectionAngleInput();
		
	}
	/// <summary>
	/// Puts the character at x 3.5 and tweens it to x 0 over 0.8 seconds.
	/// </summary>
	void leftIn(int cc){
		character[currentAnimal+cc].transform.position = new Vector3(3.5f,y,0);
		iTween.MoveTo(character[currentAnimal+cc],iTween.Hash(
			"x",0,
			"time",0.8,
			"delay",0,
			"onupdate","myUpdateFunction",
			"looptype",iTween.LoopType.none
			));
	}	
	void leftOut(int cc){
		character[currentAnimal+cc].transform.position = new Vector3(0,y,0);
		iTween.MoveTo(character[currentAnimal+cc],iTween.Hash(
			"x",3.5,
			"time",0.8,
			"delay",0,
			"onupdate","myUpdateFunction",
			"looptype",iTween.LoopType.none
			));
	}	
	void rightIn(int cc){
		character[currentAnimal+cc].transform.position = new Vector3(-3.5f,y,0);
		iTween.MoveTo(character[currentAnimal+cc],iTween.Hash(
			"x",0,
			"time",0.8,
			"delay",0,
			"onupdate","myUpdateFunction",
			"looptype",iTween.LoopType.none
			));
	}	
	void rightOut(int cc){
		character[currentAnimal+cc].transform.position = new Vector3(0,y,0);
		iTween.MoveTo(character[currentAnimal+cc],iTween.Hash(
			"x",-3.5f,
			"time",0.8,
			"delay",0,
			"onupdate","myUpdateFunction",
			"looptype",iTween.LoopType.none
			));
	}	


	void FixedUpdate()
	{
		if (directInput == DirectionInput.Up )
		{
		}
		else if (directInput == DirectionInput.Down)
		{
		}
		else if (directInput == DirectionInput.Left && !firstTynIn)
		{
			// Example: with currentScreen 0, it becomes 1 and currentAnimal 0. leftIn(1) brings
			// character 1 in from x 3.5, and rightOut(0) sends character 0 to x -3.5.
			if(currentScreen<totalScreen-1)
			{
				currentScreen++;
				currentAnimal=currentScreen-1;
				leftIn(1);
				rightOut(0);
			}//end if
			// Set even on the last screen, so further dragging does nothing until release.
			firstTynIn = true;
		}
		else if (directInput == DirectionInput.Right && !firstTynIn)
		{
			
			// Example: with currentScreen 2, it becomes 1 and currentAnimal 2. rightIn(-1) brings
			// character 1 in from x -3.5, and leftOut(0) sends character 2 to x 3.5.
			if(currentScreen>0)
			{
				currentScreen--;
				currentAnimal=currentScreen+1;
				rightIn(-1);
				leftOut(0);
			}//end of if
			firstTynIn = true;
		}
	}
	void DirectionAngleInput()
	{
		if (Input.GetMouseButtonDown(0))
		{
			currentPos = Input.mousePosition;
			activeInput = true;
		}
		
		if (Input.GetMouseButton(0) && activeInput)
		{
			float angle = CalculateAngle.GetAngle(currentPos, Input.mousePosition);
			
			// Horizontal offsets over 20 pixels are tested before vertical ones, so a diagonal
			// drag is settled by the horizontal branch using the angle.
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
			else if (Input.mousePosition.x - currentPos.x < -20f)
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
				if (Input.mousePosition.x - currentPos.x > 0)
				{
					if (angle > 45  && angle <=90)
					{
						directInput = DirectionInput.Up;
						activeInput = false;
					}
					else if (angle <=45 && angle >=-45)
					{
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				}
				else if (Input.mousePosition.x - currentPos.x < 0)
				{
					if (angle < -45  && angle >=-89)
					{
						directInput = DirectionInput.Up;
						activeInput = false;
					}
					else if (angle >= -45)
					{
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			}
			else if (Input.mousePosition.y - currentPos.y < -20f)
			{
				if (Input.mousePosition.x - currentPos.x > 0)
				{
					if (angle < -45 && angle > -89)
					{
						directInput = DirectionInput.Down;
						activeInput = false;
					}
					else if (angle >= -45)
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
		// Release clears everything so the next press starts fresh.
		if (Input.GetMouseButtonUp(0))
		{
			directInput = DirectionInput.Null;
			activeInput = false;
			firstTynIn=false;
		}
	}
}
