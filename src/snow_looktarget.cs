/*
 * Keeps this object on the car's position every frame and turns it to face one point along the
 * current snow level's route. The level comes from the "scene_snow" preference, which
 * snow_game.Start writes from its static j. Within each level, the static snow_enterance flags
 * pick the point. Each branch first looks at the level's first point, then each raised flag
 * repeats LookAt in order, so the last true flag in the chain decides the facing for that frame.
 */
using UnityEngine;

public class snow_looktarget : MonoBehaviour {

	private Transform car_point;
	/// <summary>
	/// Route points for scene_snow 0. target is the starting point and target1 to target4 follow
	/// flags t_1 to t_4, five points in all, the same as total_point for level 0 in snow_game.
	/// </summary>
	public Transform target;
	public Transform target1;
	public Transform target2;
	public Transform target3;
	public Transform target4;

	/// <summary>
	/// Route points for scene_snow 1, seven in all. target2_1 to target2_6 are paired with flags
	/// t_5 to t_10 rather than with a t2_ series of flags.
	/// </summary>
	public Transform target2_0;
	public Transform target2_1;
	public Transform target2_2;
	public Transform target2_3;
	public Transform target2_4;
	public Transform target2_5;
	public Transform target2_6;

	/// <summary>
	/// Nine points for scene_snow 2: target3_0 plus target3_1 to target3_8, matched to flags t3_1
	/// to t3_8. From here on, group N holds the points for scene_snow N-1. Each group's size equals
	/// that level's total_point in snow_game: 9, 11, 13, 15, 17, 19, 21, then 25.
	/// </summary>
	public Transform target3_0;
	public Transform target3_1;
	public Transform target3_2;
	public Transform target3_3;
	public Transform target3_4;
	public Transform target3_5;
	public Transform target3_6;
	public Transform target3_7;
	public Transform target3_8;

	public Transform target4_0;
	public Transform target4_1;
	public Transform target4_2;
	public Transform target4_3;
	public Transform target4_4;
	public Transform target4_5;
	public Transform target4_6;
	public Transform target4_7;
	public Transform target4_8;
	public Transform target4_9;
	public Transform target4_10;

	public Transform target5_0;
	public Transform target5_1;
	public Transform target5_2;
	public Transform target5_3;
	public Transform target5_4;
	public Transform target5_5;
	public Transform target5_6;
	public Transform target5_7;
	public Transform target5_8;
	public Transform target5_9;
	public Transform target5_10;
	public Transform target5_11;
	public Transform target5_12;

	public Transform target6_0;
	public Transform target6_1;
	public Transform target6_2;
	public Transform target6_3;
	public Transform target6_4;
	public Transform target6_5;
	public Transform target6_6;
	public Transform target6_7;
	public Transform target6_8;
	public Transform target6_9;
	public Transform target6_10;
	public Transform target6_11;
	public Transform target6_12;
	public Transform target6_13;
	public Transform target6_14;

	public Transform target7_0;
	public Transform target7_1;
	public Transform target7_2;
	public Transform target7_3;
	public Transform target7_4;
	public Transform target7_5;
	public Transform target7_6;
	public Transform target7_7;
	public Transform target7_8;
	public Transform target7_9;
	public Transform target7_10;
	public Transform target7_11;
	public Transform target7_12;
	public Transform target7_13;
	public Transform target7_14;
	public Transform target7_15;
	public Transform target7_16;

	public Transform target8_0;
	public Transform target8_1;
	public Transform target8_2;
	public Transform target8_3;
	public Transform target8_4;
	public Transform target8_5;
	public Transform target8_6;
	public Transform target8_7;
	public Transform target8_8;
	public Transform target8_9;
	public Transform target8_10;
	public Transform target8_11;
	public Transform target8_12;
	public Transform target8_13;
	public Transform target8_14;
	public Transform target8_15;
	public Transform target8_16;
	public Transform target8_17;
	public Transform target8_18;

	public Transform target9_0;
	public Transform target9_1;
	public Transform target9_2;
	public Transform target9_3;
	public Transform target9_4;
	public Transform target9_5;
	public Transform target9_6;
	public Transform target9_7;
	public Transform target9_8;
	public Transform target9_9;
	public Transform target9_10;
	public Transform target9_11;
	public Transform target9_12;
	public Transform target9_13;
	public Transform target9_14;
	public Transform target9_15;
	public Transform target9_16;
	public Transform target9_17;
	public Transform target9_18;
	public Transform target9_19;
	public Transform target9_20;

