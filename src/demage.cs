/*
 * Plays an impact sound, flashes "crashed" and takes 100 from game_manager.health when this
 * trigger touches a collider tagged "ground".
 */
using UnityEngine;

public class demage : MonoBehaviour
{
    private AudioClip crash_car;
    public AudioSource ad;

    void Start()
    {
        crash_car = Resources.Load("Sounds/carimpact5", typeof(AudioClip)) as AudioClip;
    }

    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "ground")
        {
            ad.PlayOneShot(crash_car);
            print (gameObject.name);
            ScoreFlash.Push("crashed");
            print ("hi");
            // For example, 85 drops to -15 here.
            game_manager.health = game_manager.health - 100;
        }
    }
}
