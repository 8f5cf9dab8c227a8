/*
 * Runs the main menu scene as immediate-mode GUI panels that slide sideways between an off-screen
 * X and a centred X. OnGUI draws a panel only while its X is left of offScreenX. A button press
 * sets that panel's slide-off flag and currentMenu. Update moves panels by slideSpeed pixels per
 * second, and once the outgoing panel is gone it raises the slide-on flag of the panel named by
 * currentMenu. Settings and progress are kept in PlayerPrefs, and LoadLevel passes the chosen
 * level and game type to the game scene through PlayerPrefs keys.
 */
using UnityEngine; 

public class SkinTest : MonoBehaviour {
	public GUISkin thisOrangeGUISkin;
	public GUISkin thisTemporalGUISkin;
	public Texture faqTexture;
	private int maxLevel=20;
	private bool playSound=true;
	private float hSliderValue = 5.0F;
	private float QualitySliderV = 2f;
	private bool slideMainOff,slideMainOn;
	private bool slideLevelsOff, slideLevelsOn;
	private bool slideGameTypeOff, slideGameTypeOn;
	private bool slideOptionsOff, slideOptionsOn;
	private bool slideChallengeOff, slideChallengeOn;
	private bool slideHighScoreOff, slideHighScoreOn;
	private bool slideFaqOff,slideFaqOn;
	private bool deleteData;
	private int levelToLoad,gameType;
	/// <summary>
	/// Pixels per second; at 60 frames per second a panel moves about 1000/60 ≈ 16.7 px per frame.
	/// </summary>
	private int slideSpeed = 1000;
	/// <summary>
	/// These positions are read from Screen.width when the component is created. On an 800 px wide
	/// screen offScreenX is 820, and onScreenX is 800/2-120 = 280 by integer division, which
	/// centres a 240 px wide panel.
	/// </summary>
	private double offScreenX =Screen.width+20;
	private double onScreenX = (Screen.width/2)-120;
	/// <summary>
	/// Main starts centred and every other panel starts at offScreenX, so only the main menu is
	/// drawn on the first frame.
	/// </summary>
	private double menuMainX = (Screen.width/2)-120;
	private double menuLevelsX = Screen.width+20;
	private double menuGameTypeX = Screen.width+20;
	private double menuOptionsX = Screen.width+20;
	private double menuChallengeX = Screen.width+20;
	private double menuHighScoreX = Screen.width+20;
	private double menuFaqX = Screen.width+20;
	int menu2X=0;
	enum Menus {main,faq,options,levels,highscore,gameType, challenge};
	/// <summary>
	/// Set by the button that starts a slide-off, and read by Update once that slide finishes to
	/// choose the incoming panel; starts as main.
	/// </summary>
	Menus currentMenu;
	// Use this for initialization
	void Awake ()
	{
		
		// Stored joystick sensitivity, 4 when none is saved; the options panel shows and edits it.
		hSliderValue=PlayerPrefs.GetFloat("JoySensitivity",4f);
		if (Application.platform == RuntimePlatform.Android)
		{
			// On Android only, the ad binding is initialised, then an interstitial is cached,
			// shown and cached again.
			Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID","YOUR_CHARTBOOST_APP_SIGNATURE");
			Chartboost.CBBinding.cacheInterstitial(null);
			Chartboost.CBBinding.showInterstitial(null);
			Chartboost.CBBinding.cacheInterstitial(null);
		}
	}
	void Start ()
	{
		// Puts time back to normal speed whenever the menu starts.
		Time.timeScale=1f;
		// Stored quality index, 1 when none is saved; Qualities turns it into a name.
		QualitySliderV=PlayerPrefs.GetInt("Quality",1);
		// Any stored value other than 1 counts as off and is written back as 0, so after Start the
		// key holds only 0 or 1.
		int iOption=PlayerPrefs.GetInt("PlaySound",1);
		if (iOption==1)
		{
			playSound=true;
			PlayerPrefs.SetInt("PlaySound",1);
		}
		else
		{
			playSound=false;
			PlayerPrefs.SetInt("PlaySound",0);
		}
	}
	void Update ()
	{
		// Each panel has an off flag that moves it right until X passes offScreenX, and an on flag
		// that moves it left until it reaches the centre. A slide-off clears the matching slide-on
		// every frame, so an outgoing slide wins over an incoming one.
		if (slideMainOff==true)
		{
			slideMainOn=false;
			menuMainX+=Time.deltaTime*slideSpeed;
			if (menuMainX>offScreenX)
			{
				slideMainOff=false;
				// The chosen panel starts sliding in only after main has fully left the screen.
				if (currentMenu==Menus.gameType)
					slideGameTypeOn=true;
				if (currentMenu==Menus.options)
					slideOptionsOn=true;
				if (currentMenu==Menus.highscore)
					slideHighScoreOn=true;
				if (currentMenu==Menus.faq)
					slideFaqOn=true;
			}
		}
		if (slideMainOn==true)
		{
			menuMainX-=Time.deltaTime*slideSpeed;
			// Stops at the first X at or below onScreenX+10. With steps of about 16.7 px the final
			// X falls roughly between onScreenX-6.7 and onScreenX+10, not exactly on onScreenX.
			if (menuMainX<=onScreenX+10)
			{
				slideMainOn=false;
			}
		}
		//--Slide Game Type Menu
		if (slideGameTypeOn==true)
		{
			menuGameTypeX-=Time.deltaTime*slideSpeed;
			if (menuGameTypeX<=onScreenX+10)
			{
				slideGameTypeOn=false;
			}
		}
		if (slideGameTypeOff==true)
		{
			slideGameTypeOn=false;
			menuGameTypeX+=Time.deltaTime*slideSpeed;
			if (menuGameTypeX>offScreenX)
			{
				slideGameTypeOff=false;
				// The game type panel is the hub: leaving it brings in main, levels or challenge,
				// depending on currentMenu.
				if (currentMenu==Menus.main)
					slideMainOn=true;
				if (currentMenu==Menus.levels)
					slideLevelsOn=true;
				if (currentMenu==Menus.challenge)
					slideChallengeOn=true;
			}
		}
		//--Slide Level Menu
		if (slideLevelsOn==true)
		{
			menuLevelsX-=Time.deltaTime*slideSpeed;
			if (menuLevelsX<=onScreenX+10)
			{
				slideLevelsOn=false;
			}
		}
		if (slideLevelsOff==true)
		{
			slideLevelsOn=false;
			menuLevelsX+=Time.deltaTime*slideSpeed;
			if (menuLevelsX>offScreenX)
			{
				slideLevelsOff=false;
				// Levels and challenge lead back only to the game type panel.
				if (currentMenu==Menus.gameType)
					slideGameTypeOn=true;
			}
		}
		//--Sliding Options Menu
		if (slideOptionsOn==true)
		{
			menuOptionsX-=Time.deltaTime*slideSpeed;
			// Options and challenge stop at onScreenX itself rather than at onScreenX+10.
			if (menuOptionsX<=onScreenX)
			{
				slideOptionsOn=false;
			}
		}
		if (slideOptionsOff==true)
		{
			slideOptionsOn=false;
			menuOptionsX+=Time.deltaTime*slideSpeed;
			if (menuOptionsX>offScreenX)
			{
				slideOptionsOff=false;
				if (currentMenu==Menus.main)
					slideMainOn=true;
			}
		}
		//--Sliding Challenge Menu
		if (slideChallengeOn==true)
		{
			menuChallengeX-=Time.deltaTime*slideSpeed;
			if (menuChallengeX<=onScreenX)
			{
				slideChallengeOn=false;
			}
		}
		if (slideChallengeOff==true)
		{
			slideChallengeOn=false;
			menuChallengeX+=Time.deltaTime*slideSpeed;
			if (menuChallengeX>offScreenX)
			{
				slideChallengeOff=false;
				if (currentMenu==Menus.gameType)
					slideGameTypeOn=true;
			}
		}
		//--Sliding Highscore Menu
		if (slideHighScoreOn==true)
		{
			menuHighScoreX-=Time.deltaTime*slideSpeed;
			if (menuHighScoreX<=onScreenX+10)
			{
				slideHighScoreOn=false;
			}
		}
		if (slideHighScoreOff==true)
		{
			slideHighScoreOn=false;
			menuHighScoreX+=Time.deltaTime*slideSpeed;
			if (menuHighScoreX>offScreenX)
			{
				slideHighScoreOff=false;
				if (currentMenu==Menus.main)
					slideMainOn=true;
			}
		}
		//--Sliding Faq Menu
		if (slideFaqOn==true)
		{
			menuFaqX-=Time.deltaTime*slideSpeed;
			if (menuFaqX<=onScreenX+10)
			{
				slideFaqOn=false;
			}
		}
		if (slideFaqOff==true)
		{
			slideFaqOn=false;
			menuFaqX+=Time.deltaTime*slideSpeed;
			if (menuFaqX>offScreenX)
			{
				slideFaqOff=false;
				if (currentMenu==Menus.main)
					slideMainOn=true;
			}
		}

	}