	/// <summary>
	/// The largest group, 25 points for scene_snow 9. Here the count rises by four instead of two,
	/// matching the total_point of 25 that snow_game sets for that level.
	/// </summary>
	public Transform target10_0;
	public Transform target10_1;
	public Transform target10_2;
	public Transform target10_3;
	public Transform target10_4;
	public Transform target10_5;
	public Transform target10_6;
	public Transform target10_7;
	public Transform target10_8;
	public Transform target10_9;
	public Transform target10_10;
	public Transform target10_11;
	public Transform target10_12;
	public Transform target10_13;
	public Transform target10_14;
	public Transform target10_15;
	public Transform target10_16;
	public Transform target10_17;
	public Transform target10_18;
	public Transform target10_19;
	public Transform target10_20;
	public Transform target10_21;
	public Transform target10_22;
	public Transform target10_23;
	public Transform target10_24;
	/// <summary>
	/// The step is so large that MoveTowards reaches car_point.position every frame. At 60 fps the
	/// step is about 1667 units.
	/// </summary>
	private float speed = 100000f;

	void Start () {
		// Needs an active object tagged "p_c" when Start runs; car_point is never looked up
		// again.
		car_point = GameObject.FindGameObjectWithTag ("p_c").transform;
	}
	
	// Update is called once per frame
	void Update ()
    {



		float step = speed *Time.deltaTime;
		// Moving first means the LookAt calls below measure direction from the car's current
		// position rather than from where this object was last frame.
		transform.position = Vector3.MoveTowards (
			transform.position, car_point.position,
			step);
       	

		// Each block reads the preference again, and only the block equal to the stored value
		// runs. Any other value leaves the rotation as it was last frame. Example for level 0:
		// with t_1 and t_3 true and the rest false, LookAt runs on target, target1 and target3, so
		// the object ends up facing target3.
		if (PlayerPrefs.GetInt ("scene_snow") == 0) 
		{
			transform.LookAt (target);
			// Later flags override earlier ones within the same frame, so the flags act as a
			// progress marker. Setting t_2 while t_1 stays true moves the facing to target2
			// without t_1 being cleared.
			if (snow_enterance.t_1 == true) 
			{
				transform.LookAt (target1);
			}
			if (snow_enterance.t_2 == true) {
				transform.LookAt (target2);
			}
			if (snow_enterance.t_3 == true) {
				transform.LookAt (target3);
			}
			if (snow_enterance.t_4 == true) {
				transform.LookAt (target4);
			}
		}
			
		// This block reads only t_5 to t_10, so the state of t_1 to t_4 has no effect here.
		// Example: with t_5, t_6 and t_7 true, the last call is on target2_3.
		if (PlayerPrefs.GetInt ("scene_snow") == 1) 
		{
			transform.LookAt (target2_0);
			if (snow_enterance.t_5 == true) {
				transform.LookAt (target2_1);
			}
			if (snow_enterance.t_6 == true) {
				transform.LookAt (target2_2);
			}
			if (snow_enterance.t_7 == true) {
				transform.LookAt (target2_3);
			}
			if (snow_enterance.t_8 == true) {
				transform.LookAt (target2_4);
			}
			if (snow_enterance.t_9 == true) {
				transform.LookAt (target2_5);
			}
			if (snow_enterance.t_10 == true) {
				transform.LookAt (target2_6);
			}
		}

		// With no t3_ flag set, the object faces target3_0. With t3_1 through t3_8 all true, eight
		// overriding calls follow the first and target3_8 decides the facing.
		if (PlayerPrefs.GetInt ("scene_snow") == 2) 
		{
			transform.LookAt (target3_0);
			if (snow_enterance.t3_1 == true) {
				transform.LookAt (target3_1);
			}
			if (snow_enterance.t3_2 == true) {
				transform.LookAt (target3_2);
			}
			if (snow_enterance.t3_3 == true) {
				transform.LookAt (target3_3);
			}
			if (snow_enterance.t3_4 == true) {
				transform.LookAt (target3_4);
			}
			if (snow_enterance.t3_5 == true) {
				transform.LookAt (target3_5);
			}
			if (snow_enterance.t3_6 == true) {
				transform.LookAt (target3_6);
			}
			if (snow_enterance.t3_7 == true) {
				transform.LookAt (target3_7);
			}
			if (snow_enterance.t3_8 == true) {
				transform.LookAt (target3_8);
			}
		}

		// Gaps in the flags do not matter. With t4_1 to t4_4 true, t4_5 false and t4_6 true, the
		// last call is on target4_6, and target4_5 is skipped.
		if (PlayerPrefs.GetInt ("scene_snow") == 3) 
		{
			transform.LookAt (target4_0);
			if (snow_enterance.t4_1 == true) {
				transform.LookAt (target4_1);
			}
			if (snow_enterance.t4_2 == true) {
				transform.LookAt (target4_2);
			}
			if (snow_enterance.t4_3 == true) {
				transform.LookAt (target4_3);
			}
			if (snow_enterance.t4_4 == true) {
				transform.LookAt (target4_4);
			}
			if (snow_enterance.t4_5 == true) {
				transform.LookAt (target4_5);
			}
			if (snow_enterance.t4_6 == true) {
				transform.LookAt (target4_6);
			}
			if (snow_enterance.t4_7 == true) {
				transform.LookAt (target4_7);
			}
			if (snow_enterance.t4_8 == true) {
				transform.LookAt (target4_8);
			}
			if (snow_enterance.t4_9 == true) {
				transform.LookAt (target4_9);
			}
			if (snow_enterance.t4_10 == true) {
				transform.LookAt (target4_10);
			}
		}
		// Up to thirteen LookAt calls run per frame here: one for target5_0 and one for each true
		// flag among t5_1 to t5_12.
		if (PlayerPrefs.GetInt ("scene_snow") == 4) 
		{
			transform.LookAt (target5_0);
			if (snow_enterance.t5_1 == true) {
				transform.LookAt (target5_1);
			}
			if (snow_enterance.t5_2 == true) {
				transform.LookAt (target5_2);
			}
			if (snow_enterance.t5_3 == true) {
				transform.LookAt (target5_3);
			}
			if (snow_enterance.t5_4 == true) {
				transform.LookAt (target5_4);
			}
			if (snow_enterance.t5_5 == true) {
				transform.LookAt (target5_5);
			}
			if (snow_enterance.t5_6 == true) {
				transform.LookAt (target5_6);
			}
			if (snow_enterance.t5_7 == true) {
				transform.LookAt (target5_7);
			}
			if (snow_enterance.t5_8 == true) {
				transform.LookAt (target5_8);
			}
			if (snow_enterance.t5_9 == true) {
				transform.LookAt (target5_9);
			}
			if (snow_enterance.t5_10 == true) {
				transform.LookAt (target5_10);
			}
			if (snow_enterance.t5_11 == true) {
				transform.LookAt (target5_11);
			}
			if (snow_enterance.t5_12 == true) {
				transform.LookAt (target5_12);
			}
		}
		// As in every block from scene_snow 2 on, the flag and target group number is one more
		// than the stored level, so scene_snow 5 uses t6_ flags and target6_ points, fifteen in
		// all.
		if (PlayerPrefs.GetInt ("scene_snow") == 5) 
		{
			transform.LookAt (target6_0);
			if (snow_enterance.t6_1 == true) {
				transform.LookAt (target6_1);
			}
			if (snow_enterance.t6_2 == true) {
				transform.LookAt (target6_2);
			}
			if (snow_enterance.t6_3 == true) {
				transform.LookAt (target6_3);
			}
			if (snow_enterance.t6_4 == true) {
				transform.LookAt (target6_4);
			}
			if (snow_enterance.t6_5 == true) {
				transform.LookAt (target6_5);
			}
			if (snow_enterance.t6_6 == true) {
				transform.LookAt (target6_6);
			}
			if (snow_enterance.t6_7 == true) {
				transform.LookAt (target6_7);
			}
			if (snow_enterance.t6_8 == true) {
				transform.LookAt (target6_8);
			}
			if (snow_enterance.t6_9 == true) {
				transform.LookAt (target6_9);
			}
			if (snow_enterance.t6_10 == true) {
				transform.LookAt (target6_10);
			}
			if (snow_enterance.t6_11 == true) {
				transform.LookAt (target6_11);
			}
			if (snow_enterance.t6_12 == true) {
				transform.LookAt (target6_12);
			}
			if (snow_enterance.t6_13 == true) {
				transform.LookAt (target6_13);
			}
			if (snow_enterance.t6_14 == true) {
				transform.LookAt (target6_14);
			}
		}
		// Seventeen points for scene_snow 6. With only t7_1 to t7_10 true, the facing is
		// target7_10 until t7_11 is raised.
		if (PlayerPrefs.GetInt ("scene_snow") == 6) 
		{
			transform.LookAt (target7_0);
			if (snow_enterance.t7_1 == true) {
				transform.LookAt (target7_1);
			}
			if (snow_enterance.t7_2 == true) {
				transform.LookAt (target7_2);
			}
			if (snow_enterance.t7_3 == true) {
				transform.LookAt (target7_3);
			}
			if (snow_enterance.t7_4 == true) {
				transform.LookAt (target7_4);
			}
			if (snow_enterance.t7_5 == true) {
				transform.LookAt (target7_5);
			}
			if (snow_enterance.t7_6 == true) {
				transform.LookAt (target7_6);
			}
			if (snow_enterance.t7_7 == true) {
				transform.LookAt (target7_7);
			}
			if (snow_enterance.t7_8 == true) {
				transform.LookAt (target7_8);
			}
			if (snow_enterance.t7_9 == true) {
				transform.LookAt (target7_9);
			}
			if (snow_enterance.t7_10 == true) {
				transform.LookAt (target7_10);
			}
			if (snow_enterance.t7_11 == true) {
				transform.LookAt (target7_11);
			}
			if (snow_enterance.t7_12 == true) {
				transform.LookAt (target7_12);
			}
			if (snow_enterance.t7_13 == true) {
				transform.LookAt (target7_13);
			}
			if (snow_enterance.t7_14 == true) {
				transform.LookAt (target7_14);
			}
			if (snow_enterance.t7_15 == true) {
				transform.LookAt (target7_15);
			}
			if (snow_enterance.t7_16 == true) {
				transform.LookAt (target7_16);
			}
		}
		// Nineteen points for scene_snow 7: target8_0 first, then target8_1 to target8_18 as their
		// flags come on.
		if (PlayerPrefs.GetInt ("scene_snow") == 7) 
		{
			transform.LookAt (target8_0);
			if (snow_enterance.t8_1 == true) {
				transform.LookAt (target8_1);
			}
			if (snow_enterance.t8_2 == true) {
				transform.LookAt (target8_2);
			}
			if (snow_enterance.t8_3 == true) {
				transform.LookAt (target8_3);
			}
			if (snow_enterance.t8_4 == true) {
				transform.LookAt (target8_4);
			}
			if (snow_enterance.t8_5 == true) {
				transform.LookAt (target8_5);
			}
			if (snow_enterance.t8_6 == true) {
				transform.LookAt (target8_6);
			}
			if (snow_enterance.t8_7 == true) {
				transform.LookAt (target8_7);
			}
			if (snow_enterance.t8_8 == true) {
				transform.LookAt (target8_8);
			}
			if (snow_enterance.t8_9 == true) {
				transform.LookAt (target8_9);
			}
			if (snow_enterance.t8_10 == true) {
				transform.LookAt (target8_10);
			}
			if (snow_enterance.t8_11 == true) {
				transform.LookAt (target8_11);
			}
			if (snow_enterance.t8_12 == true) {
				transform.LookAt (target8_12);
			}
			if (snow_enterance.t8_13 == true) {
				transform.LookAt (target8_13);
			}
			if (snow_enterance.t8_14 == true) {
				transform.LookAt (target8_14);
			}
			if (snow_enterance.t8_15 == true) {
				transform.LookAt (target8_15);
			}
			if (snow_enterance.t8_16 == true) {
				transform.LookAt (target8_16);
			}
			if (snow_enterance.t8_17 == true) {
				transform.LookAt (target8_17);
			}
			if (snow_enterance.t8_18 == true) {
				transform.LookAt (target8_18);
			}
		}
		// Twenty-one points for scene_snow 8, the last level where the group size rises by two
		// over the level before.
		if (PlayerPrefs.GetInt ("scene_snow") == 8) 
		{
			transform.LookAt (target9_0);
			if (snow_enterance.t9_1 == true) {
				transform.LookAt (target9_1);
			}
			if (snow_enterance.t9_2 == true) {
				transform.LookAt (target9_2);
			}
			if (snow_enterance.t9_3 == true) {
				transform.LookAt (target9_3);
			}
			if (snow_enterance.t9_4 == true) {
				transform.LookAt (target9_4);
			}
			if (snow_enterance.t9_5 == true) {
				transform.LookAt (target9_5);
			}
			if (snow_enterance.t9_6 == true) {
				transform.LookAt (target9_6);
			}
			if (snow_enterance.t9_7 == true) {
				transform.LookAt (target9_7);
			}
			if (snow_enterance.t9_8 == true) {
				transform.LookAt (target9_8);
			}
			if (snow_enterance.t9_9 == true) {
				transform.LookAt (target9_9);
			}
			if (snow_enterance.t9_10 == true) {
				transform.LookAt (target9_10);
			}
			if (snow_enterance.t9_11 == true) {
				transform.LookAt (target9_11);
			}
			if (snow_enterance.t9_12 == true) {
				transform.LookAt (target9_12);
			}
			if (snow_enterance.t9_13 == true) {
				transform.LookAt (target9_13);
			}
			if (snow_enterance.t9_14 == true) {
				transform.LookAt (target9_14);
			}
			if (snow_enterance.t9_15 == true) {
				transform.LookAt (target9_15);
			}
			if (snow_enterance.t9_16 == true) {
				transform.LookAt (target9_16);
			}
			if (snow_enterance.t9_17 == true) {
				transform.LookAt (target9_17);
			}
			if (snow_enterance.t9_18 == true) {
				transform.LookAt (target9_18);
			}
			if (snow_enterance.t9_19 == true) {
				transform.LookAt (target9_19);
			}
			if (snow_enterance.t9_20 == true) {
				transform.LookAt (target9_20);
			}
		}
		// Twenty-five points for scene_snow 9. With all flags true, one call on target10_0 and
		// twenty-four overriding calls run each frame, and target10_24 decides the facing.
		if (PlayerPrefs.GetInt ("scene_snow") == 9) 
		{
			transform.LookAt (target10_0);
			if (snow_enterance.t10_1 == true) {
				transform.LookAt (target10_1);
			}
			if (snow_enterance.t10_2 == true) {
				transform.LookAt (target10_2);
			}
			if (snow_enterance.t10_3 == true) {
				transform.LookAt (target10_3);
			}
			if (snow_enterance.t10_4 == true) {
				transform.LookAt (target10_4);
			}
			if (snow_enterance.t10_5 == true) {
				transform.LookAt (target10_5);
			}
			if (snow_enterance.t10_6 == true) {
				transform.LookAt (target10_6);
			}
			if (snow_enterance.t10_7 == true) {
				transform.LookAt (target10_7);
			}
			if (snow_enterance.t10_8 == true) {
				transform.LookAt (target10_8);
			}
			if (snow_enterance.t10_9 == true) {
				transform.LookAt (target10_9);
			}
			if (snow_enterance.t10_10 == true) {
				transform.LookAt (target10_10);
			}
			if (snow_enterance.t10_11 == true) {
				transform.LookAt (target10_11);
			}
			if (snow_enterance.t10_12 == true) {
				transform.LookAt (target10_12);
			}
			if (snow_enterance.t10_13 == true) {
				transform.LookAt (target10_13);
			}
			if (snow_enterance.t10_14 == true) {
				transform.LookAt (target10_14);
			}
			if (snow_enterance.t10_15 == true) {
				transform.LookAt (target10_15);
			}
			if (snow_enterance.t10_16 == true) {
				transform.LookAt (target10_16);
			}
			if (snow_enterance.t10_17 == true) {
				transform.LookAt (target10_17);
			}
			if (snow_enterance.t10_18 == true) {
				transform.LookAt (target10_18);
			}
			if (snow_enterance.t10_19 == true) {
				transform.LookAt (target10_19);
			}
			if (snow_enterance.t10_20 == true) {
				transform.LookAt (target10_20);
			}
			if (snow_enterance.t10_21 == true) {
				transform.LookAt (target10_21);
			}
			if (snow_enterance.t10_22 == true) {
				transform.LookAt (target10_22);
			}
			if (snow_enterance.t10_23 == true) {
				transform.LookAt (target10_23);
			}
			if (snow_enterance.t10_24 == true) {
				transform.LookAt (target10_24);
			}
		}
	}
}
