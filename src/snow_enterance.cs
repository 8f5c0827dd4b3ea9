/*
 * Runs the pickup sequence for ten snow levels, chosen by the integer stored under the PlayerPrefs
 * key scene_snow. Awake and then Start switch on only the chosen level's object, cache and hide a
 * firework object, and clear every static progress flag left from an earlier load. OnTriggerEnter
 * then matches the entering collider by tag (levels 0 to 4) or by object name (levels 5 to 9).
 * Each match plays a sound, adds 50 to the saved my_points total and to game_manager.coin,
 * increments snow_game.count_point, switches on one target object, sets its static flag and
 * destroys the pickup. The last pickup of a level instead shows the firework and sets gamesucced.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
/// <summary>
/// Goes on the object whose collider receives the pickups. All per-level wiring comes from the
/// public GameObject fields set in the Inspector. The public static booleans can be read from any
/// class as snow_enterance.t3_4 and so on, with no reference to this instance.
/// </summary>
public class snow_enterance : MonoBehaviour {
	/// <summary>
	/// Source used for every pickup sound. PlayOneShot lets clips from pickups taken in quick
	/// succession overlap instead of cutting each other off. Nothing in this class assigns it, so
	/// it must be set in the Inspector.
	/// </summary>
	public AudioSource ad;
	/// <summary>
	/// Ordinary pickup sound, loaded in Start. It is null until Start has run, and stays null if
	/// the asset is missing or is not an AudioClip, because of the as cast.
	/// </summary>
	AudioClip clip_one;
	/// <summary>
	/// Chime played only for the final pickup of a level, loaded the same way as clip_one.
	/// </summary>
	AudioClip clip_2;
	/// <summary>
	/// Object switched on for scene_snow 0. Unlike the later levels its field has no _0 suffix, and
	/// the objects shown during that level are target1 to target4 below.
	/// </summary>
	public GameObject target;
	/// <summary>
	/// Shown one by one in level 0 as pickups t1 to t4 are touched: t1 turns on target1, and so on
	/// up to t4 and target4.
	/// </summary>
	public GameObject target1;
	public GameObject target2;
	public GameObject target3;
	public GameObject target4;
	/// <summary>
	/// Each later group follows one pattern: targetN_0 is the level object for scene_snow N-1, and
	/// targetN_1 upward are switched on by that level's pickups in order. For N = 2, pickups t6 to
	/// t11 turn on target2_1 to target2_6.
	/// </summary>
	public GameObject target2_0;
	public GameObject target2_1;
	public GameObject target2_2;
	public GameObject target2_3;
	public GameObject target2_4;
	public GameObject target2_5;
	public GameObject target2_6;
	/// <summary>
	/// Level scene_snow 2: level object target3_0, with t13 to t20 turning on target3_1 to
	/// target3_8.
	/// </summary>
	public GameObject target3_0;
	public GameObject target3_1;
	public GameObject target3_2;
	public GameObject target3_3;
	public GameObject target3_4;
	public GameObject target3_5;
	public GameObject target3_6;
	public GameObject target3_7;
	public GameObject target3_8;
	/// <summary>
	/// Level scene_snow 3: level object target4_0, with t22 to t31 turning on target4_1 to
	/// target4_10.
	/// </summary>
	public GameObject target4_0	;
	public GameObject target4_1	;
	public GameObject target4_2;
	public GameObject target4_3;
	public GameObject target4_4;
	public GameObject target4_5;
	public GameObject target4_6;
	public GameObject target4_7;
	public GameObject target4_8;
	public GameObject target4_9;
	public GameObject target4_10;
	/// <summary>
	/// Level scene_snow 4: level object target5_0, with t33 to t44 turning on target5_1 to
	/// target5_12.
	/// </summary>
	public GameObject target5_0;
	public GameObject target5_1;
	public GameObject target5_2;
	public GameObject target5_3;
	public GameObject target5_4;
	public GameObject target5_5;
	public GameObject target5_6;
	public GameObject target5_7;
	public GameObject target5_8;
	public GameObject target5_9;
	public GameObject target5_10;
	public GameObject target5_11;
	public GameObject target5_12;
	/// <summary>
	/// Level scene_snow 5 is the first level matched by object name. Objects named 6_1 to 6_14 turn
	/// on target6_1 to target6_14, using the same number after the underscore.
	/// </summary>
	public GameObject target6_0;
	public GameObject target6_1;
	public GameObject target6_2;
	public GameObject target6_3;
	public GameObject target6_4;
	public GameObject target6_5;
	public GameObject target6_6;
	public GameObject target6_7;
	public GameObject target6_8;
	public GameObject target6_9;
	public GameObject target6_10;
	public GameObject target6_11;
	public GameObject target6_12;
	public GameObject target6_13;
	public GameObject target6_14;
	/// <summary>
	/// Level scene_snow 6: names 7_1 to 7_16 turn on target7_1 to target7_16. The object named "7_1
	/// 1" is the one mapped to target7_11.
	/// </summary>
	public GameObject target7_0;
	public GameObject target7_1;
	public GameObject target7_2;
	public GameObject target7_3;
	public GameObject target7_4;
	public GameObject target7_5;
	public GameObject target7_6;
	public GameObject target7_7;
	public GameObject target7_8;
	public GameObject target7_9;
	public GameObject target7_10;
	public GameObject target7_11;
	public GameObject target7_12;
	public GameObject target7_13;
	public GameObject target7_14;
	public GameObject target7_15;
	public GameObject target7_16;
	/// <summary>
	/// Level scene_snow 7: names 8_1 to 8_18 map to target8_1 to target8_18.
	/// </summary>
	public GameObject target8_0;
	public GameObject target8_1;
	public GameObject target8_2;
	public GameObject target8_3;
	public GameObject target8_4;
	public GameObject target8_5;
	public GameObject target8_6;
	public GameObject target8_7;
	public GameObject target8_8;
	public GameObject target8_9;
	public GameObject target8_10;
	public GameObject target8_11;
	public GameObject target8_12;
	public GameObject target8_13;
	public GameObject target8_14;
	public GameObject target8_15;
	public GameObject target8_16;
	public GameObject target8_17;
	public GameObject target8_18;
	/// <summary>
	/// Level scene_snow 8: names 9_1 to 9_20 map to target9_1 to target9_20.
	/// </summary>
	public GameObject target9_0;
	public GameObject target9_1;
	public GameObject target9_2;
	public GameObject target9_3;
	public GameObject target9_4;
	public GameObject target9_5;
	public GameObject target9_6;
	public GameObject target9_7;
	public GameObject target9_8;
	public GameObject target9_9;
	public GameObject target9_10;
	public GameObject target9_11;
	public GameObject target9_12;
	public GameObject target9_13;
	public GameObject target9_14;
	public GameObject target9_15;
	public GameObject target9_16;
	public GameObject target9_17;
	public GameObject target9_18;
	public GameObject target9_19;
	public GameObject target9_20;
	/// <summary>
	/// Level scene_snow 9, the largest: names 10_1 to 10_24 map to target10_1 to target10_24. 10_25
	/// ends the level and shows no target.
	/// </summary>
	public GameObject target10_0;
	public GameObject target10_1;
	public GameObject target10_2;
	public GameObject target10_3;
	public GameObject target10_4;
	public GameObject target10_5;
	public GameObject target10_6;
	public GameObject target10_7;
	public GameObject target10_8;
	public GameObject target10_9;
	public GameObject target10_10	;
	public GameObject target10_11	;
	public GameObject target10_12	;
	public GameObject target10_13	;
	public GameObject target10_14	;
	public GameObject target10_15	;
	public GameObject target10_16	;
	public GameObject target10_17	;
	public GameObject target10_18	;
	public GameObject target10_19	;
	public GameObject target10_20	;
	public GameObject target10_21	;
	public GameObject target10_22	;
	public GameObject target10_23	;
	public GameObject target10_24	;

	/// <summary>
	/// Levels 0 and 1 share this t_ series. In level 0, t1 to t4 set t_1 to t_4; in level 1, t6 to
	/// t11 set t_5 to t_10. A flag becomes true when its pickup is collected, and within this class
	/// only Start sets it back to false.
	/// </summary>
	public static bool t_1 = false;
	public static bool t_2 = false;
	public	static bool t_3 = false;
	public static bool t_4 = false;
	public static bool t_5 = false;
	public static bool t_6 = false;
	public static bool t_7 = false;
	public static bool t_8 = false;
	public static bool t_9 = false;
	public static bool t_10 = false;
	public static bool t_11 = false;

	/// <summary>
	/// Flags for scene_snow 2: pickup t13 sets t3_1, and so on up to t20 setting t3_8, so the flag
	/// index is the tag number minus 12.
	/// </summary>
	public static bool t3_1 = false;
	public static bool t3_2 = false;
	public static bool t3_3 = false;
	public static bool t3_4 = false;
	public static bool t3_5 = false;
	public static bool t3_6 = false;
	public static bool t3_7 = false;
	public static bool t3_8 = false;
	public static bool t3_9 = false;

	/// <summary>
	/// Flags for scene_snow 3: t22 to t31 set t4_1 to t4_10, so the index is the tag number minus
	/// 21.
	/// </summary>
	public static bool t4_1 = false;
	public static bool t4_2	 = false;
	public static bool t4_3	 = false;
	public static bool t4_4	 = false;
	public static bool t4_5	 = false;
	public static bool t4_6	 = false;
	public static bool t4_7	 = false;
	public static bool t4_8	 = false;
	public static bool t4_9	 = false;
	public static bool t4_10	 = false;
	public static bool t4_11	 = false;

	/// <summary>
	/// Flags for scene_snow 4: t33 to t44 set t5_1 to t5_12, so the index is the tag number minus
	/// 32.
	/// </summary>
	public static bool t5_1	 = false;
	public static bool t5_2	 = false;
	public static bool t5_3	 = false;
	public static bool t5_4	 = false;
	public static bool t5_5	 = false;
	public static bool t5_6	 = false;
	public static bool t5_7	 = false;
	public static bool t5_8	 = false;
	public static bool t5_9	 = false;
	public static bool t5_10	 = false;
	public static bool t5_11	 = false;
	public static bool t5_12	 = false;
	public static bool t5_13	 = false;

	/// <summary>
	/// Flags for scene_snow 5. Each one is set by the object named 6_k with the same k.
	/// </summary>
	public static bool t6_1	 = false;
	public static bool t6_2	 = false;
	public static bool t6_3	 = false;
	public static bool t6_4	 = false;
	public static bool t6_5	 = false;
	public static bool t6_6	 = false;
	public static bool t6_7	 = false;
	public static bool t6_8	 = false;
	public static bool t6_9	 = false;
	public static bool t6_10	 = false;
	public static bool t6_11	 = false;
	public static bool t6_12	 = false;
	public static bool t6_13	 = false;
	public static bool t6_14	 = false;
	public static bool t6_15 = false;


	/// <summary>
	/// Flags for scene_snow 6: 7_1 to 7_16 set t7_1 to t7_16, with the name "7_1 1" setting t7_11.
	/// </summary>
	public static bool t7_1 = false;
	public static bool t7_2 = false;
	public static bool t7_3 = false;
	public static bool t7_4 = false;
	public static bool t7_5 = false;
	public static bool t7_6 = false;
	public static bool t7_7 = false;
	public static bool t7_8	 = false;
	public static bool t7_9	 = false;
	public static bool t7_10	 = false;
	public static bool t7_11	 = false;
	public static bool t7_12	 = false;
	public static bool t7_13	 = false;
	public static bool t7_14	 = false;
	public static bool t7_15	 = false;
	public static bool t7_16	 = false;
	public static bool t7_17	 = false;

	/// <summary>
	/// Flags for scene_snow 7, set by the objects named 8_1 to 8_18.
	/// </summary>
	public static bool t8_1	 = false;
	public static bool t8_2	 = false;
	public static bool t8_3	 = false;
	public static bool t8_4	 = false;
	public static bool t8_5 = false;
	public static bool t8_6 = false;
	public static bool t8_7 = false;
	public static bool t8_8 = false;
	public static bool t8_9	 = false;
	public static bool t8_10	 = false;
	public static bool t8_11	 = false;
	public static bool t8_12	 = false;
	public static bool t8_13	 = false;
	public static bool t8_14	 = false;
	public static bool t8_15	 = false;
	public static bool t8_16	 = false;
	public static bool t8_17	 = false;
	public static bool t8_18	 = false;
	public static bool t8_19	 = false;

	/// <summary>
	/// Flags for scene_snow 8, set by the objects named 9_1 to 9_20.
	/// </summary>
	public static bool t9_1	 = false;
	public static bool t9_2	 = false;
	public static bool t9_3	 = false;
	public static bool t9_4	 = false;
	public static bool t9_5	 = false;
	public static bool t9_6	 = false;
	public static bool t9_7	 = false;
	public static bool t9_8	 = false;
	public static bool t9_9	 = false;
	public static bool t9_10	 = false;
	public static bool t9_11	 = false;
	public static bool t9_12	 = false;
	public static bool t9_13	 = false;
	public static bool t9_14	 = false;
	public static bool t9_15	 = false;
	public static bool t9_16	 = false;
	public static bool t9_17	 = false;
	public static bool t9_18	 = false;
	public static bool t9_19	 = false;
	public static bool t9_20	 = false;
	public static bool t9_21	 = false;

	/// <summary>
	/// Flags for scene_snow 9, set by the objects named 10_1 to 10_24.
	/// </summary>
	public static bool t10_1	 = false;
	public static bool t10_2 = false;
	public static bool t10_3 = false;
	public static bool t10_4 = false;
	public static bool t10_5 = false;
	public static bool t10_6 = false;
	public static bool t10_7 = false;
	public static bool t10_8 = false;
	public static bool t10_9	 = false;
	public static bool t10_10	 = false;
	public static bool t10_11	 = false;
	public static bool t10_12	 = false;
	public static bool t10_13	 = false;
	public static bool t10_14	 = false;
	public static bool t10_15	 = false;
	public static bool t10_16	 = false;
	public static bool t10_17	 = false;
	public static bool t10_18	 = false;
	public static bool t10_19	 = false;
	public static bool t10_20	 = false;
	public static bool t10_21	 = false;
	public static bool t10_22	 = false;
	public static bool t10_23	 = false;
	public static bool t10_24	 = false;
	public static bool t10_25	 = false;

	/// <summary>
	/// Becomes true when the final pickup of the loaded level is collected. The field is static, so
	/// Start resets it; a new load of the scene then reads false until that level's final pickup is
	/// touched again.
	/// </summary>
	public static bool gamesucced = false;
	// Use this for initialization
	GameObject firework;
	/// <summary>
	/// Switches on the chosen level's object early, before any Start in the scene runs, so it is
	/// already active when Start here and in other scripts executes. It only activates; turning the
	/// other nine off is left to Start. PlayerPrefs.GetInt returns 0 for a missing key, so with
	/// nothing saved yet the level 0 object, target, is the one switched on.
	/// </summary>
	void Awake(){
		
		// Value 0 selects level 0, whose object field is target, with no suffix.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 0) {

			target.SetActive (true);
		}



		// Each check reads the stored value again, but the value does not change inside Awake. So
		// at most one of these ten branches runs, and a value outside 0 to 9 switches on nothing.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 1) {

			target2_0.SetActive (true);
		}


		// Value 2 selects target3_0. In general the first number in the field name is the stored
		// value plus one.
		if (PlayerPrefs.GetInt ("scene_snow") == 2) {
			target3_0.SetActive (true);
		}


		// The print calls log the one-based level number, here 4 for stored value 3.
		if (PlayerPrefs.GetInt ("scene_snow") == 3) {
			print ("4");
			target4_0.SetActive (true);
		}


		// Value 4 logs 5 and switches on target5_0.
		if (PlayerPrefs.GetInt ("scene_snow") == 4) {
			print ("5");
			target5_0.SetActive (true);
		}


		// Value 5 logs 6 and switches on target6_0. That is the first level whose pickups are
		// later matched by name rather than tag.
		if (PlayerPrefs.GetInt ("scene_snow") == 5) {
			print ("6");
			target6_0.SetActive (true);

		}


		// Value 6 logs 7 and switches on target7_0.
		if (PlayerPrefs.GetInt ("scene_snow") == 6) {
			print ("7");
			target7_0.SetActive (true);

		}


		// Value 7 logs 8 and switches on target8_0.
		if (PlayerPrefs.GetInt ("scene_snow") == 7) {
			print ("8");
			target8_0.SetActive (true);

		}


		// Value 8 logs 9 and switches on target9_0.
		if (PlayerPrefs.GetInt ("scene_snow") == 8) {
			print ("9");
			target9_0.SetActive (true);

		}

		// Highest value handled: 9 logs 10 and switches on target10_0.
		if (PlayerPrefs.GetInt ("scene_snow") == 9) {
			print ("10");
			target10_0.SetActive (true);

		}
	}
	/// <summary>
	/// Runs after every Awake in the scene, so the firework lookup and the switching below see what
	/// Awake already activated. In order, it loads the two clips, caches and hides the firework,
	/// clears every static flag and gamesucced, and then switches the level objects again. This
	/// time it also turns off the nine that are not selected.
	/// </summary>
	void Start () {
		// Resources.Load only searches folders named Resources, so the asset must sit at
		// Resources/Sounds/triger_sound. The as cast gives null rather than throwing if the asset
		// is missing.
		clip_one = Resources.Load ("Sounds/triger_sound", typeof(AudioClip)) as AudioClip ;
		// Same lookup for the final-pickup chime.
		clip_2 = Resources.Load ("Sounds/magic-chime-01", typeof(AudioClip)) as AudioClip ;

		// FindGameObjectWithTag only returns active objects, so the firework must start active in
		// the scene. Once the next line deactivates it, this cached reference is the only way
		// OnTriggerEnter can switch it back on.
		firework = GameObject.FindGameObjectWithTag ("firework");

		// Hidden until a level's final pickup calls firework.SetActive(true). If no active object
		// has the firework tag, the lookup gives null, this call fails, and the rest of Start,
		// including the flag resets, does not run.
		firework.SetActive (false);


		// Static fields keep their values across scene loads within one run of the app. Every flag
		// is therefore cleared here; otherwise flags set while playing earlier would still read
		// true after the scene is loaded again.
		t_1 = false;
		t_2 = false;
		t_3 = false;
		t_4 = false;
		t_5 = false;
		t_6 = false;
		t_7 = false;
		t_8 = false;
		t_9 = false;
		t_10 = false;
		t_11 = false;

		// Level scene_snow 2 flags, cleared for the same reason as the t_ series above.
		t3_1 = false;
		t3_2 = false;
		t3_3 = false;
		t3_4 = false;
		t3_5 = false;
		t3_6 = false;
		t3_7 = false;
		t3_8 = false;
		t3_9 = false;

		t4_1 = false;
		t4_2  = false;
		t4_3 = false;
		t4_4  = false;
		t4_5  = false;
		t4_6  = false;
		t4_7  = false;
		t4_8  = false;
		t4_9  = false;
		t4_10  = false;
		t4_11  = false;

		t5_1 = false;
		t5_2  = false;
		t5_3  = false;
		t5_4  = false;
		t5_5  = false;
		t5_6  = false;
		t5_7  = false;
		t5_8  = false;
		t5_9  = false;
		t5_10  = false;
		t5_11  = false;
		t5_12  = false;
		t5_13  = false;

		t6_1  = false;
		t6_2  = false;
		t6_3  = false;
		t6_4  = false;
		t6_5  = false;
		t6_6  = false;
		t6_7  = false;
		t6_8  = false;
		t6_9  = false;
		t6_10  = false;
		t6_11  = false;
		t6_12  = false;
		t6_13  = false;
		t6_14  = false;
		t6_15 = false;


		// Level scene_snow 6 flags, including t7_11, which is reached through the object named
		// "7_1 1".
		t7_1 = false;
		t7_2 = false;
		t7_3 = false;
		t7_4 = false;
		t7_5 = false;
		t7_6 = false;
		t7_7 = false;
		t7_8  = false;
		t7_9  = false;
		t7_10  = false;
		t7_11  = false;
		t7_12  = false;
		t7_13  = false;
		t7_14  = false;
		t7_15  = false;
		t7_16  = false;
		t7_17  = false;

		t8_1  = false;
		t8_2  = false;
		t8_3  = false;
		t8_4  = false;
		t8_5 = false;
		t8_6 = false;
		t8_7 = false;
		t8_8 = false;
		t8_9  = false;
		t8_10  = false;
		t8_11  = false;
		t8_12  = false;
		t8_13  = false;
		t8_14  = false;
		t8_15  = false;
		t8_16  = false;
		t8_17  = false;
		t8_18  = false;
		t8_19  = false;

		t9_1  = false;
		t9_2  = false;
		t9_3  = false;
		t9_4  = false;
		t9_5  = false;
		t9_6  = false;
		t9_7  = false;
		t9_8  = false;
		t9_9  = false;
		t9_10  = false;
		t9_11  = false;
		t9_12  = false;
		t9_13  = false;
		t9_14  = false;
		t9_15  = false;
		t9_16  = false;
		t9_17  = false;
		t9_18  = false;
		t9_19  = false;
		t9_20  = false;
		t9_21  = false;

		// The level 9 flags are cleared last, before gamesucced.
		t10_1  = false;
		t10_2 = false;
		t10_3 = false;
		t10_4 = false;
		t10_5 = false;
		t10_6 = false;
		t10_7 = false;
		t10_8 = false;
		t10_9  = false;
		t10_10  = false;
		t10_11  = false;
		t10_12  = false;
		t10_13  = false;
		t10_14  = false;
		t10_15  = false;
		t10_16  = false;
		t10_17  = false;
		t10_18  = false;
		t10_19  = false;
		t10_20  = false;
		t10_21  = false;
		t10_22  = false;
		t10_23  = false;
		t10_24  = false;
		t10_25  = false;



		 // Cleared so that a new load of the scene does not start out already marked as succeeded.
		 gamesucced = false;
		// From here each branch switches on the selected level object and explicitly turns off the
		// other nine. For values 0 to 9, exactly one level object is active afterwards, whatever
		// active state the scene was saved with. Example: stored value 0 turns on target and turns
		// off target2_0 through target10_0.
		if (PlayerPrefs.GetInt ("scene_snow") == 0) {

			target.SetActive (true);
			target2_0.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}



		// Value 1: target2_0 on; target and target3_0 to target10_0 off.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 1) {

			target2_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 2: only target3_0 stays on.
		if (PlayerPrefs.GetInt ("scene_snow") == 2) {
			target3_0.SetActive (true);
			target.SetActive (false);
			target2_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 3 keeps target4_0, and the print logs the one-based number 4.
		if (PlayerPrefs.GetInt ("scene_snow") == 3) {
			print ("4");
			target4_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target2_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 4 keeps target5_0 and logs 5.
		if (PlayerPrefs.GetInt ("scene_snow") == 4) {
			print ("5");
			target5_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target2_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 5 keeps target6_0, the first level whose pickups are matched by name.
		if (PlayerPrefs.GetInt ("scene_snow") == 5) {
			print ("6");
			target6_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target2_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 6 keeps target7_0 and logs 7.
		if (PlayerPrefs.GetInt ("scene_snow") == 6) {
			print ("7");
			target7_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target2_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 7 keeps target8_0 and logs 8.
		if (PlayerPrefs.GetInt ("scene_snow") == 7) {
			print ("8");
			target8_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target2_0.SetActive (false);
			target9_0.SetActive (false);
			target10_0.SetActive (false);
		}


		// Value 8 keeps target9_0 and logs 9.
		if (PlayerPrefs.GetInt ("scene_snow") == 8) {
			print ("9");
			target9_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target2_0.SetActive (false);
			target10_0.SetActive (false);
		}

		// Value 9 keeps target10_0. A value below 0 or above 9 matches none of these branches and
		// leaves the level objects as the scene and Awake left them.
		if (PlayerPrefs.GetInt ("scene_snow") == 9) {
			print ("10");
			target10_0.SetActive (true);
			target.SetActive (false);
			target3_0.SetActive (false);
			target4_0.SetActive (false);
			target5_0.SetActive (false);
			target6_0.SetActive (false);
			target7_0.SetActive (false);
			target8_0.SetActive (false);
			target9_0.SetActive (false);
			target2_0.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Unity calls this when another collider enters a trigger on this object and passes that
	/// collider as other. The level is read from PlayerPrefs again on every call, and other's tag
	/// (levels 0 to 4) or name (levels 5 to 9) is compared only against that level's pickups, so a
	/// pickup belonging to another level is ignored. Every non-final match runs the same steps:
	/// sound, count_point increment, a "$50" push to ScoreFlash, +50 to my_points and to
	/// game_manager.coin, switching on one target and setting one flag, then destroying the pickup.
	/// </summary>
	void OnTriggerEnter (Collider other) {

		// Level 0 has five pickups, tags t1 to t5. Collecting all five adds 5 x 50 = 250 to
		// my_points and to game_manager.coin.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 0) {
			// Exact, case-sensitive string equality on other.tag. The tag checks are separate ifs,
			// but a collider has one tag, so at most one of them runs per call.
			if (other.tag == "t1") {
				ad.PlayOneShot (clip_one);

				// Incremented once per pickup, so after all five level 0 pickups it has grown by 5
				// from whatever value it held before.
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				// Read-modify-write on the saved total. A missing key reads as 0, so the first
				// pickup ever stores 50, and a stored 120 becomes 170. The addition is ordinary
				// unchecked int arithmetic.
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				// SetInt updates the value PlayerPrefs holds. It reaches disk when PlayerPrefs
				// saves, not necessarily at this line.
				PlayerPrefs.SetInt ("my_points", points);
				// The coin counter is raised by the same 50 separately from my_points; neither
				// value is read from the other here.
				game_manager.coin = game_manager.coin + 50;
				// Shows the first level 0 object, target1, and the next line marks pickup t1 as
				// collected.
				target1.SetActive (true);
				t_1 = true;
				// Destroys an active object found by tag t1, which is the touched pickup as long
				// as only one object has that tag. Destroy takes effect at the end of the frame.
				Destroy (GameObject.FindWithTag ("t1"));

			}
			// Second pickup: target2 and t_2. Two pickups make 100.
			if (other.tag == "t2") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target2.SetActive (true);
				t_2 = true;
				Destroy (GameObject.FindWithTag ("t2"));

			}
			// Third pickup: target3 and t_3. Three pickups make 150.
			if (other.tag == "t3") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target3.SetActive (true);
				t_3 = true;
				Destroy (GameObject.FindWithTag ("t3"));
	
			}
			// Fourth pickup: target4 and t_4, the last target of level 0. Four pickups make 200.
			if (other.tag == "t4") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target4.SetActive (true);
				t_4 = true;
				Destroy (GameObject.FindWithTag ("t4"));
		
			}
			// Final pickup of level 0. It plays clip_2 instead of clip_one, switches on the cached
			// firework and sets gamesucced instead of showing a target, bringing the level to 250.
			// Nothing here checks that t1 to t4 were collected first, so touching t5 alone sets
			// gamesucced.
			if (other.tag == "t5") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				// Second message pushed on the same touch, after the "$50" one.
				ScoreFlash.Push ("congratulation! level Cleared");
				Destroy (GameObject.FindWithTag ("t5"));

			}
		}
		// Level 1 has seven pickups, t6 to t12, worth 7 x 50 = 350. It reuses the t_ flag series
		// from t_5 onward, so the flag number is the tag number minus one.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 1) {
			// First level 1 pickup: target2_1 and t_5.
			if (other.tag == "t6") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target2_1.SetActive (true);
				t_5 = true;
				Destroy (GameObject.FindWithTag ("t6"));
			}

			// t7: target2_2 and t_6. Two pickups make 100.
			if (other.tag == "t7") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target2_2.SetActive (true);
				t_6 = true;
				Destroy (GameObject.FindWithTag ("t7"));
			}
			// t8: target2_3 and t_7. Three pickups make 150.
			if (other.tag == "t8") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target2_3.SetActive (true);
				t_7 = true;
				Destroy (GameObject.FindWithTag ("t8"));
			}
			// t9: target2_4 and t_8. Four pickups make 200.
			if (other.tag == "t9") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);
				game_manager.coin = game_manager.coin + 50;
				target2_4.SetActive (true);
				t_8 = true;
				Destroy (GameObject.FindWithTag ("t9"));
			}
			// t10: target2_5 and t_9. Five pickups make 250.
			if (other.tag == "t10") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50	;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target2_5.SetActive (true);
				t_9 = true;
				Destroy (GameObject.FindWithTag ("t10"));
			}
			// t11: target2_6 and t_10, the last target of level 1. Six pickups make 300.
			if (other.tag == "t11") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50	;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target2_6.SetActive (true);
				t_10 = true;
				Destroy (GameObject.FindWithTag ("t11"));
			}
			// Final level 1 pickup, t12. It brings the level to 350, shows the firework and sets
			// gamesucced.
			if (other.tag == "t12") {
				
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! you clear game level");
				// Logs True, since gamesucced was set two lines above.
				print (gamesucced)	;
				Destroy (GameObject.FindWithTag ("t12"));
			}
		}
		// Level 2 has nine pickups, t13 to t21, worth 450. The print logs 3 on every trigger entry
		// in this level, whether a pickup matches or not.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 2) {
			print ("3");
			// First level 2 pickup: target3_1 and t3_1. Here the counter is bumped before the
			// sound; the order of these steps does not change the result.
			if (other.tag == "t13") {
				snow_game.count_point++; 
				ad.PlayOneShot (clip_one);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_1.SetActive (true);
				t3_1 = true;
				Destroy (GameObject.FindWithTag ("t13"));
			}

			// t14: target3_2 and t3_2. Two pickups make 100.
			if (other.tag == "t14") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_2.SetActive (true);
				t3_2 = true;
				Destroy (GameObject.FindWithTag ("t14"));
			}
			// t15: target3_3 and t3_3. Three pickups make 150.
			if (other.tag == "t15") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_3.SetActive (true);
				t3_3 = true;
				Destroy (GameObject.FindWithTag ("t15"));
			}
			// t16: target3_4 and t3_4. Four pickups make 200.
			if (other.tag == "t16") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_4.SetActive (true);
				t3_4 = true;
				Destroy (GameObject.FindWithTag ("t16"));
			}
			// t17: target3_5 and t3_5. Five pickups make 250.
			if (other.tag == "t17") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_5.SetActive (true);
				t3_5 = true;
				Destroy (GameObject.FindWithTag ("t17"));

			}
			// t18: target3_6 and t3_6. Six pickups make 300.
			if (other.tag == "t18") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_6.SetActive (true);
				t3_6 = true;
				Destroy (GameObject.FindWithTag ("t18"));
			}
			// t19: target3_7 and t3_7. Seven pickups make 350.
			if (other.tag == "t19") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_7.SetActive (true);
				t3_7 = true;
				Destroy (GameObject.FindWithTag ("t19"));
			}
			// t20: target3_8 and t3_8, the last target of level 2. Eight pickups make 400.
			if (other.tag == "t20") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target3_8.SetActive (true);
				t3_8 = true;
				Destroy (GameObject.FindWithTag ("t20"));
			}
			// Final pickup t21 ends level 2 at 450, shows the firework and sets gamesucced.
			if (other.tag == "t21") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy (GameObject.FindWithTag ("t21"));
			}

		}
		// Level 3 has eleven pickups, t22 to t32, worth 550. The target and flag index is the tag
		// number minus 21, so t22 gives target4_1 and t4_1. The print logs 4 on every entry.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 3) {
			print ("4");
			if (other.tag == "t22") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_1.SetActive (true);
				t4_1 = true;
				Destroy (GameObject.FindWithTag ("t22"));
			}

			// t23: target4_2 and t4_2. Two pickups make 100.
			if (other.tag == "t23") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_2.SetActive (true);
				t4_2 = true;
				Destroy (GameObject.FindWithTag ("t23"));
			}
			// t24: target4_3. Three pickups make 150.
			if (other.tag == "t24") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_3.SetActive (true);
				t4_3 = true;
				Destroy (GameObject.FindWithTag ("t24"));
			}
			// t25: target4_4. Four pickups make 200.
			if (other.tag == "t25") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_4.SetActive (true);
				t4_4 = true;
				Destroy (GameObject.FindWithTag ("t25"));
			}
			// t26: target4_5. Five pickups make 250.
			if (other.tag == "t26") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_5.SetActive (true);
				t4_5 = true;
				Destroy (GameObject.FindWithTag ("t26"));
			}
			// t27: target4_6. Six pickups make 300.
			if (other.tag == "t27") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_6.SetActive (true);
				t4_6 = true;
				Destroy (GameObject.FindWithTag ("t27"));
			}
			// t28: target4_7. Seven pickups make 350.
			if (other.tag == "t28") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_7.SetActive (true);
				t4_7 = true;
				Destroy (GameObject.FindWithTag ("t28"));
			}
			// t29: target4_8. Eight pickups make 400.
			if (other.tag == "t29") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_8.SetActive (true);
				t4_8 = true;
				Destroy (GameObject.FindWithTag ("t29"));
			}
			// t30: target4_9. Nine pickups make 450.
			if (other.tag == "t30") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_9.SetActive (true);
				t4_9 = true;
				Destroy (GameObject.FindWithTag ("t30"));
			}
			// t31: target4_10, the last target of level 3. Ten pickups make 500.
			if (other.tag == "t31") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target4_10.SetActive (true);
				t4_10 = true;
				Destroy (GameObject.FindWithTag ("t31"));
			}
			// Final pickup t32 ends level 3 at 550, shows the firework and sets gamesucced.
			if (other.tag == "t32") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points	 + 50	;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! you clear game level");
				print (gamesucced);
				Destroy (GameObject.FindWithTag ("t32"));
			}

		}
		// Level 4 has thirteen pickups, t33 to t45, worth 650. The index is the tag number minus
		// 32, so t33 gives target5_1 and t5_1. The print logs 5 on every entry.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 4) {
			print ("5");
			if (other.tag == "t33") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_1.SetActive (true);
				t5_1 = true;
				Destroy (GameObject.FindWithTag ("t33"));
			}

			// t34: target5_2. Two pickups make 100.
			if (other.tag == "t34") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_2.SetActive (true);
				t5_2 = true;
				Destroy (GameObject.FindWithTag ("t34"));
			}
			// t35: target5_3. Three pickups make 150.
			if (other.tag == "t35") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_3.SetActive (true);
				t5_3 = true;
				Destroy (GameObject.FindWithTag ("t35"));
			}
			// t36: target5_4. Four pickups make 200.
			if (other.tag == "t36") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_4.SetActive (true);
				t5_4 = true;
				Destroy (GameObject.FindWithTag ("t36"));
			}
			// t37: target5_5. Five pickups make 250.
			if (other.tag == "t37") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_5.SetActive (true);
				t5_5 = true;
				Destroy (GameObject.FindWithTag ("t37"));
			}
			// t38: target5_6. Six pickups make 300.
			if (other.tag == "t38") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_6.SetActive (true);
				t5_6 = true;
				Destroy (GameObject.FindWithTag ("t38"));
			}
			// t39: target5_7. Seven pickups make 350.
			if (other.tag == "t39") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_7.SetActive (true);
				t5_7 = true;
				Destroy (GameObject.FindWithTag ("t39"));
			}
			// t40: target5_8. Eight pickups make 400.
			if (other.tag == "t40") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_8.SetActive (true);
				t5_8 = true;
				Destroy (GameObject.FindWithTag ("t40"));
			}
			// t41: target5_9. Nine pickups make 450.
			if (other.tag == "t41") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_9.SetActive (true);
				t5_9 = true;
				Destroy (GameObject.FindWithTag ("t41"));
			}
			// t42: target5_10. Ten pickups make 500.
			if (other.tag == "t42") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_10.SetActive (true);
				t5_10 = true;
				Destroy (GameObject.FindWithTag ("t42"));
			}
			// t43: target5_11. Eleven pickups make 550.
			if (other.tag == "t43") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_11.SetActive (true);
				t5_11 = true;
				Destroy (GameObject.FindWithTag ("t43"));
			}
			// t44: target5_12, the last target of level 4. Twelve pickups make 600.
			if (other.tag == "t44") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target5_12.SetActive (true);
				t5_12 = true;
				Destroy (GameObject.FindWithTag ("t44"));
			}
			// Final pickup t45 ends level 4 at 650, shows the firework and sets gamesucced.
			if (other.tag == "t45") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy (GameObject.FindWithTag ("t45"));
			}

		}
		// From level 5 on, pickups are matched by other.name instead of by tag and are removed
		// with GameObject.Find using the same name. Level 5 has fifteen pickups, 6_1 to 6_15,
		// worth 750. The number after the underscore gives the target and flag index.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 5) {
			// Exact, case-sensitive equality on the GameObject's name, so the scene object must
			// carry exactly this string.
			if (other.name == "6_1") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				// Logs 6 only when 6_1 is collected, unlike levels 2 to 4, which log on every
				// entry.
				print ("6");
				target6_1.SetActive (true);
				t6_1 = true;
				// GameObject.Find returns an active object with this name from the whole scene. If
				// several objects are named 6_1, the one destroyed may not be other.
				Destroy (GameObject.Find ("6_1"));
			}
			// 6_2: target6_2 and t6_2. Two pickups make 100.
			if (other.name == "6_2") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_2.SetActive (true);
				t6_2 = true;
				Destroy (GameObject.Find ("6_2"));
			}
			// 6_3. Three pickups make 150.
			if (other.name == "6_3") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_3.SetActive (true);
				t6_3 = true;
				Destroy (GameObject.Find ("6_3"));
			}
			// 6_4. Four pickups make 200.
			if (other.name == "6_4") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_4.SetActive (true);
				t6_4 = true;
				Destroy (GameObject.Find ("6_4"));
			}
			// 6_5. Five pickups make 250.
			if (other.name == "6_5") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_5.SetActive (true);
				t6_5 = true;
				Destroy (GameObject.Find ("6_5"));
			}
			// 6_6. Six pickups make 300.
			if (other.name == "6_6") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_6.SetActive (true);
				t6_6 = true;
				Destroy (GameObject.Find ("6_6"));
			}
			// 6_7. Seven pickups make 350.
			if (other.name == "6_7") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");	 
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_7.SetActive (true);
				t6_7 = true;
				Destroy (GameObject.Find ("6_7"));
			}
			// 6_8. Eight pickups make 400.
			if (other.name == "6_8") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_8.SetActive (true);
				t6_8 = true;
				Destroy (GameObject.Find ("6_8"));
			}
			// 6_9. Nine pickups make 450.
			if (other.name == "6_9") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_9.SetActive (true);
				t6_9 = true;
				Destroy (GameObject.Find ("6_9"));
			}
			// 6_10. Ten pickups make 500.
			if (other.name == "6_10") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_10.SetActive (true);
				t6_10 = true;
				Destroy (GameObject.Find ("6_10"));
			}
			// 6_11. Eleven pickups make 550.
			if (other.name == "6_11") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_11.SetActive (true);
				t6_11 = true;
				Destroy (GameObject.Find ("6_11"));
			}
			// 6_12. Twelve pickups make 600.
			if (other.name == "6_12") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_12.SetActive (true);
				t6_12 = true;
				Destroy (GameObject.Find ("6_12"));
			}
			// 6_13. Thirteen pickups make 650.
			if (other.name == "6_13") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_13.SetActive (true);
				t6_13 = true;
				Destroy (GameObject.Find ("6_13"));
			}
			// 6_14: target6_14, the last target of level 5. Fourteen pickups make 700.
			if (other.name == "6_14") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target6_14.SetActive (true);
				t6_14 = true;
				Destroy (GameObject.Find ("6_14"));
			}
			// Final pickup 6_15 ends level 5 at 750. This final block has no print of gamesucced,
			// unlike most of the others.
			if (other.name == "6_15") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				Destroy (GameObject.Find ("6_15"));
			}
		}
		// Level 6 has seventeen pickups, 7_1 to 7_17, worth 850.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 6) {
			if (other.name == "7_1") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				// Logs 7 on the first pickup only.
				print ("7");
				target7_1.SetActive (true);
				t7_1 = true;
				Destroy (GameObject.Find ("7_1"));
			}
			if (other.name == "7_2") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_2.SetActive (true);
				t7_2 = true;
				Destroy (GameObject.Find ("7_2"));
			}
			if (other.name == "7_3") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_3.SetActive (true);
				t7_3 = true;
				Destroy (GameObject.Find ("7_3"));
			}
			// 7_4: target7_4. Four pickups make 200.
			if (other.name == "7_4") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_4.SetActive (true);
				t7_4 = true;
				Destroy (GameObject.Find ("7_4"));
			}
			if (other.name == "7_5") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_5.SetActive (true);
				t7_5 = true;
				Destroy (GameObject.Find ("7_5"));
			}
			if (other.name == "7_6") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_6.SetActive (true);
				t7_6 = true;
				Destroy (GameObject.Find ("7_6"));
			}
			// 7_7: target7_7. Seven pickups make 350.
			if (other.name == "7_7") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_7.SetActive (true);
				t7_7 = true;
				Destroy (GameObject.Find ("7_7"));
			}
			if (other.name == "7_8") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_8.SetActive (true);
				t7_8 = true;
				Destroy (GameObject.Find ("7_8"));
			}
			if (other.name == "7_9") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_9.SetActive (true);
				t7_9 = true;
				Destroy (GameObject.Find ("7_9"));
			}
			// 7_10: target7_10. Ten pickups make 500.
			if (other.name == "7_10") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_10.SetActive (true);
				t7_10 = true;
				Destroy (GameObject.Find ("7_10"));
			}
			// The eleventh pickup is matched under the name "7_1 1", with a space, rather than
			// 7_11. The scene object must have exactly that name to reach target7_11 and t7_11,
			// and the same string is passed to Find when destroying it.
			if (other.name == "7_1 1") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_11.SetActive (true);
				t7_11 = true;
				Destroy (GameObject.Find ("7_1 1"));
			}
			if (other.name == "7_12") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_12.SetActive (true);
				t7_12 = true;
				Destroy (GameObject.Find ("7_12"));
			}
			if (other.name == "7_13") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_13.SetActive (true);
				t7_13 = true;
				Destroy (GameObject.Find ("7_13"));
			}
			// 7_14: target7_14. Fourteen pickups make 700.
			if (other.name == "7_14") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_14.SetActive (true);
				t7_14 = true;
				Destroy (GameObject.Find ("7_14"));
			}
			if (other.name == "7_15") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_15.SetActive (true);
				t7_15 = true;
				Destroy (GameObject.Find ("7_15"));
			}
			// 7_16: target7_16, the last target of level 6. Sixteen pickups make 800.
			if (other.name == "7_16") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target7_16.SetActive (true);
				t7_16 = true;
				Destroy (GameObject.Find ("7_16"));
			}
			// Final pickup 7_17 ends level 6 at 850, shows the firework and sets gamesucced.
			if (other.name == "7_17") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy (GameObject.Find ("7_17"));
			}
		}

		// Level 7 has nineteen pickups, 8_1 to 8_19, worth 950.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 7) {
			if (other.name == "8_1") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				// Logs 8 on the first pickup only.
				print ("8");
				target8_1.SetActive (true);
				t8_1 = true;
				Destroy (GameObject.Find ("8_1"));
			}
			if (other.name == "8_2") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_2.SetActive (true);
				t8_2 = true;
				Destroy (GameObject.Find ("8_2"));
			}
			if (other.name == "8_3") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_3.SetActive (true);
				t8_3 = true;
				Destroy (GameObject.Find ("8_3"));
			}
			if (other.name == "8_4") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_4.SetActive (true);
				t8_4 = true;
				Destroy (GameObject.Find ("8_4"));
			}
			// 8_5: target8_5. Five pickups make 250.
			if (other.name == "8_5") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_5.SetActive (true);
				t8_5 = true;
				Destroy (GameObject.Find ("8_5"));
			}
			if (other.name == "8_6") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_6.SetActive (true);
				t8_6 = true;
				Destroy (GameObject.Find ("8_6"));
			}
			if (other.name == "8_7") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_7.SetActive (true);
				t8_7 = true;
				Destroy (GameObject.Find ("8_7"));
			}
			if (other.name == "8_8") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_8.SetActive (true);
				t8_8 = true;
				Destroy (GameObject.Find ("8_8"));
			}
			if (other.name == "8_9") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_9.SetActive (true);
				t8_9 = true;
				Destroy (GameObject.Find ("8_9"));
			}
			// 8_10: target8_10. Ten pickups make 500.
			if (other.name == "8_10") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_10.SetActive (true);
				t8_10 = true;
				Destroy (GameObject.Find ("8_10"));
			}
			if (other.name == "8_11") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_11.SetActive (true);
				t8_11 = true;
				Destroy (GameObject.Find ("8_11"));
			}
			if (other.name == "8_12") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_12.SetActive (true);
				// Sets t8_12; the index again matches the number in the object name.
				t8_12= true;
				Destroy (GameObject.Find ("8_12"));
			}
			if (other.name == "8_13") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_13.SetActive (true);
				t8_13 = true;
				Destroy (GameObject.Find ("8_13"));
			}
			if (other.name == "8_14") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_14.SetActive (true);
				t8_14 = true;
				Destroy (GameObject.Find ("8_14"));
			}
			// 8_15: target8_15. Fifteen pickups make 750.
			if (other.name == "8_15") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_15.SetActive (true);
				t8_15 = true;
				Destroy (GameObject.Find ("8_15"));
			}
			if (other.name == "8_16") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_16.SetActive (true);
				t8_16 = true;
				Destroy (GameObject.Find ("8_16"));
			}
			if (other.name == "8_17") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_17.SetActive (true);
				t8_17 = true;
				Destroy (GameObject.Find ("8_17"));
			}
			// 8_18: target8_18, the last target of level 7. Eighteen pickups make 900.
			if (other.name == "8_18") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target8_18.SetActive (true);
				t8_18 = true;
				Destroy (GameObject.Find ("8_18"));
			}
			// Final pickup 8_19 ends level 7 at 950, shows the firework and sets gamesucced.
			if (other.name == "8_19") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy (GameObject.Find ("8_19"));
			}
		}
		// Level 8 has twenty-one pickups, 9_1 to 9_21, worth 1050.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 8) {
			if (other.name == "9_1") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				// Logs 9 on the first pickup only.
				print ("9");
				target9_1.SetActive (true);
				t9_1 = true;
				Destroy (GameObject.Find ("9_1"));
			}
			if (other.name == "9_2") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_2.SetActive (true);
				t9_2 = true;
				Destroy (GameObject.Find ("9_2"));
			}
			if (other.name == "9_3") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_3.SetActive (true);
				t9_3 = true;
				Destroy (GameObject.Find ("9_3"));
			}
			if (other.name == "9_4") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_4.SetActive (true);
				t9_4 = true;
				Destroy (GameObject.Find ("9_4"));
			}
			// 9_5: target9_5. Five pickups make 250.
			if (other.name == "9_5") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_5.SetActive (true);
				t9_5 = true;
				Destroy (GameObject.Find ("9_5"));
			}
			if (other.name == "9_6") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_6.SetActive (true);
				t9_6 = true;
				Destroy (GameObject.Find ("9_6"));
			}
			if (other.name == "9_7") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_7.SetActive (true);
				t9_7 = true;
				Destroy (GameObject.Find ("9_7"));
			}
			if (other.name == "9_8") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_8.SetActive (true);
				t9_8 = true;
				Destroy (GameObject.Find ("9_8"));
			}
			if (other.name == "9_9") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_9.SetActive (true);
				t9_9 = true;
				Destroy (GameObject.Find ("9_9"));
			}
			// 9_10: target9_10. Ten pickups make 500.
			if (other.name == "9_10") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_10.SetActive (true);
				t9_10 = true;
				Destroy (GameObject.Find ("9_10"));
			}
			if (other.name == "9_11") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_11.SetActive (true);
				t9_11 = true;
				Destroy (GameObject.Find ("9_11"));
			}
			if (other.name == "9_12") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_12.SetActive (true);
				t9_12 = true;
				Destroy (GameObject.Find ("9_12"));
			}
			if (other.name == "9_13") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_13.SetActive (true);
				t9_13 = true;
				Destroy (GameObject.Find ("9_13"));
			}
			if (other.name == "9_14") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_14.SetActive (true);
				t9_14 = true;
				Destroy (GameObject.Find ("9_14"));
			}
			// 9_15: target9_15. Fifteen pickups make 750.
			if (other.name == "9_15") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_15.SetActive (true);
				t9_15 = true;
				Destroy (GameObject.Find ("9_15"));
			}
			if (other.name == "9_16") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_16.SetActive (true);
				t9_16 = true;
				Destroy (GameObject.Find ("9_16"));
			}
			if (other.name == "9_17") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_17.SetActive (true);
				t9_17 = true;
				Destroy (GameObject.Find ("9_17"));
			}
			if (other.name == "9_18") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_18.SetActive (true);
				t9_18 = true;
				Destroy (GameObject.Find ("9_18"));
			}
			if (other.name == "9_19") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_19.SetActive (true);
				t9_19 = true;
				Destroy (GameObject.Find ("9_19"));
			}
			// 9_20: target9_20, the last target of level 8. Twenty pickups make 1000.
			if (other.name == "9_20") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target9_20.SetActive (true);
				t9_20 = true;
				Destroy (GameObject.Find ("9_20"));
			}
			// Final pickup 9_21 ends level 8 at 1050, shows the firework and sets gamesucced.
			if (other.name == "9_21") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy (GameObject.Find ("9_21"));
			}
		}
		// Level 9 has twenty-five pickups, 10_1 to 10_25, worth 1250. Its target10_ fields stop at
		// 24 because 10_25 shows no target.
		if 	(PlayerPrefs.GetInt ("scene_snow") == 9) {
			if (other.name == "10_1") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				// Logs 10 on the first pickup only.
				print ("10");
				target10_1.SetActive (true);
				t10_1 = true;
				Destroy (GameObject.Find ("10_1"));
			}
			if (other.name == "10_2") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_2.SetActive (true);
				t10_2 = true;
				Destroy (GameObject.Find ("10_2"));
			}
			if (other.name == "10_3") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_3.SetActive (true);
				t10_3 = true;
				Destroy (GameObject.Find ("10_3"));
			}
			if (other.name == "10_4") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_4.SetActive (true);
				t10_4 = true;
				Destroy (GameObject.Find ("10_4"));
			}
			// 10_5: target10_5. Five pickups make 250.
			if (other.name == "10_5") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_5.SetActive (true);
				t10_5 = true;
				Destroy (GameObject.Find ("10_5"));
			}

			if (other.name == "10_6") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_6.SetActive (true);
				t10_6 = true;
				Destroy (GameObject.Find ("10_6"));
			}
			if (other.name == "10_7") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_7.SetActive (true);
				t10_7 = true;
				Destroy (GameObject.Find ("10_7"));
			}
			if (other.name == "10_8") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_8.SetActive (true);
				t10_8 = true;
				Destroy(GameObject.Find ("10_8"));
			}
			if (other.name == "10_9") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_9.SetActive (true);
				t10_9 = true;
				Destroy (GameObject.Find ("10_9"));
			}
			// 10_10: target10_10. Ten pickups make 500.
			if (other.name == "10_10") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_10.SetActive (true);
				t10_10 = true;
				Destroy (GameObject.Find ("10_10"));
			}
			if (other.name == "10_11") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_11.SetActive (true);
				t10_11 = true;
				Destroy (GameObject.Find ("10_11"));
			}
			if (other.name == "10_12") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_12.SetActive (true);
				t10_12 = true;
				Destroy (GameObject.Find ("10_12"));
			}
			if (other.name == "10_13") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_13.SetActive (true);
				t10_13 = true;
				Destroy (GameObject.Find ("10_13"));
			}
			if (other.name == "10_14") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_14.SetActive (true);
				t10_14 = true;
				Destroy (GameObject.Find ("10_14"));
			}
			// 10_15: target10_15. Fifteen pickups make 750.
			if (other.name == "10_15") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_15.SetActive (true);
				t10_15 = true;
				Destroy (GameObject.Find ("10_15"));
			}
			if (other.name == "10_16") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_16.SetActive (true);
				t10_16 = true;
				Destroy (GameObject.Find ("10_16"));
			}
			if (other.name == "10_17") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_17.SetActive (true);
				t10_17 = true;
				Destroy (GameObject.Find ("10_17"));
			}
			if (other.name == "10_18") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_18.SetActive (true);
				t10_18 = true;
				Destroy (GameObject.Find ("10_18"));
			}
			if (other.name == "10_19") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_19.SetActive (true);
				t10_19 = true;
				Destroy (GameObject.Find ("10_19"));
			}
			// 10_20: target10_20. Twenty pickups make 1000.
			if (other.name == "10_20") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);


				game_manager.coin = game_manager.coin + 50;
				target10_20.SetActive (true);
				t10_20 = true;
				Destroy (GameObject.Find ("10_20"));
			}
			if (other.name == "10_21") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_21.SetActive (true);
				t10_21 = true;
				Destroy (GameObject.Find ("10_21"));
			}
			if (other.name == "10_22") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_22.SetActive (true);
				t10_22 = true;
				Destroy (GameObject.Find ("10_22"));
			}
			if (other.name == "10_23") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_23.SetActive (true);
				t10_23 = true;
				Destroy (GameObject.Find ("10_23"));
			}
			// 10_24: target10_24, the last target of level 9. Twenty-four pickups make 1200.
			if (other.name == "10_24") {
				ad.PlayOneShot (clip_one);
				snow_game.count_point++; 
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				target10_24.SetActive (true);
				t10_24 = true;
				Destroy (GameObject.Find ("10_24"));
			}
			// Final pickup 10_25 ends level 9 at 1250. It plays clip_2, shows the cached firework,
			// sets gamesucced and logs True.
			if (other.name == "10_25") {
				ad.PlayOneShot (clip_2);
				snow_game.count_point++; 
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int points = PlayerPrefs.GetInt ("my_points");
				points = points + 50;
				PlayerPrefs.SetInt ("my_points", points);

				game_manager.coin = game_manager.coin + 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy (GameObject.Find ("10_25"));
			}
		}


		   




}
}
