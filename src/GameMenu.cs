using UnityEngine;

/// <summary>
/// The level's menu: a "Main menu" button during play, and the end menu that stops the game.
/// </summary>
public class GameMenu : MonoBehaviour {
	public GUISkin thisOrangeGUISkin;
	bool endMenu;
	
	void OnGUI(){
		GUI.skin=thisOrangeGUISkin;
		Rect buttonRect=new Rect(10,Screen.height-70,240,60);
		if(endMenu){
			GUI.Box(new Rect(Screen.width/2-150,Screen.height/2-100,300,200),"Game over");
			buttonRect=new Rect(Screen.width/2-120,Screen.height/2-30,240,60);
		}
		// SkinTest.Start sets the time scale back to 1.
		if(GUI.Button(buttonRect,"Main menu"))
			Application.LoadLevel("0");
	}
	
	void EndMenu(bool show){
		endMenu=show;
		Time.timeScale=show ? 0f : 1f;
	}
}
