/*
 * Wraps PlayerPrefs so each piece of saved progress or setting has its own static getter and
 * setter over one fixed key. Nothing is cached, so every call reads or writes the store directly,
 * and a value set is seen by the next get in the same run. Numbers go through GetInt and SetInt
 * (volume through SetFloat) and text through GetString and SetString. A getter with no default of
 * its own returns PlayerPrefs' default for a key never written. missions reads the total coin and
 * the final level here, and writes the final level and the level-10 and level-20 flags when a
 * level's missions are all done.
 */
using UnityEngine;

/// <summary>
/// Saved progress and settings, one PlayerPrefs key each. Flags are the strings "true"/"false";
/// the power-up first-time flags read "false" until the free use is taken.
/// </summary>
public static class gameDb {

	/// <summary>
	/// Unlike the other number getters, this one falls back to 1, so a player with nothing saved
	/// reads the first level instead of 0.
	/// </summary>
	public static int getLevel(){ return PlayerPrefs.GetInt("level", 1); }
	/// <summary>
	/// Has no default of its own, so it reads 0 until missions first writes it. missions counts a
	/// level as a replay when this is above the level's number. When a level's missions are all
	/// done, it raises this to that level plus one: finishing level 4 with 0 stored writes 5.
	/// </summary>
	public static int getFinalLevel(){ return PlayerPrefs.GetInt("finalLevel"); }
	public static void setFinalLevel(int v){ PlayerPrefs.SetInt("finalLevel", v); }
	/// <summary>
	/// missions writes "true" here once level 10's missions are all done. Since the flag is text,
	/// "True" or "1" would be a different value from "true".
	/// </summary>
	public static string getLevel10(){ return PlayerPrefs.GetString("level10", "false"); }
	public static void setLevel10(string v){ PlayerPrefs.SetString("level10", v); }
	/// <summary>
	/// Set the same way once level 20 is finished; the two milestone flags have separate keys, so
	/// writing one never changes the other.
	/// </summary>
	public static string getLevel20(){ return PlayerPrefs.GetString("level20", "false"); }
	public static void setLevel20(string v){ PlayerPrefs.SetString("level20", v); }

	/// <summary>
	/// Both totals have no default and read 0 for a new player. The setters overwrite rather than
	/// add, so raising a total takes a get, an addition and a set. missions compares the value
	/// stored here with TOTAL mission targets, so such a mission moves only when this saved sum
	/// changes.
	/// </summary>
	public static int getTotalCoin(){ return PlayerPrefs.GetInt("totalCoin"); }
	public static void setTotalCoin(int v){ PlayerPrefs.SetInt("totalCoin", v); }
	public static int getTotalGems(){ return PlayerPrefs.GetInt("totalGems"); }
	public static void setTotalGems(int v){ PlayerPrefs.SetInt("totalGems", v); }

