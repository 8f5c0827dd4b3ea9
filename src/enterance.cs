/*
 * Runs a ten-level course of trigger pickups, with the level chosen by the saved integer
 * PlayerPrefs key "scene" (0 to 9). Awake and Start clear shared static state. Start also loads
 * two sound clips, hides the object tagged "firework" and leaves only the chosen level's starting
 * object active. OnTriggerEnter matches each collider this object enters against that level's tags
 * or names. A match plays a sound, adds 50 to the saved "my_points" and to game_manager.coin,
 * activates the next object of the level's group, raises a static flag and destroys the matched
 * object, while the level's last pickup instead shows the firework and sets gamesucced.
 */
using UnityEngine;

/// <summary>
/// Needs a collider on the same GameObject so Unity delivers OnTriggerEnter, and every GameObject
/// field below assigned in the Inspector. Per-level state lives in static fields, so it is shared
/// by every instance of this component and keeps its value across scene loads until Awake or Start
/// overwrites it.
/// </summary>
public class enterance : MonoBehaviour {
	/// <summary>
	/// Success flag for the current level, static so other scripts can read it without a reference
	/// to this component. Awake and Start both set it to false, and only a final-pickup branch in
	/// OnTriggerEnter sets it to true, so after a reload it reads false until that level's last
	/// trigger is entered again.
	/// </summary>
	public static bool gamesucced = false;
	/// <summary>
	/// Inspector-assigned source used by every matched branch in OnTriggerEnter. PlayOneShot lets a
	/// new pickup sound overlap one still playing instead of cutting it off.
	/// </summary>
	public UnityEngine.AudioSource ad;
	/// <summary>
	/// Loaded in Start from the Resources folder; played for every pickup except a level's last
	/// one.
	/// </summary>
	private AudioClip clip_one;
	/// <summary>
	/// Loaded in Start from the Resources folder; played only by the final pickup of each level,
	/// together with showing the firework object.
	/// </summary>
	private AudioClip clip_2;
	/// <summary>
	/// Found once in Start by its tag and then deactivated. The reference is kept here because a
	/// tag search does not return inactive objects, so the object could not be found again later to
	/// switch it back on.
	/// </summary>
	private GameObject firework;
	/// <summary>
	/// Objects grouped by level. target with target1 to target4 belong to scene 0, target2_0 to
	/// target2_6 to scene 1, and so on up to target10_0 to target10_24 for scene 9. Each group's
	/// first object (target or targetN_0) is switched on at load. The rest are activated one by one
	/// as pickups are collected, e.g. tag t3 in scene 0 activates target3. Start touches all ten
	/// first objects whatever the scene, so each of them must be assigned.
	/// </summary>
	public GameObject target,target1,target2,target3,target4,target2_0,target2_1,target2_2,target2_3,target2_4,target2_5,target2_6,target3_0,target3_1,target3_2,target3_3,target3_4,target3_5,target3_6,target3_7,target3_8,target4_0,target4_1,target4_2,target4_3,target4_4,target4_5,target4_6,target4_7,target4_8,target4_9,target4_10,target5_0,target5_1,target5_2,target5_3,target5_4,target5_5,target5_6,target5_7,target5_8,target5_9,target5_10,target5_11,target5_12,target6_0,target6_1,target6_2,target6_3,target6_4,target6_5,target6_6,target6_7,target6_8,target6_9,target6_10,target6_11,target6_12,target6_13,target6_14,target7_0,target7_1,target7_2,target7_3,target7_4,target7_5,target7_6,target7_7,target7_8,target7_9,target7_10,target7_11,target7_12,target7_13,target7_14,target7_15,target7_16,target8_0,target8_1,target8_2,target8_3,target8_4,target8_5,target8_6,target8_7,target8_8,target8_9,target8_10,target8_11,target8_12,target8_13,target8_14,target8_15,target8_16,target8_17,target8_18,target9_0,target9_1,target9_2,target9_3,target9_4,target9_5,target9_6,target9_7,target9_8,target9_9,target9_10,target9_11,target9_12,target9_13,target9_14,target9_15,target9_16,target9_17,target9_18,target9_19,target9_20,target10_0,target10_1,target10_2,target10_3,target10_4,target10_5,target10_6,target10_7,target10_8,target10_9,target10_10,target10_11,target10_12,target10_13,target10_14,target10_15,target10_16,target10_17,target10_18,target10_19,target10_20,target10_21,target10_22,target10_23,target10_24;
	/// <summary>
	/// Collection flags for scenes 0 and 1. t_1 to t_4 are set by tags t1 to t4 in scene 0, and t_5
	/// to t_10 by tags t6 to t11 in scene 1, so the flag number runs one behind the tag number in
	/// scene 1. Start resets all of them to false.
	/// </summary>
	public static bool t_1;
	public static bool t_2;
	public static bool t_3;
	public static bool t_4;
	public static bool t_5;
	public static bool t_6;
	public static bool t_7;
	public static bool t_8;
	public static bool t_9;
	public static bool t_10;
	public static bool t_11;
	/// <summary>
	/// Scene 2 flags. t3_1 to t3_8 are set in OnTriggerEnter, one per pickup other than the last,
	/// and all are cleared in Start.
	/// </summary>
	public static bool t3_1;
	public static bool t3_2;
	public static bool t3_3;
	public static bool t3_4;
	public static bool t3_5;
	public static bool t3_6;
	public static bool t3_7;
	public static bool t3_8;
	public static bool t3_9;
	/// <summary>
	/// Scene 3 flags. t4_1 to t4_10 are raised by tags t22 to t31, so the flag index equals the tag
	/// number minus 21 (tag t25 sets t4_4).
	/// </summary>
	public static bool t4_1;
	public static bool t4_2;
	public static bool t4_3;
	public static bool t4_4;
	public static bool t4_5;
	public static bool t4_6;
	public static bool t4_7;
	public static bool t4_8;
	public static bool t4_9;
	public static bool t4_10;
	public static bool t4_11;
	/// <summary>
	/// Scene 4 flags. t5_1 to t5_12 are raised by tags t33 to t44, giving an offset of 32 (tag t40
	/// sets t5_8).
	/// </summary>
	public static bool t5_1;
	public static bool t5_2;
	public static bool t5_3;
	public static bool t5_4;
	public static bool t5_5;
	public static bool t5_6;
	public static bool t5_7;
	public static bool t5_8;
	public static bool t5_9;
	public static bool t5_10;
	public static bool t5_11;
	public static bool t5_12;
	public static bool t5_13;
	/// <summary>
	/// Scene 5 flags. t6_1 to t6_14 are raised by objects named 6_1 to 6_14, so the name's second
	/// number and the flag index match directly.
	/// </summary>
	public static bool t6_1;
	public static bool t6_2;
	public static bool t6_3;
	public static bool t6_4;
	public static bool t6_5;
	public static bool t6_6;
	public static bool t6_7;
	public static bool t6_8;
	public static bool t6_9;
	public static bool t6_10;
	public static bool t6_11;
	public static bool t6_12;
	public static bool t6_13;
	public static bool t6_14;
	public static bool t6_15;
	/// <summary>
	/// Scene 6 flags. t7_1 to t7_16 are raised by objects named 7_1 through 7_16, with index 11
	/// matched by the name written with a space in OnTriggerEnter.
	/// </summary>
	public static bool t7_1;
	public static bool t7_2;
	public static bool t7_3;
	public static bool t7_4;
	public static bool t7_5;
	public static bool t7_6;
	public static bool t7_7;
	public static bool t7_8;
	public static bool t7_9;
	public static bool t7_10;
	public static bool t7_11;
	public static bool t7_12;
	public static bool t7_13;
	public static bool t7_14;
	public static bool t7_15;
	public static bool t7_16;
	public static bool t7_17;
	/// <summary>
	/// Scene 7 flags. t8_1 to t8_18 follow the object names 8_1 to 8_18, and the 19th object ends
	/// the level instead of raising a flag.
	/// </summary>
	public static bool t8_1;
	public static bool t8_2;
	public static bool t8_3;
	public static bool t8_4;
	public static bool t8_5;
	public static bool t8_6;
	public static bool t8_7;
	public static bool t8_8;
	public static bool t8_9;
	public static bool t8_10;
	public static bool t8_11;
	public static bool t8_12;
	public static bool t8_13;
	public static bool t8_14;
	public static bool t8_15;
	public static bool t8_16;
	public static bool t8_17;
	public static bool t8_18;
	public static bool t8_19;
	/// <summary>
	/// Scene 8 flags. t9_1 to t9_20 follow the object names 9_1 to 9_20, and the object named 9_21
	/// ends the level instead.
	/// </summary>
	public static bool t9_1;
	public static bool t9_2;
	public static bool t9_3;
	public static bool t9_4;
	public static bool t9_5;
	public static bool t9_6;
	public static bool t9_7;
	public static bool t9_8;
	public static bool t9_9;
	public static bool t9_10;
	public static bool t9_11;
	public static bool t9_12;
	public static bool t9_13;
	public static bool t9_14;
	public static bool t9_15;
	public static bool t9_16;
	public static bool t9_17;
	public static bool t9_18;
	public static bool t9_19;
	public static bool t9_20;
	public static bool t9_21;
	/// <summary>
	/// Scene 9 flags. t10_1 to t10_24 follow the object names 10_1 to 10_24, and the object named
	/// 10_25 ends the level instead.
	/// </summary>
	public static bool t10_1;
	public static bool t10_2;
	public static bool t10_3;
	public static bool t10_4;
	public static bool t10_5;
	public static bool t10_6;
	public static bool t10_7;
	public static bool t10_8;
	public static bool t10_9;
	public static bool t10_10;
	public static bool t10_11;
	public static bool t10_12;
	public static bool t10_13;
	public static bool t10_14;
	public static bool t10_15;
	public static bool t10_16;
	public static bool t10_17;
	public static bool t10_18;
	public static bool t10_19;
	public static bool t10_20;
	public static bool t10_21;
	public static bool t10_22;
	public static bool t10_23;
	public static bool t10_24;
	public static bool t10_25;

