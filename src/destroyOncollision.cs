using UnityEngine;

/// <summary>
/// Destroys its own object on any collision.
/// </summary>
public class destroyOncollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter(Collision other)
	{
		Destroy(gameObject);
	}
}
