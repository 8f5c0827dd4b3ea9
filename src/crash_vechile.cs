/*
 * Plays an impact sound, flashes a warning and takes 15 from the shared game_manager.health when
 * this trigger meets a collider tagged "rock".
 */
using UnityEngine;

public class crash_vechile : MonoBehaviour
{
    private AudioClip crash_car;
    public AudioSource ad;

    void Start()
    {
        crash_car = Resources.Load("Sounds/carimpact5", typeof(AudioClip)) as AudioClip;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "rock")
        {
            ad.PlayOneShot(crash_car);
            print (gameObject.name);
            ScoreFlash.Push("Be Carefull");
            print (game_manager.health);
            // For example, health 100 becomes 85 after one rock.
            game_manager.health = game_manager.health - 15;
            print (game_manager.health);
        }
    }
}
