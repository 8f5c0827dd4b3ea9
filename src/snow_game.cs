/*
 * Runs one snow level. It picks the vehicle, camera and UI set, then places the player and sets
 * the point goal and countdown from the level index. After that, each frame it refreshes the HUD
 * and checks for a win or a loss. The static j is the level index: Start copies it into the
 * "scene_snow" preference, which snow_looktarget reads, and a win raises j by one and stores an
 * unlock key. The button methods stop or restore time, enable or disable the car control script,
 * and load scenes by build index.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class snow_game : MonoBehaviour {
	/// <summary>
	/// Static, so other scripts can change it. Full health is 100, and Update maps it to the bar as
	/// health / 100, so a health of 40 gives a fill of 0.4.
	/// </summary>
	public static float health = 100;
	public Image health_fill;
	public GameObject healthpanel;
	public GameObject main_panel;
	public GameObject btn_replay;
	public GameObject btn_next;
	public GameObject text_fail;
	public GameObject text_succed;
	private GameObject player;
	public Text time_show;
	/// <summary>
	/// Static, so it keeps its value across scene loads within one run. It is the level being
	/// played until a win raises it to the level to unlock.
	/// </summary>
	public static int j;
	public static int coin;
	public Text coin_show;
	public GameObject time_button;
	public GameObject score_button;
	public GameObject paues_btn;
	public GameObject pause_panel;
	public static int total_point;
	/// <summary>
	/// Static and reset to 0 in Start. Update copies it into getting_point every frame for the
	/// "goal/got" text.
	/// </summary>
	public static  int count_point;
	public int getting_point;
	public GameObject jeep;
	public GameObject pejaro;
	public GameObject pickup;
	public Text show_points;
	public GameObject show_point;
  
 
	private AudioClip btn_click;

	public AudioSource ad;

	/// <summary>
	/// Shared by the loss and win branches of Update, so only one ADManager result call and banner
	/// happen per scene load, whichever outcome comes first.
	/// </summary>
	private int count;
	private	int level_up_count;
	public GameObject jeep_cam;
	public GameObject pejaro_cam;
	public GameObject pickup_cam;
	public GameObject jeep_ui;
	public GameObject pejaro_ui;
	public GameObject pickup_ui;
	/// <summary>
	/// Seconds left. Start overwrites this default with the level's value.
	/// </summary>
	public float timer = 200;
	private CarUsesControl cu;


	void Awake()
	{
		// Time scale is global and survives scene loads. paused and failed_method set it to 0, so
		// without this reset a scene reloaded by replay would start frozen.
		Time.timeScale = 1.0f;
		// The vehicle comes from MoveAround_b.counter: 0 enables the pickup set, 1 the pejaro set
		// and 2 the jeep set. Any other value enables none of them.
		if (MoveAround_b.counter == 0) {
			pickup_cam.SetActive (true);
			pickup_ui.SetActive (true);
			pickup.SetActive (true);

		}
		if (MoveAround_b.counter == 1) {
			pejaro.SetActive (true);
			pejaro_cam.SetActive (true);
			pejaro_ui.SetActive (true);
		}
		if (MoveAround_b.counter == 2) 
		{
			jeep.SetActive (true);
			jeep_cam.SetActive (true);
			jeep_ui.SetActive (true);
		}
	}
	// Use this for initialization
	void Start () {

		ADManager.HideNativeBanner ("Large");

		AudioListener.volume = 1f;
        fail_identification.game_failed = false;
        enterance.gamesucced = false;
		health = 100;
		health_fill.fillAmount = health / 100;
		 
		btn_click = (AudioClip)Resources.Load ("Sounds/heavy_switch_click", typeof(AudioClip));
		count_point = 0;
		// Needs an active object tagged Player. The position writes and the cu lookup below depend
		// on it.
		player = GameObject.FindGameObjectWithTag("Player");

		game_manager.coin = PlayerPrefs.GetInt ("my_points");
		fail_identification.game_failed = false;
		enterance.gamesucced = false;


		coin_show.text = " $" + PlayerPrefs.GetInt ("my_points");
	
		Time.timeScale = 1;
	
		main_panel.SetActive (false);


		// Writes the current level so that snow_looktarget, which reads this key every frame,
		// follows this level's route. The goal rises by 2 from 5 at level 0 to 21 at level 8, then
		// 25 at level 9, so j = 3 gives 11 points and 375 seconds. A value outside 0 to 9 keeps
		// the previous static total_point and the Inspector timer.
		PlayerPrefs.SetInt ("scene_snow", j);
		print (PlayerPrefs.GetInt ("scene_snow"));



		if (PlayerPrefs.GetInt ("scene_snow") == 0) 
		{
			total_point = 5;
			timer = 215;
			player.transform.position = new Vector3(1911.99f, 77.98444f, 2012.533f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 1) 
		{
			total_point = 7;
			timer = 255;
			player.transform.position = new Vector3( 1801.39f, 85.51f, 1841.61f);
		}

		if (PlayerPrefs.GetInt ("scene_snow") == 2) 
		{
			total_point = 9;
			timer = 305;
			player.transform.position = new Vector3( 1574.4f, 90.13f, 1491.1f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 3) 
		{
			total_point = 11;
			timer = 375;
			player.transform.position = new Vector3(1044.52f, 97.7f, 1293.18f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 4) 
		{
			total_point = 13;
			timer = 435;
			player.transform.position = new Vector3( 430, 71, 1133.7f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 5) 
		{
			total_point = 15;
			timer = 495;
			player.transform.position = new Vector3(374.52f, 69.87f, 1292.14f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 6) 
		{
			total_point = 17;
			timer = 565;
			player.transform.position = new Vector3( 1520.68f, 92.48f, 1371.72f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 7) 
		{
			total_point = 19;
			timer = 600;
			player.transform.position = new Vector3( 1523.901f, 92.48f, 1375.559f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 8) 
		{
			total_point = 21;
			timer = 650;
			player.transform.position = new Vector3(1203.97f, 64.1f, 1484.09f);
		}
		if (PlayerPrefs.GetInt ("scene_snow") == 9) 
		{
			total_point = 25;
			timer = 500;
			player.transform.position = new Vector3(1962.29f, 74.52f, 2031.33f);
		}

		// Cached here for the buttons and Update, which enable and disable the car control on
		// pause, resume, replay, win and loss.
		cu = player.GetComponent<CarUsesControl> ();
	}

	public void next()
	{	
		AudioListener.volume = 1f;
		ad.PlayOneShot (btn_click);

		print (j);

		// The win branch of Update has already raised j, so the loaded scene sees the next level
		// index.
		Application.LoadLevel (4);
	}
	public void manu()
	{
		AudioListener.volume = 1f;
		ad.PlayOneShot (btn_click);
		Application.LoadLevel (0);
		
	}
	public void restrat()
	{
		AudioListener.volume = 1f;
		ad.PlayOneShot (btn_click);
		Application.LoadLevel (6);
		
	}
	public void replay()
	{
		AudioListener.volume = 1f;
		ad.PlayOneShot (btn_click);
		// cu is re-enabled before the reload, and Awake restores the time scale in the reloaded
		// scene.
		cu.enabled = true;
		Application.LoadLevel (Application.loadedLevel);
	}
	public void paused()
	{
		ad.PlayOneShot (btn_click);
		ADManager.Paused ();
		ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
		// With time scale at 0, Time.deltaTime is 0, so the countdown in Update stops while the
		// panel is open. pause_resume sets it back to 1.
		Time.timeScale = 0;
		cu.enabled = false;

		paues_btn.SetActive (false);
		healthpanel.SetActive (false);
		score_button.SetActive (false);
		time_button.SetActive (false);
		pause_panel.SetActive (true);
		show_point.SetActive (false);
	}
	public void pause_restart()
	{
		ad.PlayOneShot (btn_click);
		Time.timeScale = 1;
		AudioListener.volume = 1f;
		Application.LoadLevel (Application.loadedLevel);
	}
	public void pause_manu()
	{
		ad.PlayOneShot (btn_click);
		Time.timeScale = 1;
		Application.LoadLevel (0);
	}
	public void pause_resume()
	{
		ADManager.HideNativeBanner ("Large");
		ad.PlayOneShot (btn_click);
		Time.timeScale = 1;
		cu.enabled = true;
		pause_panel.SetActive (false);
		paues_btn.SetActive (true);
		healthpanel.SetActive (true);
		score_button.SetActive (true);
		time_button.SetActive (true);
		show_point.SetActive (true);
	}

	// Update is called once per frame
	void Update () {

		health_fill.fillAmount = health / 100;

		// count_point is read every frame, so a change to it shows on the next frame's "total/got"
		// text, for example "5/2".
		getting_point = count_point;
		coin_show.text = " $" + PlayerPrefs.GetInt ("my_points");

		show_points.text = total_point + "/" + getting_point;
			



		// Example: 215 after 0.5 s of frames reads 214.5, and the int cast shows it as 214.
		timer -= Time.deltaTime;

		int time_ = (int)timer;
		time_show.text = time_.ToString();

		// A loss is health at or below zero or time run out, unless snow_enterance has already
		// flagged the win. While this holds, every frame freezes the rigidbody's position and
		// hides the HUD, and failed_method shows the fail panel after 2.8 s.
		if ((health <= 0 || timer <= 0) && !snow_enterance.gamesucced)
		{
			StartCoroutine(failed_method());
			print ("failed");
			cu.enabled = false;
			AudioListener.volume = 0f;
			player.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;
			score_button.SetActive (false);
			time_button.SetActive (false);
			paues_btn.SetActive (false);
			show_point.SetActive (false);

			if (count < 1) {
				ADManager.Failed ();
				ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
				count++;
			}
		}

		// A win needs positive health and time left as well as the flag.
		if (health > 0 && snow_enterance.gamesucced && timer >0) 
		{
		
			// level_up_count lets j advance only once per scene load, even though Update repeats
			// every frame after success.
			if(level_up_count <1)
			{
				j = j + 1;
				level_up_count++;
			}
			StartCoroutine(succed_method());
			cu.enabled = false;
			player.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;
			score_button.SetActive (false);
			time_button.SetActive (false);
			paues_btn.SetActive (false);
			show_point.SetActive (false);
			if (count < 1) {
				ADManager.Cleared ();

				ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
				count++;
			}
		}

		// This is the unlock key for the next level, because j was raised above. Winning
		// scene_snow 2 makes j 3 and stores t3 = 1. It is rewritten on every frame after the win,
		// and a j of 10 or more matches no key.
		if (snow_enterance.gamesucced == true) {
			if (j == 1) 
			{
				PlayerPrefs.SetInt ("t1", 1);
			}
			if (j == 2) 
			{
				PlayerPrefs.SetInt ("t2", 1);
			}
			if (j == 3) 
			{
				PlayerPrefs.SetInt ("t3", 1);
			}
			if (j == 4) 
			{
				PlayerPrefs.SetInt ("t4", 1);
			}
			if (j == 5) 
			{
				PlayerPrefs.SetInt ("t5", 1);
			}
			if (j == 6) 
			{
				PlayerPrefs.SetInt ("t6", 1);
			}
			if (j == 7) 
			{
				PlayerPrefs.SetInt ("t7", 1);
			}
			if (j == 8) 
			{
				PlayerPrefs.SetInt ("t8", 1);
			}
			if (j == 9) 
			{
				PlayerPrefs.SetInt ("t9", 1);
			}
		}
    
	}

	/// <summary>
	/// Waits 3.8 s of scaled time. The win branch leaves the time scale at 1, so the wait
	/// completes.
	/// </summary>
	IEnumerator succed_method()
	{

		yield return new WaitForSeconds (3.8f);
		main_panel.SetActive (true);
		btn_next.SetActive (true);
		text_succed.SetActive (true);
		AudioListener.volume = 0f;
	}
	/// <summary>
	/// The fail panel appears after 2.8 s. Setting the time scale to 0 afterwards stops the
	/// countdown and physics until a button loads a scene.
	/// </summary>
	IEnumerator failed_method()
	{
		
		yield return new WaitForSeconds (2.8f);
		healthpanel.SetActive (false);
		main_panel.SetActive (true);
		btn_replay.SetActive (true);
		text_fail.SetActive (true);
		Time.timeScale = 0;
	}




}
