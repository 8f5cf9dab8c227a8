/*
 * Runs in the game scene: it reads the level and game type stored by the menu, moves this object
 * to that level's marker and turns it toward kosz. When IncreaseLevel is received, it records
 * progress in PlayerPrefs and either advances to the next marker or ends the run at maxlevel. Text
 * and ball events go to destiny and destinyBalls through SendMessage.
 */
using UnityEngine;

public class SwitchLevel : MonoBehaviour 
{
	public int level=1;
	public GameObject kosz;
	public GameObject destiny;
	public GameObject destinyBalls;
	private int maxlevel=20;
	private int gameType;
	// Use this for initialization
	void Awake()
	{
		if (Application.platform == RuntimePlatform.Android)
			QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("Quality",0),true);
		AudioListener.volume=PlayerPrefs.GetInt("PlaySound",1);
	}
	void Start ()
	{
		// Set by the menu before loading; GetInt without a default returns 0 when missing.
		level=PlayerPrefs.GetInt("LevelToLoad");
		gameType=PlayerPrefs.GetInt("GameType");
		// maxlevel must be set from gameType before any IncreaseLevel call compares against it.
		AdjustMaxLevel();
		ChangeLevel();
		destiny.SendMessage("TextToDisplay","Level: "+level);
	}
	// Update is called once per frame
	void Update ()
	{
	}
	void ChangeLevel ()
	{
		// Balls are reset only for challenge modes 1, 2, 3 and 6; practice and the two ball-pool
		// modes carry their count across levels.
		if (gameType!=4 && gameType!=5 && gameType!=0)
			destinyBalls.SendMessage("ResetBalls");
		// Needs a scene object named Level plus the number. The object keeps its own height and
		// turns only around the vertical axis to face kosz.
		Vector3 move=GameObject.Find("Level"+level).transform.position;
		move.y=this.transform.position.y;
		this.transform.position=move;
		Vector3 lookat=kosz.transform.position;
		lookat.y=this.transform.position.y;
		this.transform.LookAt(lookat);
	}
	void IncreaseLevel()
	{
		// Practice (type 0) never advances or records anything.
		if (PlayerPrefs.GetInt("GameType")!=0)
		{
			// On the last level it records the level, updates unlocks and the ball record, then
			// shows Game Complete 2 s later; for Easy that happens at level 10.
			if (level==maxlevel)
			{
				CheckHighScore();
				CheckUnlockGame();
				destinyBalls.SendMessage("CheckBallRecord");
				destiny.SendMessage("TextToDisplay","Congratulations");
				Invoke("GameFinished",2f);
			}
			else
			{
				// The finished level is recorded before level goes up, so a run that clears level
				// 5 stores 5.
				CheckHighScore();
				level=level+1;
				destiny.SendMessage("TextToDisplay","Level: "+level);
				// ChangeLevel is scheduled with Invoke at zero delay rather than called directly.
				Invoke("ChangeLevel",0f);
			}
		}
		else //Practice level nothing happens
		{
			destiny.SendMessage("TextToDisplay","Score");
		}
	}
	void CheckHighScore()
	{
		destinyBalls.SendMessage("CurrentLevel",level);
		switch(gameType)
		{
			case 1: //Easy
				// Keeps only the highest level per mode. For example, a stored CEasy of 4 and a
				// finished level 5 saves 5 and shows New HighScore 2 s later. Type 0 matches no
				// case.
				if (level>PlayerPrefs.GetInt("CEasy",0))
				{
				PlayerPrefs.SetInt("CEasy",level);
					Invoke("SendHighScore",2f);
				}
				break;
			case 2: //Medium
				if (level>PlayerPrefs.GetInt("CMedium",0))
				{
					PlayerPrefs.SetInt("CMedium",level);
					Invoke("SendHighScore",2f);
				}
				break;
			case 3: //Hard
				if (level>PlayerPrefs.GetInt("CHard",0))
				{
					PlayerPrefs.SetInt("CHard",level);
					Invoke("SendHighScore",2f);
				}
				break;
			case 4: // 50 Balls
				if (level>PlayerPrefs.GetInt("50Balls",0))
				{
					PlayerPrefs.SetInt("50Balls",level);
					Invoke("SendHighScore",2f);
				}
				break;
			case 5: // 100 Balls
				if (level>PlayerPrefs.GetInt("100Balls",0))
				{
					PlayerPrefs.SetInt("100Balls",level);
					Invoke("SendHighScore",2f);
				}
				break;
			case 6: //Extreme
				if (level>PlayerPrefs.GetInt("CExtreme",0))
				{
					PlayerPrefs.SetInt("CExtreme",level);
					Invoke("SendHighScore",2f);
				}
				break;
		}
	}
	void SendHighScore()
	{
					destiny.SendMessage("TextToDisplay","New HighScore");
	}
	void GameFinished()
	{
		destiny.SendMessage("TextToDisplay","Game Complete");
	}
	void CheckUnlockGame()
	{
		// Unlocked rises one step at a time, and only when the finished mode matches the current
		// step: Easy 0→1, Medium 1→2, Hard 2→3. Other modes leave it unchanged.
		if (gameType==1 && PlayerPrefs.GetInt("Unlocked")==0)
		{
			PlayerPrefs.SetInt("Unlocked",1);
			Debug.Log("prefs"+PlayerPrefs.GetInt("Unlocked"));
		}
		if (gameType==2 && PlayerPrefs.GetInt("Unlocked")==1)
		{
			PlayerPrefs.SetInt("Unlocked",2);
		}
		if (gameType==3 && PlayerPrefs.GetInt("Unlocked")==2)
		{
			PlayerPrefs.SetInt("Unlocked",3);
		}
	}
	void AdjustMaxLevel()
	{
		// Type 0 keeps the starting value of 20, which IncreaseLevel never compares against in
		// practice.
		if (gameType==1)
		{
				maxlevel=10;
		}
		if (gameType==2)
		{
				maxlevel=20;
		}
		if (gameType==3)
		{
				maxlevel=30;
		}
		if (gameType==4)
		{
				maxlevel=20;
		}
		if (gameType==5)
		{
				maxlevel=40;
		}
		if (gameType==6)
		{
				maxlevel=40;
		}
		
	}

}