	// Coins stored per level.
	public static int getLevel1Coin(){ return PlayerPrefs.GetInt("level1Coin"); }
	/// <summary>
	/// Level N's getter and setter meet only through the same key text "levelNCoin", so a
	/// misspelling in one of these sixty strings would split that level's value in two without any
	/// error.
	/// </summary>
	public static int getLevel2Coin(){ return PlayerPrefs.GetInt("level2Coin"); }
	public static int getLevel3Coin(){ return PlayerPrefs.GetInt("level3Coin"); }
	public static int getLevel4Coin(){ return PlayerPrefs.GetInt("level4Coin"); }
	public static int getLevel5Coin(){ return PlayerPrefs.GetInt("level5Coin"); }
	public static int getLevel6Coin(){ return PlayerPrefs.GetInt("level6Coin"); }
	public static int getLevel7Coin(){ return PlayerPrefs.GetInt("level7Coin"); }
	public static int getLevel8Coin(){ return PlayerPrefs.GetInt("level8Coin"); }
	public static int getLevel9Coin(){ return PlayerPrefs.GetInt("level9Coin"); }
	public static int getLevel10Coin(){ return PlayerPrefs.GetInt("level10Coin"); }
	public static int getLevel11Coin(){ return PlayerPrefs.GetInt("level11Coin"); }
	public static int getLevel12Coin(){ return PlayerPrefs.GetInt("level12Coin"); }
	public static int getLevel13Coin(){ return PlayerPrefs.GetInt("level13Coin"); }
	public static int getLevel14Coin(){ return PlayerPrefs.GetInt("level14Coin"); }
	public static int getLevel15Coin(){ return PlayerPrefs.GetInt("level15Coin"); }
	public static int getLevel16Coin(){ return PlayerPrefs.GetInt("level16Coin"); }
	public static int getLevel17Coin(){ return PlayerPrefs.GetInt("level17Coin"); }
	public static int getLevel18Coin(){ return PlayerPrefs.GetInt("level18Coin"); }
	public static int getLevel19Coin(){ return PlayerPrefs.GetInt("level19Coin"); }
	public static int getLevel20Coin(){ return PlayerPrefs.GetInt("level20Coin"); }
	public static int getLevel21Coin(){ return PlayerPrefs.GetInt("level21Coin"); }
	public static int getLevel22Coin(){ return PlayerPrefs.GetInt("level22Coin"); }
	public static int getLevel23Coin(){ return PlayerPrefs.GetInt("level23Coin"); }
	public static int getLevel24Coin(){ return PlayerPrefs.GetInt("level24Coin"); }
	public static int getLevel25Coin(){ return PlayerPrefs.GetInt("level25Coin"); }
	public static int getLevel26Coin(){ return PlayerPrefs.GetInt("level26Coin"); }
	public static int getLevel27Coin(){ return PlayerPrefs.GetInt("level27Coin"); }
	public static int getLevel28Coin(){ return PlayerPrefs.GetInt("level28Coin"); }
	public static int getLevel29Coin(){ return PlayerPrefs.GetInt("level29Coin"); }
	public static int getLevel30Coin(){ return PlayerPrefs.GetInt("level30Coin"); }
	/// <summary>
	/// These store whatever they are given without looking at the old value, so a smaller count
	/// written later replaces a larger one.
	/// </summary>
	public static void setLevel1Coin(int v){ PlayerPrefs.SetInt("level1Coin", v); }
	public static void setLevel2Coin(int v){ PlayerPrefs.SetInt("level2Coin", v); }
	public static void setLevel3Coin(int v){ PlayerPrefs.SetInt("level3Coin", v); }
	public static void setLevel4Coin(int v){ PlayerPrefs.SetInt("level4Coin", v); }
	public static void setLevel5Coin(int v){ PlayerPrefs.SetInt("level5Coin", v); }
	public static void setLevel6Coin(int v){ PlayerPrefs.SetInt("level6Coin", v); }
	public static void setLevel7Coin(int v){ PlayerPrefs.SetInt("level7Coin", v); }
	public static void setLevel8Coin(int v){ PlayerPrefs.SetInt("level8Coin", v); }
	public static void setLevel9Coin(int v){ PlayerPrefs.SetInt("level9Coin", v); }
	public static void setLevel10Coin(int v){ PlayerPrefs.SetInt("level10Coin", v); }
	public static void setLevel11Coin(int v){ PlayerPrefs.SetInt("level11Coin", v); }
	public static void setLevel12Coin(int v){ PlayerPrefs.SetInt("level12Coin", v); }
	public static void setLevel13Coin(int v){ PlayerPrefs.SetInt("level13Coin", v); }
	public static void setLevel14Coin(int v){ PlayerPrefs.SetInt("level14Coin", v); }
	public static void setLevel15Coin(int v){ PlayerPrefs.SetInt("level15Coin", v); }
	public static void setLevel16Coin(int v){ PlayerPrefs.SetInt("level16Coin", v); }
	public static void setLevel17Coin(int v){ PlayerPrefs.SetInt("level17Coin", v); }
	public static void setLevel18Coin(int v){ PlayerPrefs.SetInt("level18Coin", v); }
	public static void setLevel19Coin(int v){ PlayerPrefs.SetInt("level19Coin", v); }
	public static void setLevel20Coin(int v){ PlayerPrefs.SetInt("level20Coin", v); }
	public static void setLevel21Coin(int v){ PlayerPrefs.SetInt("level21Coin", v); }
	public static void setLevel22Coin(int v){ PlayerPrefs.SetInt("level22Coin", v); }
	public static void setLevel23Coin(int v){ PlayerPrefs.SetInt("level23Coin", v); }
	public static void setLevel24Coin(int v){ PlayerPrefs.SetInt("level24Coin", v); }
	public static void setLevel25Coin(int v){ PlayerPrefs.SetInt("level25Coin", v); }
	public static void setLevel26Coin(int v){ PlayerPrefs.SetInt("level26Coin", v); }
	public static void setLevel27Coin(int v){ PlayerPrefs.SetInt("level27Coin", v); }
	public static void setLevel28Coin(int v){ PlayerPrefs.SetInt("level28Coin", v); }
	public static void setLevel29Coin(int v){ PlayerPrefs.SetInt("level29Coin", v); }
	public static void setLevel30Coin(int v){ PlayerPrefs.SetInt("level30Coin", v); }

