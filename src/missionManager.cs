/*
 * Fills a level's mission panel. Start finds the labels and mission rows by object name, reads the
 * level number from gameDb, and picks a description, mission texts and coin values for levels 1 to
 * 30. It then passes all three mission strings to gameDb. Update writes these values to the labels
 * every frame. Levels up to 20 show one mission and a coin value, 21 to 30 show two missions, and
 * all star objects are hidden.
 */
using UnityEngine;

public class missionManager : MonoBehaviour {

	/// <summary>
	/// Each GameObject here is found by name in Start, and the UILabel read from it is what Update
	/// writes text through.
	/// </summary>
	GameObject level;
	UILabel label;
	
	UILabel label1;
	GameObject descr;
	
	UILabel mis1;
	GameObject mission1;
	UILabel mis2;
	GameObject mission2;
	UILabel mis3;
	
	GameObject mission3;
	
	
	UILabel star3Coin;
	GameObject star3;
	UILabel star2Coin;
	GameObject star2;
	UILabel star1Coin;
	
	GameObject star1;
	
	
	

	/// <summary>
	/// Only star1Val and star2Val are ever assigned. star2Val is set only for levels 21 to 30, and
	/// star3Val stays 0.
	/// </summary>
	int star3Val,star2Val,star1Val;
	GameObject Mission1obj,Mission2obj,Mission3obj;

	/// <summary>
	/// Overwritten in Start by gameDb.getLevel(). A level above 30 matches no case and no Update
	/// branch. A level of 0 or below matches no case but still takes the first Update branch,
	/// showing empty mission text and coin value 0.
	/// </summary>
	int curLevel = 2;
	/// <summary>
	/// Stay empty unless a level case sets them. mision2 is set only from level 21 on, and mision3
	/// is never reassigned.
	/// </summary>
	string desc = string.Empty;
	string mision1 = string.Empty;
	string mision2 = string.Empty;
	string mision3 = string.Empty;
	
	/// <summary>
	/// Per-level coin table read only in Start. Which of a level's three values is used depends on
	/// its range, as chosen in Start.
	/// </summary>
	int	level1Star3Val  = 1500;
	int	level1Star2Val  = 1000;
	int	level1Star1Val  = 500; 
	
	int	level2Star3Val = 1500;
	int	level2Star2Val = 1000;
	int	level2Star1Val = 500;
	
	int	level3Star3Val = 1500;
	int	level3Star2Val = 1000;
	int	level3Star1Val = 500;
	
	int	level4Star3Val = 1500;
	int	level4Star2Val = 1000;
	int	level4Star1Val = 500;
	
	int	level5Star3Val = 1500;
	int	level5Star2Val = 1000;
	int	level5Star1Val = 500;

	int	level6Star3Val = 1500;
	int	level6Star2Val = 1000;
	int	level6Star1Val = 1500; 
	
	int	level7Star3Val = 1500;
	int	level7Star2Val = 1000;
	int	level7Star1Val = 500; 

	int	level8Star3Val = 1500;
	int	level8Star2Val = 1000;
	int	level8Star1Val = 500;

	int	level9Star3Val = 1500;
	int	level9Star2Val = 1000;
	int	level9Star1Val = 500;

	int	level10Star3Val = 1500;
	int	level10Star2Val = 1000;
	int	level10Star1Val = 500; 

	int	level11Star3Val = 2250;
	int	level11Star2Val = 1500;
	int	level11Star1Val = 750;

	int	level12Star3Val = 2250;
	int	level12Star2Val = 1500;
	int	level12Star1Val = 750; 

	int	level13Star3Val = 2250;
	int	level13Star2Val = 1500;
	int	level13Star1Val = 750; 

	int	level14Star3Val = 2250;
	int	level14Star2Val = 1500;
	int	level14Star1Val = 750;

	int	level15Star3Val = 2250;
	int	level15Star2Val = 1500;
	int	level15Star1Val = 750;
	
	int	level16Star3Val = 2250;
	int	level16Star2Val = 1500;
	int	level16Star1Val = 750;
	
	int	level17Star3Val = 2250;
	int	level17Star2Val = 1500;
	int	level17Star1Val = 750; 

	int	level18Star3Val = 2250;
	int	level18Star2Val = 1500;
	int	level18Star1Val = 750; 

	int	level19Star3Val = 2250;
	int	level19Star2Val = 1500;
	int	level19Star1Val = 750; 

	int	level20Star3Val = 2250;
	int	level20Star2Val = 1500;
	int	level20Star1Val = 750; 

	int	level21Star3Val = 3000;
	int	level21Star2Val = 2000;
	int	level21Star1Val = 1000; 

	int	level22Star3Val = 3000;
	int	level22Star2Val = 2000;
	int	level22Star1Val = 1000;

	int	level23Star3Val = 3000;
	int	level23Star2Val = 2000;
	int	level23Star1Val = 1000;

	int	level24Star3Val = 3000;
	int	level24Star2Val = 2000;
	int	level24Star1Val = 1000; 

