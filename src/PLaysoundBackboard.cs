using UnityEngine;

public class PLaysoundBackboard : MonoBehaviour {
	public AudioClip clipBoard;
	
	/// <summary>
	/// This handler is empty, so clipBoard is never played here.
	/// </summary>
	void OnCollisionEnter(Collision other){
	}
}