	/// <summary>
	/// Each writes the "levelNStar" key for its level. The method names say StarCound but the keys
	/// say Star, so finding a key's readers means searching for the key text, not the method name.
	/// </summary>
	public static void setLevel1StarCound(int v){ PlayerPrefs.SetInt("level1Star", v); }
	public static void setLevel2StarCound(int v){ PlayerPrefs.SetInt("level2Star", v); }
	public static void setLevel3StarCound(int v){ PlayerPrefs.SetInt("level3Star", v); }
	public static void setLevel4StarCound(int v){ PlayerPrefs.SetInt("level4Star", v); }
	public static void setLevel5StarCound(int v){ PlayerPrefs.SetInt("level5Star", v); }
	public static void setLevel6StarCound(int v){ PlayerPrefs.SetInt("level6Star", v); }
	public static void setLevel7StarCound(int v){ PlayerPrefs.SetInt("level7Star", v); }
	public static void setLevel8StarCound(int v){ PlayerPrefs.SetInt("level8Star", v); }
	public static void setLevel9StarCound(int v){ PlayerPrefs.SetInt("level9Star", v); }
	public static void setLevel10StarCound(int v){ PlayerPrefs.SetInt("level10Star", v); }
	public static void setLevel11StarCound(int v){ PlayerPrefs.SetInt("level11Star", v); }
	public static void setLevel12StarCound(int v){ PlayerPrefs.SetInt("level12Star", v); }
	public static void setLevel13StarCound(int v){ PlayerPrefs.SetInt("level13Star", v); }
	public static void setLevel14StarCound(int v){ PlayerPrefs.SetInt("level14Star", v); }
	public static void setLevel15StarCound(int v){ PlayerPrefs.SetInt("level15Star", v); }
	public static void setLevel16StarCound(int v){ PlayerPrefs.SetInt("level16Star", v); }
	public static void setLevel17StarCound(int v){ PlayerPrefs.SetInt("level17Star", v); }
	public static void setLevel18StarCound(int v){ PlayerPrefs.SetInt("level18Star", v); }
	public static void setLevel19StarCound(int v){ PlayerPrefs.SetInt("level19Star", v); }
	public static void setLevel20StarCound(int v){ PlayerPrefs.SetInt("level20Star", v); }
	public static void setLevel21StarCound(int v){ PlayerPrefs.SetInt("level21Star", v); }
	public static void setLevel22StarCound(int v){ PlayerPrefs.SetInt("level22Star", v); }
	public static void setLevel23StarCound(int v){ PlayerPrefs.SetInt("level23Star", v); }
	public static void setLevel24StarCound(int v){ PlayerPrefs.SetInt("level24Star", v); }
	public static void setLevel25StarCound(int v){ PlayerPrefs.SetInt("level25Star", v); }
	public static void setLevel26StarCound(int v){ PlayerPrefs.SetInt("level26Star", v); }
	public static void setLevel27StarCound(int v){ PlayerPrefs.SetInt("level27Star", v); }
	public static void setLevel28StarCound(int v){ PlayerPrefs.SetInt("level28Star", v); }
	public static void setLevel29StarCound(int v){ PlayerPrefs.SetInt("level29Star", v); }
	public static void setLevel30StarCound(int v){ PlayerPrefs.SetInt("level30Star", v); }

	/// <summary>
	/// Counts of each boost held, 0 until first set; as with the totals, any change is a get, an
	/// arithmetic step and a set.
	/// </summary>
	public static int getHeadstartBoost(){ return PlayerPrefs.GetInt("headstartBoost"); }
	public static void setHeadstartBoost(int v){ PlayerPrefs.SetInt("headstartBoost", v); }
	public static int getMegaheadstartBoost(){ return PlayerPrefs.GetInt("megaheadstartBoost"); }
	public static void setMegaheadstartBoost(int v){ PlayerPrefs.SetInt("megaheadstartBoost", v); }
	public static int getshieldBoost(){ return PlayerPrefs.GetInt("shieldBoost"); }
	public static void setshieldBoost(int v){ PlayerPrefs.SetInt("shieldBoost", v); }
	public static int getNutropowerBoost(){ return PlayerPrefs.GetInt("nutropowerBoost"); }
	public static void setNutropowerBoost(int v){ PlayerPrefs.SetInt("nutropowerBoost", v); }
	/// <summary>
	/// Kept under its own key, apart from nutropowerBoost, so this class never moves the two
	/// numbers together.
	/// </summary>
	public static int getNutropowerBoostLocal(){ return PlayerPrefs.GetInt("nutropowerBoostLocal"); }
	public static void setNutropowerBoostLocal(int v){ PlayerPrefs.SetInt("nutropowerBoostLocal", v); }
	public static int getSlowMotionBoost(){ return PlayerPrefs.GetInt("slowMotionBoost"); }
	public static void setSlowMotionBoost(int v){ PlayerPrefs.SetInt("slowMotionBoost", v); }
	public static int getAutoTransformBoost(){ return PlayerPrefs.GetInt("autoTransformBoost"); }
	public static void setAutoTransformBoost(int v){ PlayerPrefs.SetInt("autoTransformBoost", v); }

