using UnityEngine;

/// <summary>
/// Turns this object to face cam, but only while it is within 5 units of it.
/// </summary>
public class look_cam : MonoBehaviour {
	public Transform cam ;
	private float distance;

	// Use this for initialization
	void Start () {
	   
	  
	   
	}
	
	// Update is called once per frame
	void Update () {
		distance =Vector3.Distance(transform.position, cam.position);
		if(distance < 5f)
		{
			
			transform.LookAt (cam);
		}
	
	}
}