	// Use this for initialization
	void Awake () {
		// Static flags survive a scene reload, so both outcome flags are cleared here before any
		// Start or Update can read them. The fail flag lives on fail_identification and is only
		// written here.
		fail_identification.game_failed = false;
		gamesucced = false;
		// PlayerPrefs.GetInt returns 0 when the key has never been saved, so a first run lands in
		// the scene 0 group. Each test re-reads the key, and a stored value outside 0 to 9 matches
		// none of them, leaving every group as the scene file set it.
		if (PlayerPrefs.GetInt ("scene") == 0) {
			target.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 1) {
			target2_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 2) {
			target3_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 3) {
			// print writes to the Unity console; these number messages are one higher than the
			// stored scene value (3 prints "4").
			print ("4");
			target4_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 4) {
			print ("5");
			target5_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 5) {
			print ("6");
			target6_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 6) {
			print ("7");
			target7_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 7) {
			print ("8");
			target8_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 8) {
			print ("9");
			target9_0.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("scene") == 9) {
			print ("10");
			target10_0.SetActive (true);
		}
	}
	/// <summary>
	/// Runs after every Awake in the scene and before the first frame update, so the activation
	/// made in Awake is repeated here alongside the full reset.
	/// </summary>
	void Start () {
		// Resources.Load paths are relative to a Resources folder and omit the file extension; the
		// cast gives null if no clip exists at that path.
		clip_one = (AudioClip)Resources.Load ("Sounds/triger_sound", typeof(AudioClip));
		clip_2 = (AudioClip)Resources.Load ("Sounds/magic-chime-01", typeof(AudioClip));
		// Precondition: an active object tagged "firework" must exist when Start runs.
		// FindGameObjectWithTag returns null otherwise, and the SetActive call on the next line
		// would then throw.
		firework = GameObject.FindGameObjectWithTag ("firework");
		// Kept hidden until a final-pickup branch in OnTriggerEnter turns it back on.
		firework.SetActive (false);
		// Every collection flag is reset here because the static values would otherwise carry over
		// from a previous play of any level. After this block all flags read false, whichever
		// scene is chosen.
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
		t4_2 = false;
		t4_3 = false;
		t4_4 = false;
		t4_5 = false;
		t4_6 = false;
		t4_7 = false;
		t4_8 = false;
		t4_9 = false;
		t4_10 = false;
		t4_11 = false;
		t5_1 = false;
		t5_2 = false;
		t5_3 = false;
		t5_4 = false;
		t5_5 = false;
		t5_6 = false;
		t5_7 = false;
		t5_8 = false;
		t5_9 = false;
		t5_10 = false;
		t5_11 = false;
		t5_12 = false;
		t5_13 = false;
		t6_1 = false;
		t6_2 = false;
		t6_3 = false;
		t6_4 = false;
		t6_5 = false;
		t6_6 = false;
		t6_7 = false;
		t6_8 = false;
		t6_9 = false;
		t6_10 = false;
		t6_11 = false;
		t6_12 = false;
		t6_13 = false;
		t6_14 = false;
		t6_15 = false;
		t7_1 = false;
		t7_2 = false;
		t7_3 = false;
		t7_4 = false;
		t7_5 = false;
		t7_6 = false;
		t7_7 = false;
		t7_8 = false;
		t7_9 = false;
		t7_10 = false;
		t7_11 = false;
		t7_12 = false;
		t7_13 = false;
		t7_14 = false;
		t7_15 = false;
		t7_16 = false;
		t7_17 = false;
		t8_1 = false;
		t8_2 = false;
		t8_3 = false;
		t8_4 = false;
		t8_5 = false;
		t8_6 = false;
		t8_7 = false;
		t8_8 = false;
		t8_9 = false;
		t8_10 = false;
		t8_11 = false;
		t8_12 = false;
		t8_13 = false;
		t8_14 = false;
		t8_15 = false;
		t8_16 = false;
		t8_17 = false;
		t8_18 = false;
		t8_19 = false;
		t9_1 = false;
		t9_2 = false;
		t9_3 = false;
		t9_4 = false;
		t9_5 = false;
		t9_6 = false;
		t9_7 = false;
		t9_8 = false;
		t9_9 = false;
		t9_10 = false;
		t9_11 = false;
		t9_12 = false;
		t9_13 = false;
		t9_14 = false;
		t9_15 = false;
		t9_16 = false;
		t9_17 = false;
		t9_18 = false;
		t9_19 = false;
		t9_20 = false;
		t9_21 = false;
		t10_1 = false;
		t10_2 = false;
		t10_3 = false;
		t10_4 = false;
		t10_5 = false;
		t10_6 = false;
		t10_7 = false;
		t10_8 = false;
		t10_9 = false;
		t10_10 = false;
		t10_11 = false;
		t10_12 = false;
		t10_13 = false;
		t10_14 = false;
		t10_15 = false;
		t10_16 = false;
		t10_17 = false;
		t10_18 = false;
		t10_19 = false;
		t10_20 = false;
		t10_21 = false;
		t10_22 = false;
		t10_23 = false;
		t10_24 = false;
		t10_25 = false;
		// Cleared a second time here, after Awake, so the success flag is false when the first
		// frame runs.
		gamesucced = false;
		// Each branch switches on one group's starting object and switches off the other nine. For
		// scene 3, target4_0 becomes active and target, target2_0, target3_0 and target5_0 to
		// target10_0 are deactivated. Because every branch touches all ten fields, an unassigned
		// one throws here even when its level is not being played.
		if (PlayerPrefs.GetInt ("scene") == 0) {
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
		// Scene 1 keeps only target2_0 active. Note that the scene 0 group's starting field is
		// named plain target, not target1_0.
		if (PlayerPrefs.GetInt ("scene") == 1) {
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
		if (PlayerPrefs.GetInt ("scene") == 2) {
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
		// Scene 3 also prints "4", matching the message printed in Awake for the same value.
		if (PlayerPrefs.GetInt ("scene") == 3) {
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
		if (PlayerPrefs.GetInt ("scene") == 4) {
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
		// Scene 5 leaves target6_0 as the only active group start; the pickups for this level are
		// matched by object name rather than by tag in OnTriggerEnter.
		if (PlayerPrefs.GetInt ("scene") == 5) {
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
		if (PlayerPrefs.GetInt ("scene") == 6) {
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
		if (PlayerPrefs.GetInt ("scene") == 7) {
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
		if (PlayerPrefs.GetInt ("scene") == 8) {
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
		// The last branch handles scene 9; no other value activates anything, so a stored 10 or
		// higher leaves all ten start objects as the scene file set them.
		if (PlayerPrefs.GetInt ("scene") == 9) {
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
	/// Unity calls this when this object's collider overlaps another collider and at least one of
	/// them is a trigger with a Rigidbody involved. The scene key is re-read for each of the ten
	/// blocks, and only the block whose value matches can act. Within scenes 0, 1, 3 and 4 the tags
	/// tested are distinct, and within scenes 5 to 9 the names are distinct, so at most one pickup
	/// branch runs per call there.
	/// </summary>
	void OnTriggerEnter (Collider other)
	{
		// Scene 0 has five pickups, tags t1 to t5. Collecting all of them adds 5 to
		// game_manager.count_point and 5 × 50 = 250 to both my_points and game_manager.coin.
		if (PlayerPrefs.GetInt ("scene") == 0) {
			// Tag comparison is exact and case-sensitive. The other collider's tag decides the
			// branch, but the object destroyed at the end is looked up separately by the same tag.
			if (other.tag == "t1") {
				// Every pickup branch follows the same order: sound, counter increment, "$50"
				// flash, saved points, coin, next object, flag, destroy. The final branch replaces
				// the next-object and flag steps with the firework, the success flag and a second
				// message.
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				// Read-modify-write of the saved total: if my_points holds 120, the stored value
				// becomes 170, and a missing key reads as 0, so the first pickup ever stores 50.
				// SetInt updates PlayerPrefs in memory; Unity writes it to disk on
				// PlayerPrefs.Save or on application quit.
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				// Only the saved total above persists across runs; this static adds the same 50 to
				// a running value on game_manager.
				game_manager.coin += 50;
				// Reveals the next object of the scene 0 group; tag t1 turns on target1, t2 turns
				// on target2, and so on up to t4 with target4.
				target1.SetActive(true);
				t_1 = true;
				// FindWithTag returns one active object carrying the tag, not necessarily other,
				// so if several share the tag a different one may be removed. Destroy is deferred
				// until after the current frame's update, so the object still exists for the rest
				// of this call.
				Destroy(GameObject.FindWithTag("t1")); 
			}
			if (other.tag == "t2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2.SetActive(true);
				t_2 = true;
				Destroy(GameObject.FindWithTag("t2")); 
			}
			if (other.tag == "t3") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3.SetActive(true);
				t_3 = true;
				Destroy(GameObject.FindWithTag("t3")); 
			}
			if (other.tag == "t4") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4.SetActive(true);
				t_4 = true;
				Destroy(GameObject.FindWithTag("t4")); 
			}
			// The fifth tag ends scene 0: the chime clip plays, the firework appears and
			// gamesucced becomes true. No group object is activated and no t_ flag is set. The
			// player sees the "$50" flash pushed first, then the congratulation text.
			if (other.tag == "t5") {
				print("hi");
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				Destroy(GameObject.FindWithTag("t5")); 
			}
		}
		// Scene 1 has seven pickups, tags t6 to t12, worth 7 × 50 = 350 in total. The non-final
		// tags map to target2_1 to target2_6, so the target index is the tag number minus 5 (tag
		// t9 activates target2_4).
		if (PlayerPrefs.GetInt ("scene") == 1) {
			if (other.tag == "t6") {
				ad.PlayOneShot(clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2_1.SetActive(true);
				// Flag numbering continues from scene 0 rather than restarting: the first scene 1
				// pickup sets t_5.
				t_5 = true;
				Destroy(GameObject.FindWithTag("t6")); 
			}
			if (other.tag == "t7") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2_2.SetActive(true);
				t_6 = true;
				Destroy(GameObject.FindWithTag("t7")); 
			}
			if (other.tag == "t8"){
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2_3.SetActive(true);
				t_7 = true;
				Destroy(GameObject.FindWithTag("t8")); 
			}
			if (other.tag == "t9") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2_4.SetActive(true);
				t_8 = true;
				Destroy(GameObject.FindWithTag("t9")); 
			}
			// Tag t10 maps to target2_5 and flag t_9, keeping the minus-5 target offset and
			// minus-1 flag offset of this scene.
			if (other.tag == "t10") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2_5.SetActive(true);
				t_9 = true;
				Destroy(GameObject.FindWithTag("t10")); 
			}
			if (other.tag == "t11") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target2_6.SetActive(true);
				t_10 = true;
				Destroy(GameObject.FindWithTag("t11"));
			}
			// Tag t12 is the last pickup of scene 1; besides the firework and success flag it
			// prints gamesucced, which reads True at this point.
			if (other.tag == "t12") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.FindWithTag("t12"));
			}
		}
		// The "3" print sits before every tag test, so it logs on each trigger entry in scene 2,
		// matched or not. Scene 2 has nine pickups worth 450 in total.
		if (PlayerPrefs.GetInt ("scene") == 2) {
			print ("3");
			// Tag t13 maps to target3_1 and flag t3_1. Here count_point is incremented before the
			// sound plays, a swap that changes nothing since the two steps are independent.
			if (other.tag == "t13") {
				game_manager.count_point++;
				ad.PlayOneShot (clip_one);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_1.SetActive(true);
				t3_1 = true;
				Destroy(GameObject.FindWithTag("t13")); 
			}
			#pragma warning disable 252,253
			// This pickup is matched by the other collider's GameObject name instead of its tag,
			// and GameObject.Find below looks the object up by the same name. If two active
			// objects share the name, Find returns one of them, which may not be other.
			if (other.name == "3_2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				print ("abc");
				target3_2.SetActive(true);
				t3_2 = true;
				Destroy(GameObject.Find("3_2")); 
			}
			// From here scene 2 returns to tags, t15 to t20, which map to target3_3 to target3_8.
			// The target index is the tag number minus 12 (tag t17 activates target3_5).
			if (other.tag == "t15") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_3.SetActive(true);
				t3_3 = true;
				Destroy(GameObject.FindWithTag("t15")); 
			}
			if (other.tag == "t16") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_4.SetActive(true);
				t3_4 = true;
				Destroy(GameObject.FindWithTag("t16")); 
			}
			if (other.tag == "t17") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_5.SetActive(true);
				t3_5 = true;
				Destroy(GameObject.FindWithTag("t17")); 
			}
			if (other.tag == "t18") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_6.SetActive(true);
				t3_6 = true;
				Destroy(GameObject.FindWithTag("t18")); 
			}
			if (other.tag == "t19") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_7.SetActive(true);
				t3_7 = true;
				Destroy(GameObject.FindWithTag("t19")); 
			}
			if (other.tag == "t20") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target3_8.SetActive(true);
				t3_8 = true;
				Destroy(GameObject.FindWithTag("t20")); 
			}
			// Tag t21 ends scene 2 with the chime, the firework and gamesucced set to true, and no
			// target3_ object is activated.
			if (other.tag == "t21") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.FindWithTag("t21")); 
			}
		}
		// Scene 3 also logs on every trigger entry, before any tag test. It has eleven pickups,
		// tags t22 to t32, so a full run adds 550 to the saved points.
		if (PlayerPrefs.GetInt ("scene") == 3) {
			print ("4");
			if (other.tag == "t22") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_1.SetActive(true);
				t4_1 = true;
				Destroy(GameObject.FindWithTag("t22")); 
			}
			if (other.tag == "t23") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_2.SetActive(true);
				t4_2 = true;
				Destroy(GameObject.FindWithTag("t23")); 
			}
			// Tag t24 reveals target4_3 and sets t4_3 (24 − 21 = 3).
			if (other.tag == "t24") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_3.SetActive(true);
				t4_3 = true;
				Destroy(GameObject.FindWithTag("t24")); 
			}
			if (other.tag == "t25") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_4.SetActive(true);
				t4_4 = true;
				Destroy(GameObject.FindWithTag("t25")); 
			}
			if (other.tag == "t26") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_5.SetActive(true);
				t4_5 = true;
				Destroy(GameObject.FindWithTag("t26")); 
			}
			if (other.tag == "t27") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_6.SetActive(true);
				t4_6 = true;
				Destroy(GameObject.FindWithTag("t27")); 
			}
			// Tag t28 reveals target4_7 and sets t4_7; the same minus-21 offset holds for every
			// non-final tag of this scene.
			if (other.tag == "t28") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_7.SetActive(true);
				t4_7 = true;
				Destroy(GameObject.FindWithTag("t28")); 
			}
			if (other.tag == "t29") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_8.SetActive(true);
				t4_8 = true;
				Destroy(GameObject.FindWithTag("t29")); 
			}
			if (other.tag == "t30") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_9.SetActive(true);
				t4_9 = true;
				Destroy(GameObject.FindWithTag("t30")); 
			}
			if (other.tag == "t31") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target4_10.SetActive(true);
				t4_10 = true;
				Destroy(GameObject.FindWithTag("t31")); 
			}
			// Tag t32 ends scene 3, and no target4_ object beyond target4_10 is activated.
			if (other.tag == "t32") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.FindWithTag("t32")); 
			}
		}
		// Scene 4 has thirteen pickups, tags t33 to t45, worth 13 × 50 = 650. The entry log "5" is
		// printed before any tag is tested.
		if (PlayerPrefs.GetInt ("scene") == 4) {
			print ("5");
			if (other.tag == "t33") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_1.SetActive(true);
				t5_1 = true;
				Destroy(GameObject.FindWithTag("t33")); 
			}
			if (other.tag == "t34") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_2.SetActive(true);
				t5_2 = true;
				Destroy(GameObject.FindWithTag("t34")); 
			}
			if (other.tag == "t35") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_3.SetActive(true);
				t5_3 = true;
				Destroy(GameObject.FindWithTag("t35")); 
			}
			if (other.tag == "t36") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_4.SetActive(true);
				t5_4 = true;
				Destroy(GameObject.FindWithTag("t36")); 
			}
			if (other.tag == "t37") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_5.SetActive(true);
				t5_5 = true;
				Destroy(GameObject.FindWithTag("t37")); 
			}
			// Tag t38 reveals target5_6 and sets t5_6 (38 − 32 = 6).
			if (other.tag == "t38") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_6.SetActive(true);
				t5_6 = true;
				Destroy(GameObject.FindWithTag("t38")); 
			}
			if (other.tag == "t39") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_7.SetActive(true);
				t5_7 = true;
				Destroy(GameObject.FindWithTag("t39")); 
			}
			if (other.tag == "t40") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_8.SetActive(true);
				t5_8 = true;
				Destroy(GameObject.FindWithTag("t40")); 
			}
			if (other.tag == "t41") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_9.SetActive(true);
				t5_9 = true;
				Destroy(GameObject.FindWithTag("t41")); 
			}
			if (other.tag == "t42") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_10.SetActive(true);
				t5_10 = true;
				Destroy(GameObject.FindWithTag("t42")); 
			}
			// Tag t43 reveals target5_11; only tag t44 remains before the final one.
			if (other.tag == "t43") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_11.SetActive(true);
				t5_11 = true;
				Destroy(GameObject.FindWithTag("t43")); 
			}
			if (other.tag == "t44") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target5_12.SetActive(true);
				t5_12 = true;
				Destroy(GameObject.FindWithTag("t44")); 
			}
			// Tag t45 ends scene 4; target5_12, revealed by t44, is the last object of this group.
			if (other.tag == "t45") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.FindWithTag("t45")); 
			}
		}
		// Scenes 5 to 9 match pickups only by GameObject name, using an exact, case-sensitive
		// string comparison. Scene 5 has fifteen names, 6_1 to 6_15, worth 750 in total, and each
		// name's second number equals the target and flag index it drives.
		if (PlayerPrefs.GetInt ("scene") == 5) {
			// Only this first branch of scene 5 logs "6"; the later name branches log nothing.
			if (other.name == "6_1") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				print ("6");
				target6_1.SetActive(true);
				t6_1 = true;
				// GameObject.Find searches by name among active objects only, so an inactive
				// object with this name is never destroyed here.
				Destroy(GameObject.Find("6_1")); 
			}
			if (other.name == "6_2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_2.SetActive(true);
				t6_2 = true;
				Destroy(GameObject.Find("6_2")); 
			}
			if (other.name == "6_3") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_3.SetActive(true);
				t6_3 = true;
				Destroy(GameObject.Find("6_3")); 
			}
			if (other.name == "6_4") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_4.SetActive(true);
				t6_4 = true;
				Destroy(GameObject.Find("6_4")); 
			}
			if (other.name == "6_5") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_5.SetActive(true);
				t6_5 = true;
				Destroy(GameObject.Find("6_5")); 
			}
			if (other.name == "6_6") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_6.SetActive(true);
				t6_6 = true;
				Destroy(GameObject.Find("6_6")); 
			}
			if (other.name == "6_7") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_7.SetActive(true);
				t6_7 = true;
				Destroy(GameObject.Find("6_7")); 
			}
			// Name 6_8 reveals target6_8 and sets t6_8; the direct index match holds for every
			// non-final name in this scene.
			if (other.name == "6_8") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_8.SetActive(true);
				t6_8 = true;
				Destroy(GameObject.Find("6_8")); 
			}
			if (other.name == "6_9") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_9.SetActive(true);
				t6_9 = true;
				Destroy(GameObject.Find("6_9")); 
			}
			if (other.name == "6_10") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_10.SetActive(true);
				t6_10 = true;
				Destroy(GameObject.Find("6_10")); 
			}
			if (other.name == "6_11") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_11.SetActive(true);
				t6_11 = true;
				Destroy(GameObject.Find("6_11")); 
			}
			if (other.name == "6_12") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_12.SetActive(true);
				t6_12 = true;
				Destroy(GameObject.Find("6_12")); 
			}
			if (other.name == "6_13") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_13.SetActive(true);
				t6_13 = true;
				Destroy(GameObject.Find("6_13")); 
			}
			if (other.name == "6_14") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target6_14.SetActive(true);
				t6_14 = true;
				Destroy(GameObject.Find("6_14")); 
			}
			// Name 6_15 ends scene 5. Unlike the other final branches after scene 0, this one does
			// not print gamesucced.
			if (other.name == "6_15") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				Destroy(GameObject.Find("6_15")); 
			}
		}
		// Scene 6 has seventeen named pickups, 7_1 to 7_17, so clearing it adds 17 to count_point
		// and 850 to both totals.
		if (PlayerPrefs.GetInt ("scene") == 6) {
			if (other.name == "7_1") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				print ("7");
				target7_1.SetActive(true);
				t7_1 = true;
				Destroy(GameObject.Find("7_1")); 
			}
			if (other.name == "7_2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_2.SetActive(true);
				t7_2 = true;
				Destroy(GameObject.Find("7_2")); 
			}
			if (other.name == "7_3") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_3.SetActive(true);
				t7_3 = true;
				Destroy(GameObject.Find("7_3")); 
			}
			if (other.name == "7_4") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_4.SetActive(true);
				t7_4 = true;
				Destroy(GameObject.Find("7_4")); 
			}
			if (other.name == "7_5") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_5.SetActive(true);
				t7_5 = true;
				Destroy(GameObject.Find("7_5")); 
			}
			if (other.name == "7_6") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_6.SetActive(true);
				t7_6 = true;
				Destroy(GameObject.Find("7_6")); 
			}
			if (other.name == "7_7") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_7.SetActive(true);
				t7_7 = true;
				Destroy(GameObject.Find("7_7")); 
			}
			if (other.name == "7_8") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_8.SetActive(true);
				t7_8 = true;
				Destroy(GameObject.Find("7_8")); 
			}
			if (other.name == "7_9") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_9.SetActive(true);
				t7_9 = true;
				Destroy(GameObject.Find("7_9")); 
			}
			if (other.name == "7_10") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_10.SetActive(true);
				t7_10 = true;
				Destroy(GameObject.Find("7_10")); 
			}
			// The name is compared exactly as written, with a space before the last digit, and the
			// same string is passed to Find below. An object named "7_11" without the space
			// matches no branch here.
			if (other.name == "7_1 1") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_11.SetActive(true);
				t7_11 = true;
				Destroy(GameObject.Find("7_1 1")); 
			}
			// Name 7_12 reveals target7_12 and sets t7_12, continuing the direct index mapping
			// after the spaced name above.
			if (other.name == "7_12") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_12.SetActive(true);
				t7_12 = true;
				Destroy(GameObject.Find("7_12")); 
			}
			if (other.name == "7_13") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_13.SetActive(true);
				t7_13 = true;
				Destroy(GameObject.Find("7_13")); 
			}
			if (other.name == "7_14") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_14.SetActive(true);
				t7_14 = true;
				Destroy(GameObject.Find("7_14")); 
			}
			if (other.name == "7_15") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_15.SetActive(true);
				t7_15 = true;
				Destroy(GameObject.Find("7_15")); 
			}
			if (other.name == "7_16") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target7_16.SetActive(true);
				t7_16 = true;
				Destroy(GameObject.Find("7_16")); 
			}
			// Name 7_17 ends scene 6 and activates no target7_ object, so target7_16 is the last
			// of this group to appear.
			if (other.name == "7_17") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.Find("7_17")); 
			}
		}
		// Scene 7 has nineteen named pickups, 8_1 to 8_19, worth 950 in total. Only the first
		// branch logs the level number.
		if (PlayerPrefs.GetInt ("scene") == 7) {
			if (other.name == "8_1") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				print ("8");
				target8_1.SetActive(true);
				t8_1 = true;
				Destroy(GameObject.Find("8_1")); 
			}
			if (other.name == "8_2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_2.SetActive(true);
				t8_2 = true;
				Destroy(GameObject.Find("8_2")); 
			}
			if (other.name == "8_3") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_3.SetActive(true);
				t8_3 = true;
				Destroy(GameObject.Find("8_3")); 
			}
			if (other.name == "8_4") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_4.SetActive(true);
				t8_4 = true;
				Destroy(GameObject.Find("8_4")); 
			}
			if (other.name == "8_5") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_5.SetActive(true);
				t8_5 = true;
				Destroy(GameObject.Find("8_5")); 
			}
			// Name 8_6 reveals target8_6; each non-final branch also destroys the object found by
			// that name, which leaves the collision partner when the name is unique.
			if (other.name == "8_6") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_6.SetActive(true);
				t8_6 = true;
				Destroy(GameObject.Find("8_6")); 
			}
			if (other.name == "8_7") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_7.SetActive(true);
				t8_7 = true;
				Destroy(GameObject.Find("8_7")); 
			}
			if (other.name == "8_8") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_8.SetActive(true);
				t8_8 = true;
				Destroy(GameObject.Find("8_8")); 
			}
			if (other.name == "8_9") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_9.SetActive(true);
				t8_9 = true;
				Destroy(GameObject.Find("8_9")); 
			}
			if (other.name == "8_10") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_10.SetActive(true);
				t8_10 = true;
				Destroy(GameObject.Find("8_10")); 
			}
			if (other.name == "8_11") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_11.SetActive(true);
				t8_11 = true;
				Destroy(GameObject.Find("8_11")); 
			}
			// Name 8_12 reveals target8_12 and sets t8_12.
			if (other.name == "8_12") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_12.SetActive(true);
				t8_12 = true;
				Destroy(GameObject.Find("8_12")); 
			}
			if (other.name == "8_13") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_13.SetActive(true);
				t8_13 = true;
				Destroy(GameObject.Find("8_13")); 
			}
			if (other.name == "8_14") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_14.SetActive(true);
				t8_14 = true;
				Destroy(GameObject.Find("8_14")); 
			}
			if (other.name == "8_15") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_15.SetActive(true);
				t8_15 = true;
				Destroy(GameObject.Find("8_15")); 
			}
			if (other.name == "8_16") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_16.SetActive(true);
				t8_16 = true;
				Destroy(GameObject.Find("8_16")); 
			}
			if (other.name == "8_17") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_17.SetActive(true);
				t8_17 = true;
				Destroy(GameObject.Find("8_17")); 
			}
			if (other.name == "8_18") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target8_18.SetActive(true);
				t8_18 = true;
				Destroy(GameObject.Find("8_18")); 
			}
			// Name 8_19 ends scene 7 with the chime and the firework; the "$50" flash is still
			// pushed before the congratulation text.
			if (other.name == "8_19") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.Find("8_19")); 
			}
		}
		// Scene 8 has twenty-one named pickups, 9_1 to 9_21. A full run adds 21 to count_point and
		// 1050 to my_points and coin.
		if (PlayerPrefs.GetInt ("scene") == 8) {
			if (other.name == "9_1") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				print ("9");
				target9_1.SetActive(true);
				t9_1 = true;
				Destroy(GameObject.Find("9_1")); 
			}
			if (other.name == "9_2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_2.SetActive(true);
				t9_2 = true;
				Destroy(GameObject.Find("9_2")); 
			}
			if (other.name == "9_3") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_3.SetActive(true);
				t9_3 = true;
				Destroy(GameObject.Find("9_3")); 
			}
			if (other.name == "9_4") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_4.SetActive(true);
				t9_4 = true;
				Destroy(GameObject.Find("9_4")); 
			}
			if (other.name == "9_5") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_5.SetActive(true);
				t9_5 = true;
				Destroy(GameObject.Find("9_5")); 
			}
			if (other.name == "9_6") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_6.SetActive(true);
				t9_6 = true;
				Destroy(GameObject.Find("9_6")); 
			}
			// Name 9_7 reveals target9_7 and sets t9_7.
			if (other.name == "9_7") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_7.SetActive(true);
				t9_7 = true;
				Destroy(GameObject.Find("9_7")); 
			}
			if (other.name == "9_8") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_8.SetActive(true);
				t9_8 = true;
				Destroy(GameObject.Find("9_8")); 
			}
			if (other.name == "9_9") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_9.SetActive(true);
				t9_9 = true;
				Destroy(GameObject.Find("9_9")); 
			}
			if (other.name == "9_10") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_10.SetActive(true);
				t9_10 = true;
				Destroy(GameObject.Find("9_10")); 
			}
			if (other.name == "9_11") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_11.SetActive(true);
				t9_11 = true;
				Destroy(GameObject.Find("9_11")); 
			}
			if (other.name == "9_12") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_12.SetActive(true);
				t9_12 = true;
				Destroy(GameObject.Find("9_12")); 
			}
			if (other.name == "9_13") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_13.SetActive(true);
				t9_13 = true;
				Destroy(GameObject.Find("9_13")); 
			}
			if (other.name == "9_14") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_14.SetActive(true);
				t9_14 = true;
				Destroy(GameObject.Find("9_14")); 
			}
			// Name 9_15 reveals target9_15 and sets t9_15.
			if (other.name == "9_15") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_15.SetActive(true);
				t9_15 = true;
				Destroy(GameObject.Find("9_15")); 
			}
			if (other.name == "9_16") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_16.SetActive(true);
				t9_16 = true;
				Destroy(GameObject.Find("9_16")); 
			}
			if (other.name == "9_17") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_17.SetActive(true);
				t9_17 = true;
				Destroy(GameObject.Find("9_17")); 
			}
			if (other.name == "9_18") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_18.SetActive(true);
				t9_18 = true;
				Destroy(GameObject.Find("9_18")); 
			}
			if (other.name == "9_19") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_19.SetActive(true);
				t9_19 = true;
				Destroy(GameObject.Find("9_19")); 
			}
			if (other.name == "9_20") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target9_20.SetActive(true);
				t9_20 = true;
				Destroy(GameObject.Find("9_20")); 
			}
			// Name 9_21 ends scene 8, after the twenty earlier names have each revealed their
			// target9_ object.
			if (other.name == "9_21") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.Find("9_21")); 
			}
		}
		// Scene 9 is the largest group, with twenty-five named pickups, 10_1 to 10_25, worth 1250
		// in total. As in the other named scenes, the first branch alone prints the level number.
		if (PlayerPrefs.GetInt ("scene") == 9) {
			if (other.name == "10_1") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				print ("10");
				target10_1.SetActive(true);
				t10_1 = true;
				Destroy(GameObject.Find("10_1")); 
			}
			if (other.name == "10_2") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_2.SetActive(true);
				t10_2 = true;
				Destroy(GameObject.Find("10_2")); 
			}
			if (other.name == "10_3") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_3.SetActive(true);
				t10_3 = true;
				Destroy(GameObject.Find("10_3")); 
			}
			if (other.name == "10_4") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_4.SetActive(true);
				t10_4 = true;
				Destroy(GameObject.Find("10_4")); 
			}
			if (other.name == "10_5") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_5.SetActive(true);
				t10_5 = true;
				Destroy(GameObject.Find("10_5")); 
			}
			if (other.name == "10_6") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_6.SetActive(true);
				t10_6 = true;
				Destroy(GameObject.Find("10_6")); 
			}
			// Name 10_7 reveals target10_7 and sets t10_7. Each branch re-reads my_points, so
			// pickups in successive frames each add their own 50 on top of the last stored value.
			if (other.name == "10_7") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_7.SetActive(true);
				t10_7 = true;
				Destroy(GameObject.Find("10_7")); 
			}
			if (other.name == "10_8") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_8.SetActive(true);
				t10_8 = true;
				Destroy(GameObject.Find("10_8")); 
			}
			if (other.name == "10_9") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_9.SetActive(true);
				t10_9 = true;
				Destroy(GameObject.Find("10_9")); 
			}
			if (other.name == "10_10") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_10.SetActive(true);
				t10_10 = true;
				Destroy(GameObject.Find("10_10")); 
			}
			if (other.name == "10_11") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_11.SetActive(true);
				t10_11 = true;
				Destroy(GameObject.Find("10_11")); 
			}
			if (other.name == "10_12") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_12.SetActive(true);
				t10_12 = true;
				Destroy(GameObject.Find("10_12")); 
			}
			if (other.name == "10_13") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_13.SetActive(true);
				t10_13 = true;
				Destroy(GameObject.Find("10_13")); 
			}
			// Name 10_14 reveals target10_14 and sets t10_14.
			if (other.name == "10_14") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_14.SetActive(true);
				t10_14 = true;
				Destroy(GameObject.Find("10_14")); 
			}
			if (other.name == "10_15") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_15.SetActive(true);
				t10_15 = true;
				Destroy(GameObject.Find("10_15")); 
			}
			if (other.name == "10_16") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_16.SetActive(true);
				t10_16 = true;
				Destroy(GameObject.Find("10_16")); 
			}
			if (other.name == "10_17") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_17.SetActive(true);
				t10_17 = true;
				Destroy(GameObject.Find("10_17")); 
			}
			if (other.name == "10_18") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_18.SetActive(true);
				t10_18 = true;
				Destroy(GameObject.Find("10_18")); 
			}
			if (other.name == "10_19") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_19.SetActive(true);
				t10_19 = true;
				Destroy(GameObject.Find("10_19")); 
			}
			if (other.name == "10_20") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_20.SetActive(true);
				t10_20 = true;
				Destroy(GameObject.Find("10_20")); 
			}
			// Name 10_21 reveals target10_21 and sets t10_21; three named pickups remain after it
			// before the level's last one.
			if (other.name == "10_21") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_21.SetActive(true);
				t10_21 = true;
				Destroy(GameObject.Find("10_21")); 
			}
			if (other.name == "10_22") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_22.SetActive(true);
				t10_22 = true;
				Destroy(GameObject.Find("10_22")); 
			}
			if (other.name == "10_23") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_23.SetActive(true);
				t10_23 = true;
				Destroy(GameObject.Find("10_23")); 
			}
			if (other.name == "10_24") {
				ad.PlayOneShot (clip_one);
				game_manager.count_point++;
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				target10_24.SetActive(true);
				t10_24 = true;
				Destroy(GameObject.Find("10_24")); 
			}
			// Name 10_25 ends scene 9 and the last level group: the chime plays, the firework
			// appears, gamesucced becomes true and is printed, and the object is destroyed by name
			// without revealing another target.
			if (other.name == "10_25") {
				ad.PlayOneShot (clip_2);
				game_manager.count_point++;
				firework.SetActive (true);
				ScoreFlash.Push ("$50");
				int savedpoints = PlayerPrefs.GetInt ("my_points");
				savedpoints += 50;
				PlayerPrefs.SetInt ("my_points", savedpoints);
				game_manager.coin += 50;
				gamesucced = true;
				ScoreFlash.Push ("congratulation! level Cleared");
				print (gamesucced);
				Destroy(GameObject.Find("10_25")); 
			}
		}
	}
}
