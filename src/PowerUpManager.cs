/*
 * Sells three power-ups through the UI, with index 0 for magnet, 1 for shield and 2 for slow in
 * both but and tex. Slot 3 is a separate button and label that appear once one of them is used.
 * Update rechecks each button every frame against the coin total and a free-use flag kept in
 * gameDb. A press, if Controller's matching object is inactive, hides the choices, charges, counts
 * the use and starts the effect.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerUpManager : MonoBehaviour {
	public Button[] but;
	public Text[] tex;
	/// <summary>
	/// Assigned in Start, so it stays null until this object's Start has run.
	/// </summary>
	public static PowerUpManager instance;
	/// <summary>
	/// Coin price of each power-up; buttonEnable divides the coin total by it to show how many uses
	/// can be bought.
	/// </summary>
	int magnetVal=200;
	int ShiledVal=400;
	int SlowVal=600;
	// Use this for initialization
	void Start () 
	{
		instance=this;
		but [0].onClick.AddListener (()=>
		                             {
			// Does nothing while the magnet object is already active, so a running magnet is not
			// restarted or paid for again.
			if(!Controller.instace.magnet.active)
			{
			magnetActivate();
			}
		});
		
		but [1].onClick.AddListener (()=>
		                             {
			if(!Controller.instace.Shield.active)
			{
			shieldActivate();
			}
		});
		
		but [2].onClick.AddListener (()=>
		                             {
			if(!Controller.instace.SlowPowerUp.active)
			{
			slowActivate();
			}
		});
	}
	
	// Update is called once per frame
	void Update () 
	{
	 buttonEnable();
	}

	void buttonEnable()
	{
		// A button is usable when the coins cover one purchase or its free use is unspent (flag
		// reads "false"); otherwise it is greyed, disabled and labelled 0. Example: 450 coins
		// shows 450/200 = 2 by integer division.
		if(gameDb.getTotalCoin()>=magnetVal || gameDb.getMagpowerupFirstTime().Equals("false"))
		{
			but[0].interactable=true;
			but[0].image.color=Color.white;
			// With the free use left but too few coins, the label counts that single free use
			// instead of 0.
			if(gameDb.getMagpowerupFirstTime().Equals("false") && gameDb.getTotalCoin()<magnetVal)
			{
				tex[0].text="1";
			}
			else
			{
				tex[0].text=(gameDb.getTotalCoin()/magnetVal).ToString();
			}
		}
		else
		{
			but[0].interactable=false;
			but[0].image.color=Color.gray;
			tex[0].text="0";
		}
		// Same rule for the shield at 400: 450 coins gives a label of 1.
		if(gameDb.getTotalCoin()>=ShiledVal || gameDb.getShieldpowerupFirstTime().Equals("false"))
		{
			but[1].interactable=true;
			but[1].image.color=Color.white;
			if(gameDb.getShieldpowerupFirstTime().Equals("false") && gameDb.getTotalCoin()<ShiledVal)
			{
				tex[1].text="1";
			}
			else
			{
				tex[1].text=(gameDb.getTotalCoin()/ShiledVal).ToString();
			}
		}
		else
		{
			but[1].interactable=false;
			but[1].image.color=Color.gray;
			tex[1].text="0";
		}
		// Same rule for slow at 600: 450 coins and a spent free use disable the button.
		if(gameDb.getTotalCoin()>=SlowVal || gameDb.getSlowpowerupFirstTime().Equals("false"))
		{
			but[2].interactable=true;
			but[2].image.color=Color.white;
			if(gameDb.getSlowpowerupFirstTime().Equals("false") && gameDb.getTotalCoin()<SlowVal)
			{
				tex[2].text="1";
			}
			else
			{
				tex[2].text=(gameDb.getTotalCoin()/SlowVal).ToString();
			}
		}
		else
		{
			but[2].interactable=false;
			but[2].image.color=Color.gray;
			tex[2].text="0";
		}
	}
	public void magnetActivate()
	{
		// Hides all three choices so only one power-up runs at a time; Reset shows them again.
		but [0].gameObject.active = false;
		tex [0].gameObject.active = false;
		but [1].gameObject.active = false;
		tex [1].gameObject.active = false;
		but [2].gameObject.active = false;
		tex [2].gameObject.active = false;

		but [3].gameObject.active = true;
		tex[3].text="15";

		// The free use is taken first; coins are charged only once it is gone.
		if(gameDb.getMagpowerupFirstTime().Equals("false"))
		{
			gameDb.setMagpowerupFirstTime("true");
		}
		else if(gameDb.getTotalCoin()>=magnetVal)
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()-magnetVal);
		}
		Controller.instace.magnetPower_particle.SetActive(true);
		Controller.instace.magnet.SetActive(true);
		// Reads the stored use count, adds one, keeps it in GameAttribute and writes it back.
		GameAttribute.gameAttribute.magCount=gameDb.getmagCount()+1;
		gameDb.setmagCount((int)GameAttribute.gameAttribute.magCount);
		Controller.instace.startMagnet();
	}

	/// <summary>
	/// Same steps as magnetActivate at ShiledVal, without a particle object.
	/// </summary>
	public void shieldActivate()
	{
		but [0].gameObject.active = false;
		tex [0].gameObject.active = false;
		but [1].gameObject.active = false;
		tex [1].gameObject.active = false;
		but [2].gameObject.active = false;
		tex [2].gameObject.active = false;
		
		but [3].gameObject.active = true;
		tex[3].text="15";
		
		if(gameDb.getShieldpowerupFirstTime().Equals("false"))
		{
			gameDb.setShieldpowerupFirstTime("true");
		}
		
		
		else if(gameDb.getTotalCoin()>=ShiledVal)
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()-ShiledVal);
		}
		
		
		Controller.instace.Shield.SetActive(true);
		GameAttribute.gameAttribute.shieldCount=gameDb.getshieldCount()+1;
		gameDb.setshieldCount((int)GameAttribute.gameAttribute.shieldCount);
		Controller.instace.startShield();

	}

	public void slowActivate()
	{
		but [0].gameObject.active = false;
		tex [0].gameObject.active = false;
		but [1].gameObject.active = false;
		tex [1].gameObject.active = false;
		but [2].gameObject.active = false;
		tex [2].gameObject.active = false;
		
		but [3].gameObject.active = true;
		tex[3].text="15";
		
		if(gameDb.getSlowpowerupFirstTime().Equals("false"))
		{
			gameDb.setSlowpowerupFirstTime("true");
		}
		
		else if(gameDb.getTotalCoin()>=SlowVal)
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()-SlowVal);
		}
		
		Controller.instace.SlowPowerUp.SetActive(true);
		GameAttribute.gameAttribute.slowCount=gameDb.getslowCount()+1;
		gameDb.setslowCount((int)GameAttribute.gameAttribute.slowCount);
		Controller.instace.startSlow();
	}
	/// <summary>
	/// Shows the three choices again; button 3 is left untouched.
	/// </summary>
	public void Reset()
	{
		but [0].gameObject.active = true;
		tex [0].gameObject.active = true;
		but [1].gameObject.active = true;
		tex [1].gameObject.active = true;
		but [2].gameObject.active = true;
		tex [2].gameObject.active = true;
	}
	/// <summary>
	/// Hides the three choices without charging or starting anything.
	/// </summary>
	public void PowerUpButtonInActive()
	{
		but [0].gameObject.active = false;
		tex [0].gameObject.active = false;
		but [1].gameObject.active = false;
		tex [1].gameObject.active = false;
		but [2].gameObject.active = false;
		tex [2].gameObject.active = false;
	}

}
