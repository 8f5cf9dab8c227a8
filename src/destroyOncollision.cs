using UnityEngine;

/// <summary>
/// Its collision handler is empty, so this component changes nothing.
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
	}
}