	void OnGUI () 
	{
		// The orange skin is set again at the start of each OnGUI pass because the achievements
		// panel switches to the other skin partway through.
		GUI.skin=thisOrangeGUISkin;
		//BEGIN MAIN MENU
		if (menuMainX<offScreenX)
		{
			if (GUI.Button(new Rect((int)menuMainX,40,240,60),"Play"))
			{
				slideMainOff=true;
				currentMenu=Menus.gameType;
			}
			if (GUI.Button(new Rect((int)menuMainX,140,240,60),"Options"))
			{
				slideMainOff=true;
				currentMenu=Menus.options;
			}
			if (GUI.Button(new Rect((int)menuMainX,240,240,60),"Achievements"))
			{
				slideMainOff=true;
				currentMenu=Menus.highscore;
			}
			if (GUI.Button(new Rect((int)menuMainX,340,240,60),"How to play"))
			{
				slideMainOff=true;
				currentMenu=Menus.faq;
			}
			if (GUI.Button(new Rect((int)menuMainX,440,240,60),"Exit"))
			{
				Exit();
			}
		}
		//END MAIN MENU
		//BEGIN FAQ MENU
		if (menuFaqX <offScreenX)
		{
			GUI.skin=thisOrangeGUISkin;
			// The picture and labels are all offset from menuFaqX, so each label stays beside its
			// part of the picture while the panel slides.
			GUI.DrawTexture(new Rect((int)menuFaqX-60,40,360,600),faqTexture);
			GUI.skin=thisOrangeGUISkin;
			GUI.Label(new Rect((int)menuFaqX+40,65,340,80),"Balls left for level");
			GUI.Label(new Rect((int)menuFaqX-40,160,340,80),"Throw direction indicator");
			GUI.Label(new Rect((int)menuFaqX-95,240,340,80),"Throw power");
			GUI.Label(new Rect((int)menuFaqX-140,360,340,80),"Throw angle");
			GUI.Label(new Rect((int)menuFaqX+50,360,340,80),"Tap to throw");
			GUI.Label(new Rect((int)menuFaqX-95,525,340,80),"Back to main menu");
			if (GUI.Button(new Rect((int)menuFaqX+200,580,100,60),"Back"))
			{
				slideFaqOff=true;
				currentMenu=Menus.main;
			}
		}
		//END FAQ MENU
		//BEGIN GAME TYPE MENU
		if (menuGameTypeX<offScreenX)
		{
			GUI.Label(new Rect((int)menuGameTypeX-50,45,340,80),"No balls limit");
			GUI.Label(new Rect((int)menuGameTypeX-50,145,340,80),"Limited balls for each level");
			GUI.Label(new Rect((int)menuGameTypeX-50,245,340,80),"50 balls for 20 levels");
			GUI.Label(new Rect((int)menuGameTypeX-50,345,340,80),"100 balls for 40 levels");
			// Practice and Challenge open further panels, while the two ball-count buttons start
			// level 1 at once. Game type codes: 0 practice, 1 to 3 and 6 challenge difficulties, 4
			// for 50 balls, 5 for 100 balls. SwitchLevel reads these codes back.
			if (GUI.Button(new Rect((int)menuGameTypeX,40,240,60),"Practice")) //No limit
			{
				currentMenu=Menus.levels;
				slideGameTypeOff=true;
			}
			if (GUI.Button(new Rect((int)menuGameTypeX,140,240,60),"Challenge")) //Limit per level
			{
				currentMenu=Menus.challenge;
				slideGameTypeOff=true;
			}
			if (GUI.Button(new Rect((int)menuGameTypeX,240,240,60),"50 balls"))
			{
				gameType=4; //50 Balls without timer
					levelToLoad=1;
					LoadLevel(); 
			}
			if (GUI.Button(new Rect((int)menuGameTypeX,340,240,60),"100 balls"))
			{
				gameType=5; //100 Balls without timer
					levelToLoad=1;
					LoadLevel(); 
			}
			if (GUI.Button(new Rect((int)menuGameTypeX,540,240,60),"Back"))
			{
				slideGameTypeOff=true;
				currentMenu=Menus.main;
			}
		}
		
		//END GAME TYPE MENU
		//BEGIN LEVELS MENU
		if (menuLevelsX<offScreenX)
		{
			GUI.Label(new Rect((int)menuLevelsX-50,-40,340,80),"Choose level");
			GUI.Label(new Rect((int)menuLevelsX-130,-10,340,80),"Easy");
			GUI.Label(new Rect((int)menuLevelsX-10,-10,340,80),"Medium");
			GUI.Label(new Rect((int)menuLevelsX+70,-10,340,80),"Hard");
			// Lays out 40 level buttons in four columns of ten; s is the column offset from
			// menuLevelsX and j the row offset. For i=23: j=(23-20)*50=150 and s=130, so the
			// button sits at menuLevelsX+130, y=170. Levels 1 to 10 keep the starting s of -30.
			int i=1;
			int j=40;
			int s=-30;
			for(i=1;i<41;i++)
			{
				if (i<11){
					j=i*50;
				}
				else if (i>10 && i<21){
					j=(i-10)*50;
					s=50;
				}
				else if (i>20 && i<31){
					j=(i-20)*50;
					s=130;
					// Levels 21 to 30 need Unlocked of at least 1, and 31 to 40 at least 2;
					// otherwise the button is drawn disabled.
					if (PlayerPrefs.GetInt("Unlocked",0)<1)
						GUI.enabled=false;
				}
				else if (i>30 && i<41){
					j=(i-30)*50;
					s=210;
						if (PlayerPrefs.GetInt("Unlocked",0)<2)
							GUI.enabled=false;
				}
				if (GUI.Button(new Rect((int)menuLevelsX+s,j+20,60,40),i.ToString()))
				{
					levelToLoad=i;
					gameType=0;
					LoadLevel(); 
				} //if Select level
				// Re-enables GUI after every button, so a locked level does not also disable the
				// next button or Back.
				if (GUI.enabled==false)
					GUI.enabled=true;
			} // for
			if (GUI.Button(new Rect((int)menuLevelsX,600,240,60),"Back"))
			{
				slideLevelsOff=true;
				currentMenu=Menus.gameType;
			}
		}
		
		//END LEVELS MENU

		//BEGIN OPTIONS
		if (menuOptionsX<offScreenX)
		{
			// Clear game data works only while this confirm toggle is on. Clearing turns the
			// toggle off again, so each further clear needs a new confirmation.
			deleteData=GUI.Toggle(new Rect((int)menuOptionsX,115,240,20),deleteData,"Delete entire game data?");
			if (deleteData==true)
			{
				if (GUI.Button(new Rect((int)menuOptionsX,40,240,60),"Clear game data"))
				{
					PlayerPrefs.DeleteAll();
					deleteData=false;
				}
			}
			else
			{
				// With the toggle off, the same button is drawn disabled so the layout stays put.
				GUI.enabled=false;
				if (GUI.Button(new Rect((int)menuOptionsX,40,240,60),"Clear game data"))
				{
					
				}
				GUI.enabled=true;
				
			}
			if (playSound)
			{
				if (GUI.Button(new Rect((int)menuOptionsX,140,240,60),"Disable sounds"))
				{
					playSound=false;
					// The sound choice is saved at once; in the game scene SwitchLevel turns it
					// into the listener volume.
					PlayerPrefs.SetInt("PlaySound",0);
				}
			}
			else
			{
				if (GUI.Button(new Rect((int)menuOptionsX,140,240,60),"Enable sounds"))
				{
					playSound=true;
					PlayerPrefs.SetInt("PlaySound",1);
				}
			}
			GUI.Label(new Rect((int)menuOptionsX-50,185,340,80),"Joystick sensitivity : "+System.Math.Round(hSliderValue,2));
			Rect hSliderRect = new Rect ((int)menuOptionsX,220,240,20);
			// The scrollbar runs from 1 to 10 with a thumb size of 1, and its value is rounded to
			// a whole number every pass.
			hSliderValue = GUI.HorizontalScrollbar(hSliderRect,hSliderValue,1.0F,1f,10f);
			hSliderValue = Mathf.Round(hSliderValue);
			// Qualities returns the label and also saves the current quality index each time it is
			// drawn.
			GUI.Label(new Rect((int)menuOptionsX-50,255,340,80),"Graphics quality : "+Qualities());
			// Range 0 to 5 with thumb size 1, so the rounded value stays within 0..4 and the case
			// for 5 in Qualities is not reached from this slider.
			QualitySliderV= Mathf.Round(GUI.HorizontalScrollbar(new Rect((int)menuOptionsX,290,240,20),QualitySliderV,1.0f,0f,5f));

			if (GUI.Button(new Rect((int)menuOptionsX,440,240,60),"Back"))
			{
				slideOptionsOff=true;
				// Sensitivity is saved only when leaving through Back, whereas sound and quality
				// are saved as they change.
				PlayerPrefs.SetFloat("JoySensitivity",hSliderValue);
				currentMenu=Menus.main;
			}
		}
		//END OPTIONS
		//BEGIN CHALLENGE
		if (menuChallengeX<offScreenX)
		{
			GUI.Label(new Rect((int)menuChallengeX-50,45,340,80),"Complete 10 levels");
			// Easy is always open. Each later difficulty needs the Unlocked value that
			// SwitchLevel.CheckUnlockGame raises after the previous difficulty is finished.
			if (GUI.Button(new Rect((int)menuChallengeX,40,240,60),"Easy"))
			{
				gameType=1;
				levelToLoad=1;
				LoadLevel();
			}
			if (PlayerPrefs.GetInt("Unlocked",0)>=1)
			{
				if (GUI.Button(new Rect((int)menuChallengeX,140,240,60),"Medium"))
				{
					gameType=2;
					levelToLoad=1;
					LoadLevel();
				}
				GUI.Label(new Rect((int)menuChallengeX-50,145,340,80),"Complete 20 levels");
			}
			else
			{
				// A locked difficulty is drawn as a disabled button with an unlock hint in place
				// of its goal label.
				GUI.enabled=false;
				if (GUI.Button(new Rect((int)menuChallengeX,140,240,60),"Medium"))
				{
				}
				GUI.enabled=true;
				GUI.Label(new Rect((int)menuChallengeX-50,145,340,80),"Complete level Easy to unlock");
			}
			if (PlayerPrefs.GetInt("Unlocked",0)>=2)
			{
				if (GUI.Button(new Rect((int)menuChallengeX,240,240,60),"Hard"))
				{
					gameType=3;
					levelToLoad=1;
					LoadLevel();
				}
				GUI.Label(new Rect((int)menuChallengeX-50,245,340,80),"Complete 30 levels");
			}
			else
			{
				GUI.enabled=false;
				if (GUI.Button(new Rect((int)menuChallengeX,240,240,60),"Hard"))
				{
				}
				GUI.enabled=true;
				GUI.Label(new Rect((int)menuChallengeX-50,245,340,80),"Complete level Medium to unlock");
				
			}
			if (PlayerPrefs.GetInt("Unlocked",0)>=3)
			{
				if (GUI.Button(new Rect((int)menuChallengeX,340,240,60),"Extreme"))
				{
					gameType=6;
					levelToLoad=1;
				LoadLevel();
				}
				GUI.Label(new Rect((int)menuChallengeX-50,345,340,80),"Complete 40 levels");
			}
			else
			{
				GUI.enabled=false;
				if (GUI.Button(new Rect((int)menuChallengeX,340,240,60),"Extreme"))
				{
				}
				GUI.enabled=true;
				GUI.Label(new Rect((int)menuChallengeX-50,345,340,80),"Complete level Hard to unlock");
				
			}
			if (GUI.Button(new Rect((int)menuChallengeX,540,240,60),"Back"))
			{
				slideChallengeOff=true;
				currentMenu=Menus.gameType;
			}
		}
		
		//END CHALLENGE
		//BEGIN SCORE
		if (menuHighScoreX<offScreenX)
		{
			GUI.Box(new Rect((int)menuHighScoreX-60,30,360,Screen.height*0.6f),"Achievements");
			// The table rows use the other skin, and the orange skin is restored before Back is
			// drawn.
			GUI.skin=thisTemporalGUISkin;
			GUI.Label(new Rect((int)menuHighScoreX,60,340,80),"Game type");
			GUI.Label(new Rect((int)menuHighScoreX+170,60,340,80),"Level");
			GUI.Label(new Rect((int)menuHighScoreX+220,60,340,80),"Min balls");
			GUI.Label(new Rect((int)menuHighScoreX-20,70,340,80),"______________________________________");
			GUI.Label(new Rect((int)menuHighScoreX,100,340,80),"Challenge Easy");
			// Each row shows the highest level reached, read from the mode's key, against that
			// mode's level count, and the matching B-prefixed key in the next column; both show 0
			// when unset.
			GUI.Label(new Rect((int)menuHighScoreX+170,100,340,80),PlayerPrefs.GetInt("CEasy",0).ToString()+"/10");
			GUI.Label(new Rect((int)menuHighScoreX+240,100,340,80),PlayerPrefs.GetInt("BCEasy",0).ToString());
			GUI.Label(new Rect((int)menuHighScoreX,130,340,80),"Challenge Medium");
			GUI.Label(new Rect((int)menuHighScoreX+170,130,340,80),PlayerPrefs.GetInt("CMedium",0).ToString()+"/20");
			GUI.Label(new Rect((int)menuHighScoreX+240,130,340,80),PlayerPrefs.GetInt("BCMedium",0).ToString());
			GUI.Label(new Rect((int)menuHighScoreX,160,340,80),"Challenge Hard");
			GUI.Label(new Rect((int)menuHighScoreX+170,160,340,80),PlayerPrefs.GetInt("CHard",0).ToString()+"/30");
			GUI.Label(new Rect((int)menuHighScoreX+240,160,340,80),PlayerPrefs.GetInt("BCHard",0).ToString());
			GUI.Label(new Rect((int)menuHighScoreX,190,340,80),"Challenge Extreme");
			GUI.Label(new Rect((int)menuHighScoreX+170,190,340,80),PlayerPrefs.GetInt("CExtreme",0).ToString()+"/40");
			GUI.Label(new Rect((int)menuHighScoreX+240,190,340,80),PlayerPrefs.GetInt("BCExtreme",0).ToString());
			GUI.Label(new Rect((int)menuHighScoreX,220,340,80),"50 Balls");
			GUI.Label(new Rect((int)menuHighScoreX+170,220,340,80),PlayerPrefs.GetInt("50Balls",0).ToString()+"/20");
			GUI.Label(new Rect((int)menuHighScoreX+240,220,340,80),PlayerPrefs.GetInt("B50Balls",0).ToString());
			GUI.Label(new Rect((int)menuHighScoreX,250,340,80),"100 Balls");
			GUI.Label(new Rect((int)menuHighScoreX+170,250,340,80),PlayerPrefs.GetInt("100Balls",0).ToString()+"/40");
			GUI.Label(new Rect((int)menuHighScoreX+240,250,340,80),PlayerPrefs.GetInt("B100Balls",0).ToString());
			GUI.skin=thisOrangeGUISkin;
			if (GUI.Button(new Rect((int)menuHighScoreX,540,240,60),"Back"))
			{
				slideHighScoreOff=true;
				currentMenu=Menus.main;
			}
		}
		
		//END SCORE
	}
	void LoadLevel()
	{
		// SwitchLevel.Start reads these two keys in the scene named 1, so they are written before
		// the load.
		PlayerPrefs.SetInt("LevelToLoad",levelToLoad);
		PlayerPrefs.SetInt("GameType",gameType);
		Application.LoadLevel("1");
	}
	void Exit()
	{
		Application.Quit();
	}
	/// <summary>
	/// Unity calls Reset in the editor when the component is added or reset. It puts main back on
	/// screen and levels off screen, using the current screen width.
	/// </summary>
	void Reset()
	{
		slideMainOff=false;
		slideMainOn=false;
		slideLevelsOff=false;
		slideLevelsOn=false;
		slideSpeed=1000;
		offScreenX =Screen.width+20;
		onScreenX = (Screen.width/2)-120;
		menuMainX = onScreenX;
		menuLevelsX = offScreenX;
		currentMenu=Menus.main;
	}
	string Qualities()
	{
		// The float slider value is truncated to an index. Each named case also saves it as
		// Quality, which SwitchLevel applies on Android; any other value shows Fast and saves
		// nothing.
		switch((int)QualitySliderV)
		{
			case 0:
				PlayerPrefs.SetInt("Quality",0);
				return "Fastest";
			case 1:
				PlayerPrefs.SetInt("Quality",1);
				return "Fast";
			case 2:
				PlayerPrefs.SetInt("Quality",2);
				return "Simple";
			case 3:
				PlayerPrefs.SetInt("Quality",3);
				return "Good";
			case 4:
				PlayerPrefs.SetInt("Quality",4);
				return "Beautiful";
			case 5:
				PlayerPrefs.SetInt("Quality",5);
				return "Fantastic";
			default:
				return "Fast";
		}
	}
}
