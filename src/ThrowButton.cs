/*
 * Swaps the GUITexture between up and down images on touch or mouse, and on mouse release asks the
 * object tagged Ball to Throw; later throws stay blocked until Paused(false) arrives.
 */
using UnityEngine;

public class ThrowButton : MonoBehaviour {
	public Texture up;
	public Texture down;
	public bool mouse;
	public GameObject destiny;
	bool BlockButton;

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		if(!mouse){
			// Touch input only swaps the image; it never sends Throw.
			if(Input.touchCount>0 && guiTexture.HitTest(Input.GetTouch(0).position))
			{
				Touch theTouch = Input.GetTouch(0);   
				if ( theTouch.phase == TouchPhase.Began )
				{
					guiTexture.texture = down;
				}  
				if ( Input.GetTouch(0).phase == TouchPhase.Ended )
				{
					guiTexture.texture = up;
				} 
			}
		}
	}
	
	void OnMouseDown(){
		guiTexture.texture = down;
	}
	
	void OnMouseUp(){
		if(BlockButton==false){
			destiny=GameObject.FindGameObjectWithTag("Ball");
			destiny.SendMessage("Throw");
			
			BlockButton=true;
			}
		guiTexture.texture = up;
	}
	
	void Paused(bool isPaused)
	{
		BlockButton=isPaused;
	}
}
