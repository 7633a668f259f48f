using UnityEngine;

public class PlayerExplosion : MonoBehaviour {
	//Cache the Transform of our Object
	private Transform myTransform;
	
	// Use this for initialization
	void Start () {
		myTransform = transform;
	}
	
	// Update is called once per frame
	void LateUpdate () {
		//If we're no longer emitting particles, destroy the game object
		if (!particleSystem.IsAlive())
		{
			Destroy(myTransform.gameObject);		
		}
	}
}
