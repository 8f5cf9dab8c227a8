/*
 * While a collider stays inside this trigger, its rigidbody is pushed upward each physics step.
 */
using UnityEngine;

public class przylap : MonoBehaviour {

	void  OnTriggerEnter(Collider other){
		Debug.Log("wszed");
		
	}
	void OnTriggerStay(Collider other){
		Debug.Log("jebs");
		other.rigidbody.AddForce(Vector3.up*50f,ForceMode.Acceleration);	
	}
	
}