	/// <summary>
	/// Each power-up has its own key, so writing the magnet flag leaves the shield and slow flags
	/// as they were.
	/// </summary>
	public static string getMagpowerupFirstTime(){ return PlayerPrefs.GetString("magFirstTime", "false"); }
	public static void setMagpowerupFirstTime(string v){ PlayerPrefs.SetString("magFirstTime", v); }
	public static string getShieldpowerupFirstTime(){ return PlayerPrefs.GetString("shieldFirstTime", "false"); }
	public static void setShieldpowerupFirstTime(string v){ PlayerPrefs.SetString("shieldFirstTime", v); }
	public static string getSlowpowerupFirstTime(){ return PlayerPrefs.GetString("slowFirstTime", "false"); }
	public static void setSlowpowerupFirstTime(string v){ PlayerPrefs.SetString("slowFirstTime", v); }

	/// <summary>
	/// Stored counts, 0 until set. missions does not read these: its magnet, shield and slow
	/// missions count GameAttribute's run values instead.
	/// </summary>
	public static int getmagCount(){ return PlayerPrefs.GetInt("magCount"); }
	public static void setmagCount(int v){ PlayerPrefs.SetInt("magCount", v); }
	public static int getshieldCount(){ return PlayerPrefs.GetInt("shieldCount"); }
	public static void setshieldCount(int v){ PlayerPrefs.SetInt("shieldCount", v); }
	public static int getslowCount(){ return PlayerPrefs.GetInt("slowCount"); }
	public static void setslowCount(int v){ PlayerPrefs.SetInt("slowCount", v); }

	/// <summary>
	/// Read only in this class; a key never written gives "false".
	/// </summary>
	public static string getAdFree(){ return PlayerPrefs.GetString("adFree", "false"); }

	/// <summary>
	/// Three mission texts kept by position. No default is passed, so an unwritten one returns
	/// PlayerPrefs' own default for a missing string key.
	/// </summary>
	public static string GetFirstMission(){ return PlayerPrefs.GetString("firstMission"); }
	public static void SetFirstMission(string v){ PlayerPrefs.SetString("firstMission", v); }
	public static string GetSecondMission(){ return PlayerPrefs.GetString("secondMission"); }
	public static void SetSecondMission(string v){ PlayerPrefs.SetString("secondMission", v); }
	public static string GetThirdMission(){ return PlayerPrefs.GetString("thirdMission"); }
	public static void SetThirdMission(string v){ PlayerPrefs.SetString("thirdMission", v); }

	/// <summary>
	/// Read-only here, with no default passed, like the mission texts.
	/// </summary>
	public static string GetFirstRank(){ return PlayerPrefs.GetString("firstRank"); }
	public static string GetSecondRank(){ return PlayerPrefs.GetString("secondRank"); }
	public static string GetThirdRank(){ return PlayerPrefs.GetString("thirdRank"); }

	/// <summary>
	/// The scene the loading screen opens next.
	/// </summary>
	public static string GetLoadScene(){ return PlayerPrefs.GetString("loadScene"); }
	/// <summary>
	/// PlayerPrefs outlives a scene load, so a name stored here before Application.LoadLevel can
	/// still be read by the scene that loads next.
	/// </summary>
	public static void SetLoadScene(string v){ PlayerPrefs.SetString("loadScene", v); }

	/// <summary>
	/// The start time goes in as three separate string keys, so a caller writes all three together
	/// to keep them one consistent time.
	/// </summary>
	public static void setStartHour(string v){ PlayerPrefs.SetString("startHour", v); }
	public static void setStartMin(string v){ PlayerPrefs.SetString("startMin", v); }
	public static void setStartSec(string v){ PlayerPrefs.SetString("startSec", v); }

	/// <summary>
	/// Write-only setters; the volume goes in as a float, so it is read back with
	/// PlayerPrefs.GetFloat on the "volume" key.
	/// </summary>
	public static void setRhinoDistance(int v){ PlayerPrefs.SetInt("rhinoDistance", v); }
	public static void setAnimals(int v){ PlayerPrefs.SetInt("animals", v); }
	public static void setVolume(float v){ PlayerPrefs.SetFloat("volume", v); }
}
