using UnityEngine;
using UnityEngine.Advertisements;


/// <summary>
/// Trigger-based crash detector. Any collider entering the trigger counts as a crash, with no check
/// of what it is.
/// </summary>
public class fail_identification : MonoBehaviour {
	public static bool game_failed=false;
	AudioClip  crash_car;
	public AudioSource ad;
	// Use this for initialization
	void Start () {
	crash_car=Resources.Load("Sounds/carimpact5")as AudioClip;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		ad.PlayOneShot(crash_car);
		print("hi");
		ScoreFlash.Push("CRASHED");
		// Subtracting 100 removes the full starting health of 100, so one crash is enough to fail
		// the level.
		game_manager.health-=100f;
	// Both health counters are reduced, so a crash registers with either level controller that
	// reads its own static.
	snow_game.health-=100f;
	

	
	}
}
