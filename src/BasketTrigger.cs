using UnityEngine;

/// <summary>
/// The trigger inside the basket: the ball passing through it completes the level.
/// </summary>
public class BasketTrigger : MonoBehaviour {
	public GameObject destiny;
	
	void OnTriggerEnter(Collider other){
		if(other.tag=="Ball")
			destiny.SendMessage("IncreaseLevel");
	}
}
