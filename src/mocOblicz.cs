/*
 * Draws a vertical scrollbar that sets throw power and shows that power as text in the attached
 * GUIText.
 */
using UnityEngine;

public class mocOblicz : MonoBehaviour {
	
	public GUISkin thisOrangeGUISkin;
	
	public Texture progressTex;
	public float hSliderValue = 40.0f;
	public float sliderValue=1;
	
	void OnGUI(){
		GUI.skin=thisOrangeGUISkin;

		Rect progressRect = new Rect(30, 70, 60, 300 );
        hSliderValue = GUI.VerticalScrollbar(progressRect, hSliderValue, 4f, 1f, 44f);

		// Inverts the bar so that a lower scrollbar value means more power: value 40 gives power
		// 1, and value 1 gives 40.
		sliderValue=41-hSliderValue;
	}
	
	// Use this for initialization
	void Start () {
		hSliderValue=40;
		
		guiText.pixelOffset=new Vector2(-Screen.width/2+10,Screen.height/2-40);
	}
	
	// Update is called once per frame
	void Update () {
		guiText.text="Power : "+sliderValue.ToString("#");
	}
}
