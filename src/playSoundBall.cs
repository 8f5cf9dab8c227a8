using UnityEngine;

public class playSoundBall : MonoBehaviour {
	public AudioClip clipBounce;
	public AudioClip clipBoard;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter(Collision other){
		// Colliders are matched by object name, so renaming "kosz" or "floor" silences these
		// sounds.
		if(other.collider.name=="kosz")
		{
			audio.PlayOneShot(clipBoard);
		}else if(other.collider.name=="floor")
		{
			audio.PlayOneShot(clipBounce);
		}
	}
}
