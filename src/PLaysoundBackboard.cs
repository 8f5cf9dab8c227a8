/*
 * Plays clipBoard once through the object's AudioSource on every collision.
 */
using UnityEngine;

public class PLaysoundBackboard : MonoBehaviour {
	public AudioClip clipBoard;
	
	void OnCollisionEnter(Collision other){
		audio.PlayOneShot(clipBoard);
	}
}
