/*
 * Drives a three-slot car selection screen indexed by the static counter (0 to 2). CounterLeft and
 * CounterRight step and clamp the counter, then redraw the price text, lock image and
 * play/purchase buttons from the saved "red" or "white" flag and the "my_points" balance. Update
 * moves this object toward the current slot's target and writes the slot letter under "gari".
 * btn_buy charges the price most recently stored by Start or a counter method and sets the slot's
 * flag, so a counter call must run before it.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;

public class MoveAround_b : MonoBehaviour
{
    public AudioSource ad;
    private AudioClip btn_click;

    /// <summary>
    /// Static, so every instance shares it and it keeps its value across scene loads. The counter
    /// methods keep it within 0..2, and Update and btn_buy branch on it.
    /// </summary>
    public static int counter;
    public GameObject Locked;
    public Transform target_a, target_b , target_c;
	/// <summary>
	/// Start and the counter methods set this to 0, 1500 or 2000 for slot 0, 1 or 2; btn_buy
	/// subtracts whatever value is stored here.
	/// </summary>
	public int price;
	public Text SHOW_PRICE;

	public GameObject lock_image, play_btn, purchase_btn;
    public static int activeObjectIdx = 0;
    int i;
    public float speed;

    float distance;

    public GameObject PlayButton;
    
    public static int unlocked;
    

    void Awake()
    {
       
    }
    // Use this for initialization
    void Start()
    {
        
        ADManager.HideNativeBanner("Large");

        btn_click = Resources.Load("Sounds/heavy_switch_click", typeof(AudioClip)) as AudioClip;
        
        // Only slot 0 gets its UI reset here. If counter kept a nonzero value from an earlier
        // visit, the buttons keep their scene state until a counter method runs.
        if (counter == 0)
        {
			price = 0;
            lock_image.SetActive(false);
            play_btn.SetActive(true);
			purchase_btn.SetActive(false);
            print("jorin");
			SHOW_PRICE.text = price.ToString();
            PlayerPrefs.SetString("gari", "a");
       }
        
        
    }

    public void btn_buy()
    {
      
        // The buttons are switched before any check, so the screen ends with play shown even for
        // slot 0 or an owned slot; the coroutine hides purchase again half a second later.
        play_btn.SetActive(true);
        purchase_btn.SetActive(false);
        StartCoroutine(HidePurchaseButton());
        
        // The flag test stops a second tap from charging twice. With 2500 points and price 1500,
        // the first tap stores 1000 and sets red to 1, and later taps skip this block. The balance
        // is compared with the price only in the counter methods, which show purchase only when
        // the balance covers it.
        if(counter==1 && PlayerPrefs.GetInt("red")!=1)
        {
           
            int n = PlayerPrefs.GetInt("my_points");
            n = n - price;
            PlayerPrefs.SetInt("my_points", n);
            purchase_btn.SetActive(false);
            play_btn.SetActive(true);
            lock_image.SetActive(false);
            PlayerPrefs.SetInt("red", 1);
        }

        else if(counter ==2 && PlayerPrefs.GetInt("white")!=1)
        {
            int n = PlayerPrefs.GetInt("my_points");
            n = n - price;
            PlayerPrefs.SetInt("my_points", n);
            purchase_btn.SetActive(false);
            play_btn.SetActive(true);
            lock_image.SetActive(false);
            PlayerPrefs.SetInt("white", 1);
        }

    }

    IEnumerator HidePurchaseButton()
    {
        // WaitForSeconds runs on scaled time, so with a time scale of 0 this hide never happens.
        yield return new WaitForSeconds(0.5f);
        purchase_btn.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
       
        print(counter);
      
        
        if (counter == 0)
        {

            // Movement stops within 5 units, so the object halts about 5 units short of the
            // target. Each frame it advances speed * deltaTime; for example, speed 30 at 60 fps
            // moves 0.5 units per frame.
            distance = Vector3.Distance(transform.position, target_a.position);
            if (distance > 5)
            {
                float speedf = speed * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, target_a.position, speedf);
                // These are refreshed only while the object is still travelling toward target_a.
                PlayButton.SetActive(true);
                Locked.SetActive(false);
                PlayerPrefs.SetString("gari", "a");
                transform.LookAt(target_a);
                
            }
        }

        
        if (counter == 1)
        {
            distance = Vector3.Distance(transform.position, target_b.position);
            if (distance > 5)
            {
                float speedf = speed * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, target_b.position, speedf);
                // The letter is written every frame while the object is more than 5 units away. If
                // the object already starts within 5 units, no letter is written for this slot.
                PlayerPrefs.SetString("gari", "b");
                transform.LookAt(target_b);
               
            }
            // An owned slot always shows play here, overriding whatever the counter methods drew.
            if (PlayerPrefs.GetInt("red") == 1)
            {
                lock_image.SetActive(false);
                play_btn.SetActive(true);
                purchase_btn.SetActive(false);
                int n = PlayerPrefs.GetInt("my_points");
                PlayerPrefs.SetInt("my_points", n);
            }
        }
      
        
        if (counter == 2)
        {
            distance = Vector3.Distance(transform.position, target_c.position);
            if (distance > 5)
                    {
                        
                float speedf = speed * Time.deltaTime;
                    transform.position = Vector3.MoveTowards(transform.position, target_c.position, speedf);
                PlayerPrefs.SetString("gari", "c");
                transform.LookAt(target_c);
                    }
            if (PlayerPrefs.GetInt("white") == 1)
            {
                lock_image.SetActive(false);
                play_btn.SetActive(true);
                purchase_btn.SetActive(false);
                int n = PlayerPrefs.GetInt("my_points");
                PlayerPrefs.SetInt("my_points", n);
            }
        }
        // Unity also reports the Android back button as Escape, so either one returns to
        // "StartScene 1".
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("StartScene 1");
        }
    }
    
    public void CounterLeft()
    {
        ad.PlayOneShot(btn_click);
        
        // Clamped at 0. Pressing left on slot 0 keeps counter at 0 and only redraws slot 0.
        if(counter>0)
        counter--;

        if (counter == 0)
        {
			price = 0;
			SHOW_PRICE.text = price.ToString ();
            lock_image.SetActive(false);
            play_btn.SetActive(true);
			purchase_btn.SetActive(false);
            print("jorin");
        }
        if (counter == 1)
        {
            print("in  car wahite condition");
			price = 1500;
			SHOW_PRICE.text = price.ToString ();
            if (PlayerPrefs.GetInt("red") != 1)
            {
                lock_image.SetActive(true);
            }
            else
            {
                lock_image.SetActive(false);
            }
            
            // Inside this branch the lock image is always hidden, which overrides the line above.
            // For example, 1800 points with red unset shows purchase, while 1200 points leaves the
            // lock shown and both buttons hidden.
            if(PlayerPrefs.GetInt("my_points")>=1500)
            {
               

                if (PlayerPrefs.GetInt("red") != 1)
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(true);
                    play_btn.SetActive(false);
                }
                else
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(false);
                    play_btn.SetActive(true);
                }

            }
            else
            {
                // With too few points neither button is offered, even for an owned slot; Update
                // then shows play again on the next frame if red is set.
                purchase_btn.SetActive(false);
                play_btn.SetActive(false);
            }
        }
        if (counter == 2)
        {
            print("in  car wahite condition");
			price = 2000;
			SHOW_PRICE.text = price.ToString ();
            // Slot 2 works like slot 1 but uses the "white" flag and a 2000-point threshold.
            if (PlayerPrefs.GetInt("white") != 1)
            {
                lock_image.SetActive(true);
            }
            else
            {
                lock_image.SetActive(false);
            }
            if (PlayerPrefs.GetInt("my_points") >= 2000)
            {


                if (PlayerPrefs.GetInt("white") != 1)
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(true);
                    play_btn.SetActive(false);
                }
                else
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(false);
                    play_btn.SetActive(true);
                }

            }
            else
            {
                purchase_btn.SetActive(false);
                play_btn.SetActive(false);
            }



        }
       
    }
    public void CounterRight()
    {
        ad.PlayOneShot(btn_click);
        
        // Clamped at 2. The redraw below repeats CounterLeft's logic for whichever slot results.
        if (counter < 2)
        counter++;
        
        if (counter == 0)
        {
			price = 0;
            lock_image.SetActive(false);
            play_btn.SetActive(true);
			purchase_btn.SetActive(false);
            print("jorin");
			SHOW_PRICE.text = price.ToString();
        }
		if (counter == 1)
		{
            print("in  car wahite condition");
			price = 1500;
			SHOW_PRICE.text = price.ToString ();
            if (PlayerPrefs.GetInt("red") != 1)
            {
                lock_image.SetActive(true);
            }
            else
            {
                lock_image.SetActive(false);
            }
            if (PlayerPrefs.GetInt("my_points") >= 1500)
            {


                if (PlayerPrefs.GetInt("red") != 1)
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(true);
                    play_btn.SetActive(false);
                }
                else
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(false);
                    play_btn.SetActive(true);
                }

            }
            else
            {
                purchase_btn.SetActive(false);
                play_btn.SetActive(false);
            }


           
        }
        if (counter == 2)
        {
            print("in  car wahite condition");
			price = 2000;
			SHOW_PRICE.text = price.ToString ();
            if (PlayerPrefs.GetInt("white") != 1)
            {
                lock_image.SetActive(true);
            }
            else
            {
                lock_image.SetActive(false);
            }
            if (PlayerPrefs.GetInt("my_points") >= 2000)
            {


                if (PlayerPrefs.GetInt("white") != 1)
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(true);
                    play_btn.SetActive(false);
                }
                else
                {
                    lock_image.SetActive(false);
                    purchase_btn.SetActive(false);
                    play_btn.SetActive(true);
                }

            }
            else
            {
                purchase_btn.SetActive(false);
                play_btn.SetActive(false);
            }


           
        }
    }

	

}
