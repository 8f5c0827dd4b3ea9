/*
 * Runs one driving round from start to its end panel. Awake turns on one of three vehicle sets
 * (car, camera and UI) chosen by MoveAround_b.counter. Start then resets the shared static flags
 * and health, and uses the static scene index i to set the checkpoint goal, the time limit and the
 * spawn point. Each frame, Update counts the timer down and watches health, the timer and
 * enterance.gamesucced. On failure or success it freezes the car, hides the HUD, makes one ad call
 * and opens the end panel after a delay. Pausing sets Time.timeScale to 0, which also stops the
 * timer.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections.Generic;

public class game_manager : MonoBehaviour 
{
	//<------------------------------>
	//to hold the current health value  
	public static float health = 100f;
	//reference to Ui image's fill variable
	public Image health_fill;
	//ui components to be used on GUI
	public GameObject healthpanel;
	public GameObject main_panel;
	public GameObject btn_replay;
	public GameObject btn_next;
	public GameObject text_fail;
	public GameObject text_succed;


	GameObject player;
	public Text time_show;
	/// <summary>
	/// Static, so it survives scene loads. It is the scene index that Start writes to the "scene"
	/// pref and that Update raises by one on success.
	/// </summary>
	public static int i=0;
	public static int coin=0;
	public Text coin_show;
	public GameObject time_button;
	public GameObject score_button;
	public GameObject paues_btn;
	public GameObject pause_panel;

	/// <summary>
	/// Checkpoint goal for the current scene, set in Start. count_point is reset in Start and
	/// copied into getting_point each frame for the counter text.
	/// </summary>
	public static int total_point=0;
	public static int count_point=0;
	public int getting_point = 0;

	public GameObject jeep;
	public GameObject pejaro;
	public GameObject pickup;

	public GameObject jeep_cam;
	public GameObject pejaro_cam;
	public GameObject pickup_cam;

	public GameObject jeep_ui;
	public GameObject pejaro_ui;
	public GameObject pickup_ui;

	CarUsesControl cu;

	/// <summary>
	/// One-shot guard shared by the fail and success branches. Update re-enters those branches
	/// every frame, so this keeps it to one ad call and one banner per scene load.
	/// </summary>
	int count =0;


	public Text show_points;
	public GameObject show_point;
	public float timer =200;


	AudioClip  btn_click;
	public AudioSource ad;
	int level_up_count = 0;
	//<--------------------->  



	void Awake()
	{
		Time.timeScale=1f;
		// Only the values 0, 1 and 2 turn a vehicle set on; any other counter leaves all three
		// sets inactive.
		if(MoveAround_b.counter==0)
		{
			pickup_cam.SetActive(true);
			pickup_ui.SetActive(true);
			pickup.SetActive(true);		
			
		}if(MoveAround_b.counter ==1)
		{
			pejaro.SetActive(true);
			pejaro_cam.SetActive(true);
			pejaro_ui.SetActive(true);
		}
		if(MoveAround_b.counter ==2)
		{
			jeep.SetActive(true);
			jeep_cam.SetActive(true);
			jeep_ui.SetActive(true);
		}
	}








	// Use this for initialization
	void Start () 
	{
		ADManager.HideNativeBanner ("Large");
		AudioListener.volume = 1f;
		// These flags are static and keep their values across scene loads, so they are cleared
		// before Update tests them.
		fail_identification.game_failed = false;
		enterance.gamesucced=false;
		//setting health equal to full
		health = 100f;
		health_fill.fillAmount = health/100f;
		btn_click=Resources.Load("Sounds/heavy_switch_click")as AudioClip;
		count_point=0;
		// FindGameObjectWithTag only returns active objects, so this lookup relies on Awake having
		// already activated the chosen car.
		player = GameObject.FindGameObjectWithTag("Player");
		coin=PlayerPrefs.GetInt("my_points");
		coin_show.text =" $" + PlayerPrefs.GetInt("my_points");
		Time.timeScale=1f;
		main_panel.SetActive(false);
		// The static i becomes the persisted scene index, which look_target reads every frame to
		// pick its targets.
		PlayerPrefs.SetInt("scene",i);
		print(PlayerPrefs.GetInt("scene"));
		

		// The goal follows 5 + 2 × scene for scenes 0 to 8 (scene 3 gives 11), while scene 9 uses
		// 25. An index outside 0 to 9 matches no branch and leaves total_point, timer and the
		// player position unchanged.
		if(PlayerPrefs.GetInt("scene")==0)
		{
			total_point =5;
			timer = 215;
			player.transform.position = new Vector3(1911.99f,77.98444f,2012.533f);
		}
		if(PlayerPrefs.GetInt("scene")==1)
		{
			total_point = 7;
			timer =255;
			player.transform.position = new Vector3(1801.39f,85.51f,1841.61f);
		}
		if(PlayerPrefs.GetInt("scene")==2)
		{
			total_point = 9;
			timer =305;
			player.transform.position = new Vector3(1574.4f,90.13f,1491.1f);
		}
		if(PlayerPrefs.GetInt("scene")==3)
		{
			total_point = 11;
			timer =375;
			player.transform.position = new Vector3(1044.52f,97.7f,1293.18f);

		}
		if(PlayerPrefs.GetInt("scene")==4)
		{
			total_point = 13;
			timer =435;
			player.transform.position = new Vector3(430f,71f,1133.7f);

		}
		if(PlayerPrefs.GetInt("scene")==5)
		{
			total_point = 15;
			timer =495;
			player.transform.position = new Vector3(373.52f,69.87f,1292.14f);

		}
		if(PlayerPrefs.GetInt("scene")==6)
		{
			total_point = 17;
			timer =565;
			player.transform.position = new Vector3(1520.68f,92.48f,1371.72f);

		}
		if(PlayerPrefs.GetInt("scene")==7)
		{
			total_point = 19;
			timer =600;
			player.transform.position = new Vector3(1523.901f,92.48f,1375.559f);

		}
		if(PlayerPrefs.GetInt("scene")==8)
		{
			total_point = 21;
			timer =650;
			player.transform.position = new Vector3(1203.97f,64.1f,1484.09f);


		}
		if(PlayerPrefs.GetInt("scene")==9)
		{
			total_point = 25;
			timer =500;
			player.transform.position = new Vector3(1962.29f,74.52f,2031.33f);

		}






		
		//refrencing to car control class
		cu = player.GetComponent<CarUsesControl>();
			
	}

	public void next()
	{
		AudioListener.volume = 1f;
		ad.PlayOneShot(btn_click);
		print(i);
		// i was already raised on success, so the Start that runs after this load reads the new
		// scene index.
		Application.LoadLevel(3);

	}
	public void manu()
	{
		AudioListener.volume = 1f;
		ad.PlayOneShot(btn_click);
		Application.LoadLevel(0);
	}

	public void restrat()
	{
		ad.PlayOneShot(btn_click);
		AudioListener.volume = 1f;
		Application.LoadLevel(5);
	}

	public void replay()
	{
		AudioListener.volume = 1f;
		ad.PlayOneShot(btn_click);
		//starting a coutinuse after the car is move
		cu.enabled = true;
		player.GetComponent<Rigidbody>().constraints =RigidbodyConstraints.None;
		// Reloading the active scene keeps i, so the same scene is replayed. Awake restores
		// Time.timeScale, which failed_method left at 0.
		Application.LoadLevel(Application.loadedLevel);
	}

	public void paused()
	{
		ad.PlayOneShot(btn_click);
		ADManager.Paused ();
		ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
		// Time.deltaTime is scaled, so a zero timeScale also freezes the countdown in Update.
		Time.timeScale = 0f;
		cu.enabled = false;
		healthpanel.SetActive(false);
		paues_btn.SetActive(false);
		score_button.SetActive(false);
		time_button.SetActive(false);
		pause_panel.SetActive(true);
		show_point.SetActive(false);





	}

	public void pause_restart()
	{
		ad.PlayOneShot(btn_click);
		Time.timeScale = 1f;
		Application.LoadLevel(Application.loadedLevel);

    }

	public void pause_manu()
	{

		ad.PlayOneShot(btn_click);
		Time.timeScale = 1f;
		Application.LoadLevel(0);


	}

	public void pause_resume()
	{
		ADManager.HideNativeBanner ("Large");
		ad.PlayOneShot(btn_click);
		Time.timeScale = 1f;
		cu.enabled =true;
		healthpanel.SetActive(true);
		pause_panel.SetActive(false);
		paues_btn.SetActive(true);	
		score_button.SetActive(true);
		time_button.SetActive(true);
		show_point.SetActive(true);



		
	}



	// Update is called once per frame
	void Update () 
	{
		// Maps 0–100 health onto the 0–1 fill; for example, 40 health gives 0.4.
		health_fill.fillAmount = health/100f;
		getting_point=count_point;
		coin_show.text =" $" + PlayerPrefs.GetInt("my_points");
		show_points.text= total_point + "/" + getting_point;
		timer = timer -Time.deltaTime;
		// The cast truncates, so 12.9 seconds left shows as 12.
		int value=(int)timer;
		time_show.text=value.ToString();


		// A trigger in fail_identification subtracts 100, which takes full health to 0 and lands
		// here. The gamesucced check stops a finished run from failing when the timer later runs
		// out.
		if(health <=0||timer <=0)
		{
			if(enterance.gamesucced==false)// if game fails
			{
				StartCoroutine(failed_method());
				print(enterance.gamesucced);
				cu.enabled =false;
				AudioListener.volume = 0f;
				player.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
				score_button.SetActive(false);
				time_button.SetActive(false);
				paues_btn.SetActive(false);
				show_point.SetActive(false);

				if(count <1)
				{
					ADManager.Failed();
					ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
					count++;
				
				}
			}
		}

		if(health >0 && enterance.gamesucced == true && timer >0)
		{
			// This block repeats every frame, so level_up_count lets i rise only once per load;
			// for example, clearing scene 2 moves i from 2 to 3.
			if(level_up_count <1)
			{
				i++;
				level_up_count++;
			}
			print(enterance.gamesucced);
			print(i);
			StartCoroutine(succed_method());// if game got succed
			cu.enabled =false;
			player.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
			score_button.SetActive(false);
			time_button.SetActive(false);
			paues_btn.SetActive(false);
			show_point.SetActive(false);
			healthpanel.SetActive(false);



			if(count <1)
			{
				ADManager.Cleared();
				ADManager.ShowNativeBanner_Large (280, 250, 7, "Large");
				count++;
				
			}
			
		}

		// Depends on gamesucced alone and stores g{i} for the already raised i, so clearing scene
		// 2 (i now 3) writes g3 = 1. Values of i outside 1 to 9 write nothing.
		if(enterance.gamesucced == true)
		{
			if(i==1)
			{
				PlayerPrefs.SetInt ("g1", 1);
			}
			if(i==2)
			{
				PlayerPrefs.SetInt ("g2", 1);
			}
			if(i==3)
			{
				PlayerPrefs.SetInt ("g3", 1);
			}
			if(i==4)
			{
				PlayerPrefs.SetInt ("g4", 1);
			}
			if(i==5)
			{
				PlayerPrefs.SetInt ("g5", 1);
			}
			if(i==6)
			{
				PlayerPrefs.SetInt ("g6", 1);
			}
			if(i==7)
			{
				PlayerPrefs.SetInt ("g7", 1);
			}if(i==8)
			{
				PlayerPrefs.SetInt ("g8", 1);
			}if(i==9)
			{
				PlayerPrefs.SetInt ("g9", 1);
			}

		}
	}

	IEnumerator succed_method()
	{		

		// The success path never zeroes timeScale, so after this delay the panel opens while the
		// timer keeps running behind it.
		yield return new WaitForSeconds(3.8f);
		main_panel.SetActive(true);
		btn_next.SetActive(true);
		text_succed.SetActive(true);
		AudioListener.volume = 0f;
		
	}

	IEnumerator failed_method()
	{		
		
		yield return new WaitForSeconds(2.8f);
		healthpanel.SetActive(false);
		main_panel.SetActive(true);
		btn_replay.SetActive(true);
		text_fail.SetActive(true);
		// Stops scaled time once the fail panel is shown. It stays stopped until a scene load runs
		// Awake again.
		Time.timeScale = 0f;

	}


}
