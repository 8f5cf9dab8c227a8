using UnityEngine;

/// <summary>
/// Counts the balls of a game on its GUIText: practice has no limit, "50 balls" and "100 balls" have one supply
/// for the whole game, and the challenges get ballsPerLevel at each level.
/// </summary>
public class BallCounter : MonoBehaviour {
	public GameObject destiny;
	public GameObject destinyMenu;
	public int ballsPerLevel=5;
	int gameType;
	int ballsLeft;
	int ballsUsed;
	int level;
	// Record keys of the minimum balls used, by gameType.
	string[] recordKeys={"","BCEasy","BCMedium","BCHard","B50Balls","B100Balls","BCExtreme"};

	// Read in Awake, as SwitchLevel.Start may send ResetBalls before this Start.
	void Awake () {
		gameType=PlayerPrefs.GetInt("GameType");
		if (gameType==4)
			ballsLeft=50;
		if (gameType==5)
			ballsLeft=100;
	}
	
	// Update is called once per frame
	void Update () {
		guiText.text=gameType==0 ? "" : "Balls : "+ballsLeft;
	}
	
	void ResetBalls()
	{
		ballsLeft=ballsPerLevel;
	}
	
	void minusBall()
	{
		ballsUsed+=1;
		if (gameType!=0)
			ballsLeft-=1;
	}
	
	/// <summary>
	/// The ball is back: with a limit and none left, the game is over.
	/// </summary>
	void Missed()
	{
		if (gameType!=0 && ballsLeft<=0)
		{
			destiny.SendMessage("TextToDisplay","Game Over - levels completed: "+level);
			destinyMenu.SendMessage("EndMenu",true);
		}
	}
	
	void CurrentLevel(int completed)
	{
		level=completed;
	}
	
	void CheckBallRecord()
	{
		string key=recordKeys[gameType];
		int record=PlayerPrefs.GetInt(key,0);
		if (record==0 || ballsUsed<record)
			PlayerPrefs.SetInt(key,ballsUsed);
	}
}
