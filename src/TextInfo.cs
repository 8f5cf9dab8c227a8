/*
 * Shows text in the attached GUIText at full opacity, starts fading it one second later, and, for
 * "Game Complete", sends EndMenu to destiny after three seconds.
 */
using UnityEngine;

public class TextInfo : MonoBehaviour {
	public GameObject destiny;
	Color textColor;
	bool fadeAnim=true;
	// Use this for initialization
	void Start () {
		textColor=guiText.color;
	}
	
	// Update is called once per frame
	void Update () {
		if(fadeAnim==true){
						if(guiText.color.a>0){
				 				// Alpha drops 0.6 per second, so a full fade takes about 1.7
				 				// seconds.
				 				textColor.a-=.6f*Time.deltaTime;
								guiText.color=textColor;
				 			}else{
				 				guiText.enabled=false;
								fadeAnim=false;
				 			}
				}
	}
	
	void TextToDisplay(string text)
	{
		guiText.text = text;
		textColor.a=1;
		guiText.color=textColor;
		guiText.enabled=true;
		fadeAnim=false;
		Invoke("startFade",1);
		if(text=="Game Complete")
		{
			Invoke("GameFinished",3);
		}
	}
	
	void startFade(){
		fadeAnim=true;
	}
	
	void GameFinished()
	{
		destiny.SendMessage("EndMenu", true);
	} 
}
