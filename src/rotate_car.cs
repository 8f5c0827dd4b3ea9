using UnityEngine;

public class rotate_car : MonoBehaviour {
    public float angle;	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Turns by angle degrees every frame about the car's own up axis, staying in place.
        transform.RotateAround(transform.position, transform.up, angle);
       
	}
}
