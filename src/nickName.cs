/*
 * Shows "You[name]" from the saved nickname, or a placeholder when none is saved.
 */
using UnityEngine;

public class nickName : MonoBehaviour 
{
 
	void Start () 
	{
	UILabel playerName=GetComponent<UILabel>();
	string n=PlayerPrefs.GetString("SaveNickName","false");
	if(n=="false")
	{
	playerName.text="You[nickname]";
	}
	else
	{
	playerName.text="You["+n+"]";
	}
	}

	void Update () 
	{

	}
}
