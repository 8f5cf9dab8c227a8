using UnityEngine;

public class sila : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// A one-time downward impulse, given when the object starts.
		rigidbody.AddForce(Vector3.down*10f,ForceMode.Impulse);
		renderer.material.color=Color.red;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
