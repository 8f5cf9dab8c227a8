/*
 * The ball follows the camera until Throw launches it with a force taken from the power slider.
 * The first floor hit reports Missed and schedules DestroyBall one second later. DestroyBall stops
 * the ball, turns gravity off and unblocks the throw button, so Update pins the ball to the camera
 * again.
 */
using UnityEngine;

public class rzut : MonoBehaviour {
	public AudioClip clipBounce;
	public AudioClip clipBoard;
	public AudioClip clipFence;
	public GameObject dummyRef;
	public GameObject cameraRef;
	public GameObject destiny;
	public GameObject destinyThrowButton;
	public GameObject prefab;
	bool forceApplied;
	public float moc=15f;
	int bounces;
	bool missedSend;
	bool destroying;
	public int numberOfBalls;
	void Awake () {
		rigidbody.useGravity=false;
		
	}
		 
	void start () {

	}
	
	// Update is called once per frame
	void Update () {
		if(forceApplied==false){
			transform.position=cameraRef.transform.position;
			transform.rotation=cameraRef.transform.rotation;
		}
	}
	
	void OnCollisionEnter(Collision other){
		if(other.collider.tag=="Flor")
		{
			if(destroying==false){
			 
				Invoke("DestroyBall",1f);
				destroying=true;
			}
			if(missedSend==false)
			{
				missedSend=true;
				destiny.SendMessage("Missed");
			}
			// The bounce sound plays on the first three floor hits; the fourth resets the count
			// without a sound.
			if(bounces<3)
				{
					bounces+=1;
					audio.PlayOneShot(clipBounce);	  
				  }else if(bounces>=3){
						bounces=0;
					}
		}
		if(other.collider.name=="kosz")
		{
			audio.PlayOneShot(clipBoard);
		}
		if(other.collider.name=="fence"){
			audio.PlayOneShot(clipFence);
			// A fence hit also cuts the ball's speed to 30 percent.
			this.rigidbody.velocity*=.3f;
		}
	}
	
	void DestroyBall()
	{
		missedSend=false;
		audio.Stop();
		rigidbody.velocity=new Vector3(0,0,0);
		rigidbody.angularVelocity=new Vector3(0,0,0);
		forceApplied=false;
		rigidbody.useGravity=false;
		destroying=false;
		destinyThrowButton.SendMessage("Paused",false);
	}
	
	void Throw()
	{
		if(!forceApplied)
		{
			mocOblicz slider=GameObject.Find("StatsPower").GetComponent<mocOblicz>();
			// Slider power of 1 to 40 becomes a force of 13 to 52.
			moc=slider.sliderValue+12f;
			rigidbody.useGravity=true;
			rigidbody.AddForce(dummyRef.transform.forward*moc,ForceMode.Force);
			forceApplied=true;
			destiny.SendMessage("minusBall");
		}
	}
}
