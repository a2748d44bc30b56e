/*
 * Static screen ids from 0 to 8, with LoadingPBarScreen at 8; Screen is a shared, writable slot
 * that starts at 0.
 */
using UnityEngine;

public class currScreenId : MonoBehaviour {

	public	static	int	MenuScreen = 0;
	public	static	int	GameScreen = 1;
	public	static	int	AboutScreen = 2;
	public	static	int	HelpScreen = 3;
	public	static	int	InAppScreen = 4;
	public	static	int	ShopScreen = 5;
	public	static	int	SelectScreen = 6;
	public	static	int	SyrivelLogoScreen = 7;
	public	static	int	LoadingPBarScreen = 8;
	public	static	int	Screen = 0;
}
