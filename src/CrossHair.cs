/*
 * Draws tex centered on screen during GUI passes while showCrosshair is true.
 */
using UnityEngine;
 
public class CrossHair : MonoBehaviour {
 
    public Texture2D tex;
    public Rect position;
	public bool showCrosshair;
   
    void Start(){
        // Integer division centers it, e.g. 800-wide screen, 32-wide tex gives x 384.
        position = new Rect((Screen.width - tex.width) / 2,(Screen.height- tex.height) / 2,tex.width,tex.height);
    }
 
    void OnGUI(){
		if(showCrosshair){
        GUI.DrawTexture(position,tex); }
    }  
}