	int	level25Star3Val = 3000;
	int	level25Star2Val = 2000;
	int	level25Star1Val = 1000;

	int	level26Star3Val = 6000;
	int	level26Star2Val = 4000;
	int	level26Star1Val = 2000; 

	int	level27Star3Val = 6000;
	int	level27Star2Val = 4000;
	int	level27Star1Val = 2000;

	int	level28Star3Val = 7500;
	int	level28Star2Val = 5000;
	int	level28Star1Val = 2500;

	int	level29Star3Val = 7500;
	int	level29Star2Val = 5000;
	int	level29Star1Val = 2500;

	int	level30Star3Val = 15000;
	int	level30Star2Val = 10000;
	int	level30Star1Val = 5000; 
	
	
	
	// Use this for initialization
	void Start () {
		// GameObject.Find only returns active objects, so each named object must be active when
		// Start runs, or the GetComponent call after it fails on null.
		level = GameObject.Find("levelLabel");
		label= level.GetComponent<UILabel>();
		
		descr = GameObject.Find("descriptinLabel");
		label1= descr.GetComponent<UILabel>();
		
		mission1 = GameObject.Find("mission1Label");
		mis1= mission1.GetComponent<UILabel>();
		mission1 = GameObject.Find("mission1Label");
		mis1= mission1.GetComponent<UILabel>();
		mission2 = GameObject.Find("mission2Label");
		mis2= mission2.GetComponent<UILabel>();
		mission3 = GameObject.Find("mission3Label");
		mis3= mission3.GetComponent<UILabel>();
		
		star3= GameObject.Find("3starLabel");
		star3Coin= star3.GetComponent<UILabel>();
		star2= GameObject.Find("2starLabel");
		star2Coin= star2.GetComponent<UILabel>();	
		star1= GameObject.Find("1starLabel");
		star1Coin= star1.GetComponent<UILabel>();	
		
		// Mission2obj and Mission3obj are the rows Update hides, depending on the level range.
		Mission1obj = GameObject.Find("mission1");
		Mission2obj = GameObject.Find("mission2");
		Mission3obj = GameObject.Find("mission3");

		// Levels 1 to 5 copy their Star3 value into star1Val, 6 to 10 their Star2 value, and 11 to
		// 20 their Star1 value. For example, level 7 gives star1Val = level7Star2Val = 1000, and
		// level 12 gives 750.
		curLevel=gameDb.getLevel();
		if(curLevel==1)
		{
			desc="Reach the distance";
			mision1="Reach 500 Meters. ";
			star1Val=level1Star3Val;
		}
		else if(curLevel==2)
		{
			desc="Collect Laddus";
			mision1="Collect 75 Laddus.";
			star1Val=level2Star3Val;
		}
		else if(curLevel==3)
		{
			desc="Reach distance with Laddus.";
			mision1="M1: Collect 100 Laddus and reach 1200 Meters.";
			star1Val=level3Star3Val;
		}
		else if(curLevel==4)
		{
			desc="Reach particular distance without catching Laddus."; 
			mision1="Reach 500 Meters without collecting Laddus."; 
			star1Val=level4Star3Val;
		}
		else if(curLevel==5)
		{
			desc="Collect as many no of Total Laddus."; 
			mision1="1000 Total Laddus."; 
			star1Val=level5Star3Val;
		}
		else if(curLevel==6)
		{
			desc="Collect Laddus within particular Meters.";
			mision1="Collect 100 Laddus within 2000 Meters.";
			star1Val=level6Star2Val;
		}
		else if(curLevel==7)
		{
			desc="Slide down Hurdles";
			mision1="Slide 30 Hurdles.";
			star1Val=level7Star2Val;
		}
		else if(curLevel==8)
		{
			desc="Collect Laddus";
			mision1="Collect 200 Laddus.";
			star1Val=level8Star2Val;
		}
		else if(curLevel==9)
		{
			desc="Use Magnet Power-up.";
			mision1="use 2 Magnet Power-ups.";
			star1Val=level9Star2Val;
		}
		else if(curLevel==10)
		{
			desc="Use Shield Power-up.";
			mision1="use 2 Shield Power-ups.";
			star1Val=level10Star2Val;
		}
		else if(curLevel==11)
		{
			desc="Reach distance with Laddus.";
			mision1="Collect 200 Laddus and reach 2000 Meters.";
			star1Val=level11Star1Val;
		}
		else if(curLevel==12)
		{
			desc="• Collect Laddus";
			mision1="Collect 300 Laddus.";
			star1Val=level12Star1Val;
		}
		else if(curLevel==13)
		{
			desc="Reach distance with Laddus.";
			mision1="Collect 200 Laddus and reach 2500 Meters ";
			star1Val=level13Star1Val;
		}
		else if(curLevel==14)
		{
			desc="Collect Laddus within particular Meters.";
			mision1="Collect 250 Laddus within 2500 Meters.";
			star1Val=level14Star1Val;
		}
		else if(curLevel==15)
		{
			desc="Jump Hurdles";
			mision1="Jump 30 Hurdles.";
			star1Val=level15Star1Val;
		}
		else if(curLevel==16)
		{
			desc="Use Shield Power-ups.";
			mision1="Use 3 Shield Power-ups .";
			star1Val=level16Star1Val;
		}
		else if(curLevel==17)
		{
			desc="Collect as many no of Total Laddus.";
			mision1="2500 Total Laddus .";
			star1Val=level17Star1Val;
		}
		else if(curLevel==18)
		{
			desc="Reach particular distance without catching Laddus.";
			mision1="Reach 1200 Meters without collecting Laddus.";
			star1Val=level18Star1Val;
		}
		else if(curLevel==19)
		{
			desc="Slide Hurdles";
			mision1="Slide 40 Hurdles.";
			star1Val=level19Star1Val;
		}
		else if(curLevel==20)
		{
			desc="Slide Hurdles";
			mision1="Slide 60 Hurdles."; 
			star1Val=level20Star1Val;
		}
		else if(curLevel==21)
		{
			// From level 21 on, each case fills two missions and sets both star2Val and star1Val,
			// such as 2000 and 1000 here.
			desc="Use Slow Power-ups.";
			mision1="Use 2 Slow Power-ups .";
			
			mision2="Use 4 Slow Power-ups .";
			star2Val=level21Star2Val;
			star1Val=level21Star1Val;
		}
		else if(curLevel==22)
		{
			desc="Reach at least one of the distance";
			mision1="Reach 3000 Meters.";
			mision2="Reach 4000 Meters.";
			star2Val=level22Star2Val;
			star1Val=level22Star1Val;
		}
		else if(curLevel==23)
		{
			desc="Use Magnet Power-ups.";
			mision1="Use 6 Magnet Power-ups .";
			mision2="Use 8 Magnet Power-ups .";
			star2Val=level23Star2Val;
			star1Val=level23Star1Val;
		}
		else if(curLevel==24)
		{
			desc="Reach at least one of the distance";
			mision1="Reach 3500 Meters. ";
			mision2="Reach 4500 Meters. ";
			star2Val=level24Star2Val;
			star1Val=level24Star1Val;
		}
		else if(curLevel==25)
		{
			desc="Reach distance with Laddus.";
			mision1="Reach 1500M and catch 200 Laddus.";
			mision2="Reach 2500M and catch 400 Laddus.";
			star2Val=level25Star2Val;
			star1Val=level25Star1Val;
		}
		else if(curLevel==26)
		{
			desc="Jump Hurdles";
			mision1="Jump 50 Hurdles.";
			mision2="Jump 100 Hurdles.";
			star2Val=level26Star2Val;
			star1Val=level26Star1Val;
		}
		else if(curLevel==27)
		{
			desc="Collect as many no of Total Laddus.";
			mision1="5000 Total Laddus .";
			mision2="10000 Total Laddus .";
			star2Val=level27Star2Val;
			star1Val=level27Star1Val;
		}
		else if(curLevel==28)
		{
			desc="Slide Hurdles";
			mision1="Slide 75 Hurdles.";
			mision2="Slide 150 Hurdles.";
			star2Val=level28Star2Val;
			star1Val=level28Star1Val;
		}
		else if(curLevel==29)
		{
			desc="Collect Laddus.";
			mision1="Collect 500 Laddus.";
			mision2="Collect 1000 Laddus.";
			star2Val=level29Star2Val;
			star1Val=level29Star1Val;
		}
		else if(curLevel==30)
		{
			desc="Collect Laddus within particular Meters.";
			mision1="Collect 500 Laddus within 2000 Meters.";
			mision2="Collect 1000 Laddus within 4000 Meters.";
			star2Val=level30Star2Val;
			star1Val=level30Star1Val;
		}
		// Every slot is passed, including empty ones, for example mision2 and mision3 for levels 1
		// to 20.
		gameDb.SetFirstMission(mision1);
		gameDb.SetSecondMission(mision2);
		gameDb.SetThirdMission(mision3);	
	}
	
	// Update is called once per frame
	void Update () {	
		// Nothing read here changes after Start, so each frame re-applies the same text. The first
		// branch also catches levels 0 and below.
		if(curLevel<=20)
		{	
			label.text = "Level "+curLevel;
			mis1.text=mision1;
		Mission2obj.SetActive(false);
		Mission3obj.SetActive(false);
		// Concatenating with string.Empty turns the number into label text, so 500 becomes "500".
		star1Coin.text=string.Empty+star1Val;
		}
		else if(curLevel<=30)
		{
		// Shows the second mission row. No coin value is written for these levels.
		label.text = "Level "+curLevel;
		mis1.text=mision1;
		mis2.text=mision2;
		Mission3obj.SetActive(false);
		}
		
		// Runs after both branches and for any level, so the star objects are hidden every frame.
		star3.SetActive(false);
		star2.SetActive(false);
		star1.SetActive(false);
		label1.text=desc;

	}
}
