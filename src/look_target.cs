/*
 * Each frame, moves this object onto the object tagged "p_c" and turns it toward one checkpoint
 * Transform. The "scene" pref written by game_manager.Start picks which set of Transforms is used.
 * enterance's static flags pick the member: the set's first Transform is faced first, then every
 * set flag, in order, overrides it, so the highest-numbered set flag wins. Each set has as many
 * Transforms as game_manager's total_point for that scene, from 5 for scene 0 up to 25 for scene
 * 9.
 */
using UnityEngine;

public class look_target : MonoBehaviour {
	
	
	/// <summary>
	/// Found once in Start; this object is pulled onto its position every frame.
	/// </summary>
	private Transform car_point;
	/// <summary>
	/// Scene 0 set of five. target is the default, and target1 to target4 answer enterance.t_1 to
	/// t_4, matching a total_point of 5.
	/// </summary>
	public Transform target;
	public Transform target1;
	public Transform target2;
	public Transform target3;
	public Transform target4;


	/// <summary>
	/// Scene 1 set of seven. target2_0 is the default, and target2_1 to target2_6 answer
	/// enterance.t_5 to t_10, so the flag numbers run four ahead of the field suffixes here.
	/// </summary>
	public Transform target2_0;
	public Transform target2_1;
	public Transform target2_2;
	public Transform target2_3;
	public Transform target2_4;
	public Transform target2_5;
	public Transform target2_6;


	/// <summary>
	/// From this set on, the prefix is one more than the scene index. These nine serve scene 2 and
	/// answer enterance.t3_1 to t3_8 with matching suffixes.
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


	/// <summary>
	/// Scene 3 set of eleven, answering t4_1 to t4_10.
	/// </summary>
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


	/// <summary>
	/// Scene 4 set of thirteen, answering t5_1 to t5_12.
	/// </summary>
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


	/// <summary>
	/// Scene 5 set of fifteen, answering t6_1 to t6_14.
	/// </summary>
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

	/// <summary>
	/// Scene 6 set of seventeen, answering t7_1 to t7_16.
	/// </summary>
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

	/// <summary>
	/// Scene 7 set of nineteen, answering t8_1 to t8_18.
	/// </summary>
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

	/// <summary>
	/// Scene 8 set of twenty-one, answering t9_1 to t9_20.
	/// </summary>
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
	/// Scene 9 set of twenty-five, answering t10_1 to t10_24. It matches scene 9's total_point of
	/// 25, which breaks the two-per-scene step of the earlier sets.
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
	/// With this speed the step is far larger than any real gap. At 60 fps it is about 1667 units,
	/// so MoveTowards in effect snaps to car_point.
	/// </summary>
	float speed = 100000;



	
	
	/// <summary>
	/// Runs once. FindGameObjectWithTag returns null when no active object carries "p_c", and
	/// reading .transform would then throw, so that object must exist and be active by now.
	/// </summary>
	void Start()
	{
		
		car_point = GameObject.FindGameObjectWithTag("p_c").transform;
		
	}
	
	void Update()
	{	float step = speed * Time.deltaTime;
		// MoveTowards never overshoots, so the oversized step lands exactly on car_point rather
		// than past it.
		transform.position = Vector3.MoveTowards(transform.position, car_point.position, step);
		// The pref is read again every frame rather than cached. Only one of the ten blocks can
		// match a given value; any other value still moves the object but leaves its rotation as
		// it was.
		if(PlayerPrefs.GetInt("scene")==0)
		{
			// The default is faced every frame before the flag checks. With no flag set, the
			// object faces target; with t_1 and t_3 both set, it ends facing target3, because that
			// check runs later.
			transform.LookAt(target);
			if(enterance.t_1)
			{
				transform.LookAt(target1);
			}
			if(enterance.t_2)
			{
				transform.LookAt(target2);
			}
			if(enterance.t_3)
			{
				transform.LookAt(target3);
			}
			if(enterance.t_4)
			{
				transform.LookAt(target4);
			}
		}

		// Same pattern: target2_0 first, then t_5 to t_10 in order, so with t_5 and t_6 set it
		// faces target2_2.
		if(PlayerPrefs.GetInt("scene")==1)
		{
			transform.LookAt(target2_0);
			if(enterance.t_5)
			{
				transform.LookAt(target2_1);
			}
			if(enterance.t_6)
			{
				transform.LookAt(target2_2);
			}
			if(enterance.t_7)
			{
				transform.LookAt(target2_3);
			}
			if(enterance.t_8)
			{
				transform.LookAt(target2_4);
			}
			if(enterance.t_9)
			{
				transform.LookAt(target2_5);
			}
			if(enterance.t_10)
			{
				transform.LookAt(target2_6);
			}
		}

		// Scene 2 starts from target3_0; for example, t3_2 and t3_5 both set leave it facing
		// target3_5.
		if(PlayerPrefs.GetInt("scene")==2)
		{
			transform.LookAt(target3_0);
			if(enterance.t3_1)
			{
				transform.LookAt(target3_1);
			}
			if(enterance.t3_2)
			{
				transform.LookAt(target3_2);
			}
			if(enterance.t3_3)
			{
				transform.LookAt(target3_3);
			}
			if(enterance.t3_4)
			{
				transform.LookAt(target3_4);
			}
			if(enterance.t3_5)
			{
				transform.LookAt(target3_5);
			}
			if(enterance.t3_6)
			{
				transform.LookAt(target3_6);
			}
			if(enterance.t3_7)
			{
				transform.LookAt(target3_7);
			}
			if(enterance.t3_8)
			{
				transform.LookAt(target3_8);
			}
		}

		// Scene 3 starts from target4_0; t4_10 outranks every other flag in this block because its
		// check runs last.
		if(PlayerPrefs.GetInt("scene")==3)
		{
			transform.LookAt(target4_0);
			if(enterance.t4_1)
			{
				transform.LookAt(target4_1);
			}
			if(enterance.t4_2)
			{
				transform.LookAt(target4_2);
			}
			if(enterance.t4_3)
			{
				transform.LookAt(target4_3);
			}
			if(enterance.t4_4)
			{
				transform.LookAt(target4_4);
			}
			if(enterance.t4_5)
			{
				transform.LookAt(target4_5);
			}
			if(enterance.t4_6)
			{
				transform.LookAt(target4_6);
			}
			if(enterance.t4_7)
			{
				transform.LookAt(target4_7);
			}
			if(enterance.t4_8)
			{
				transform.LookAt(target4_8);
			}
			if(enterance.t4_9)
			{
				transform.LookAt(target4_9);
			}
			if(enterance.t4_10)
			{
				transform.LookAt(target4_10);
			}
		}

		// Scene 4 starts from target5_0 and walks flags t5_1 to t5_12.
		if(PlayerPrefs.GetInt("scene")==4)
		{
			transform.LookAt(target5_0);
			if(enterance.t5_1)
			{
				transform.LookAt(target5_1);
			}
			if(enterance.t5_2)
			{
				transform.LookAt(target5_2);
			}
			if(enterance.t5_3)
			{
				transform.LookAt(target5_3);
			}
			if(enterance.t5_4)
			{
				transform.LookAt(target5_4);
			}
			if(enterance.t5_5)
			{
				transform.LookAt(target5_5);
			}
			if(enterance.t5_6)
			{
				transform.LookAt(target5_6);
			}
			if(enterance.t5_7)
			{
				transform.LookAt(target5_7);
			}
			if(enterance.t5_8)
			{
				transform.LookAt(target5_8);
			}
			if(enterance.t5_9)
			{
				transform.LookAt(target5_9);
			}
			if(enterance.t5_10)
			{
				transform.LookAt(target5_10);
			}
			if(enterance.t5_11)
			{
				transform.LookAt(target5_11);
			}
			if(enterance.t5_12)
			{
				transform.LookAt(target5_12);
			}
		}

		// Scene 5 starts from target6_0 and walks flags t6_1 to t6_14.
		if(PlayerPrefs.GetInt("scene")==5)
		{
			transform.LookAt(target6_0);
			if(enterance.t6_1)
			{
				transform.LookAt(target6_1);
			}
			if(enterance.t6_2)
			{
				transform.LookAt(target6_2);
			}
			if(enterance.t6_3)
			{
				transform.LookAt(target6_3);
			}
			if(enterance.t6_4)
			{
				transform.LookAt(target6_4);
			}
			if(enterance.t6_5)
			{
				transform.LookAt(target6_5);
			}
			if(enterance.t6_6)
			{
				transform.LookAt(target6_6);
			}
			if(enterance.t6_7)
			{
				transform.LookAt(target6_7);
			}
			if(enterance.t6_8)
			{
				transform.LookAt(target6_8);
			}
			if(enterance.t6_9)
			{
				transform.LookAt(target6_9);
			}
			if(enterance.t6_10)
			{
				transform.LookAt(target6_10);
			}
			if(enterance.t6_11)
			{
				transform.LookAt(target6_11);
			}
			if(enterance.t6_12)
			{
				transform.LookAt(target6_12);
			}
			if(enterance.t6_13)
			{
				transform.LookAt(target6_13);
			}
			if(enterance.t6_14)
			{
				transform.LookAt(target6_14);
			}
		}


		// Scene 6 starts from target7_0 and walks flags t7_1 to t7_16.
		if(PlayerPrefs.GetInt("scene")==6)
		{
			transform.LookAt(target7_0);
			if(enterance.t7_1)
			{
				transform.LookAt(target7_1);
			}
			if(enterance.t7_2)
			{
				transform.LookAt(target7_2);
			}
			if(enterance.t7_3)
			{
				transform.LookAt(target7_3);
			}
			if(enterance.t7_4)
			{
				transform.LookAt(target7_4);
			}
			if(enterance.t7_5)
			{
				transform.LookAt(target7_5);
			}
			if(enterance.t7_6)
			{
				transform.LookAt(target7_6);
			}
			if(enterance.t7_7)
			{
				transform.LookAt(target7_7);
			}
			if(enterance.t7_8)
			{
				transform.LookAt(target7_8);
			}
			if(enterance.t7_9)
			{
				transform.LookAt(target7_9);
			}
			if(enterance.t7_10)
			{
				transform.LookAt(target7_10);
			}
			if(enterance.t7_11)
			{
				transform.LookAt(target7_11);
			}
			if(enterance.t7_12)
			{
				transform.LookAt(target7_12);
			}
			if(enterance.t7_13)
			{
				transform.LookAt(target7_13);
			}
			if(enterance.t7_14)
			{
				transform.LookAt(target7_14);
			}
			if(enterance.t7_15)
			{
				transform.LookAt(target7_15);
			}
			if(enterance.t7_16)
			{
				transform.LookAt(target7_16);
			}
		}

		// Scene 7 starts from target8_0 and walks flags t8_1 to t8_18.
		if(PlayerPrefs.GetInt("scene")==7)
		{
			transform.LookAt(target8_0);
			if(enterance.t8_1)
			{
				transform.LookAt(target8_1);
			}
			if(enterance.t8_2)
			{
				transform.LookAt(target8_2);
			}
			if(enterance.t8_3)
			{
				transform.LookAt(target8_3);
			}
			if(enterance.t8_4)
			{
				transform.LookAt(target8_4);
			}
			if(enterance.t8_5)
			{
				transform.LookAt(target8_5);
			}
			if(enterance.t8_6)
			{
				transform.LookAt(target8_6);
			}
			if(enterance.t8_7)
			{
				transform.LookAt(target8_7);
			}
			if(enterance.t8_8)
			{
				transform.LookAt(target8_8);
			}
			if(enterance.t8_9)
			{
				transform.LookAt(target8_9);
			}
			if(enterance.t8_10)
			{
				transform.LookAt(target8_10);
			}
			if(enterance.t8_11)
			{
				transform.LookAt(target8_11);
			}
			if(enterance.t8_12)
			{
				transform.LookAt(target8_12);
			}
			if(enterance.t8_13)
			{
				transform.LookAt(target8_13);
			}
			if(enterance.t8_14)
			{
				transform.LookAt(target8_14);
			}
			if(enterance.t8_15)
			{
				transform.LookAt(target8_15);
			}
			if(enterance.t8_16)
			{
				transform.LookAt(target8_16);
			}
			if(enterance.t8_17)
			{
				transform.LookAt(target8_17);
			}
			if(enterance.t8_18)
			{
				transform.LookAt(target8_18);
			}
		}

		// Scene 8 starts from target9_0 and walks flags t9_1 to t9_20.
		if(PlayerPrefs.GetInt("scene")==8)
		{
			transform.LookAt(target9_0);
			if(enterance.t9_1)
			{
				transform.LookAt(target9_1);
			}
			if(enterance.t9_2)
			{
				transform.LookAt(target9_2);
			}
			if(enterance.t9_3)
			{
				transform.LookAt(target9_3);
			}
			if(enterance.t9_4)
			{
				transform.LookAt(target9_4);
			}
			if(enterance.t9_5)
			{
				transform.LookAt(target9_5);
			}
			if(enterance.t9_6)
			{
				transform.LookAt(target9_6);
			}
			if(enterance.t9_7)
			{
				transform.LookAt(target9_7);
			}
			if(enterance.t9_8)
			{
				transform.LookAt(target9_8);
			}
			if(enterance.t9_9)
			{
				transform.LookAt(target9_9);
			}
			if(enterance.t9_10)
			{
				transform.LookAt(target9_10);
			}
			if(enterance.t9_11)
			{
				transform.LookAt(target9_11);
			}
			if(enterance.t9_12)
			{
				transform.LookAt(target9_12);
			}
			if(enterance.t9_13)
			{
				transform.LookAt(target9_13);
			}
			if(enterance.t9_14)
			{
				transform.LookAt(target9_14);
			}
			if(enterance.t9_15)
			{
				transform.LookAt(target9_15);
			}
			if(enterance.t9_16)
			{
				transform.LookAt(target9_16);
			}
			if(enterance.t9_17)
			{
				transform.LookAt(target9_17);
			}
			if(enterance.t9_18)
			{
				transform.LookAt(target9_18);
			}
			if(enterance.t9_19)
			{
				transform.LookAt(target9_19);
			}
			if(enterance.t9_20)
			{
				transform.LookAt(target9_20);
			}
		}
		// Scene 9 starts from target10_0 and walks flags t10_1 to t10_24.
		if(PlayerPrefs.GetInt("scene")==9)
		{
			transform.LookAt(target10_0);
			if(enterance.t10_1)
			{
				transform.LookAt(target10_1);
			}
			if(enterance.t10_2)
			{
				transform.LookAt(target10_2);
			}
			if(enterance.t10_3)
			{
				transform.LookAt(target10_3);
			}
			if(enterance.t10_4)
			{
				transform.LookAt(target10_4);
			}
			if(enterance.t10_5)
			{
				transform.LookAt(target10_5);
			}
			if(enterance.t10_6)
			{
				transform.LookAt(target10_6);
			}
			if(enterance.t10_7)
			{
				transform.LookAt(target10_7);
			}
			if(enterance.t10_8)
			{
				transform.LookAt(target10_8);
			}
			if(enterance.t10_9)
			{
				transform.LookAt(target10_9);
			}
			if(enterance.t10_10)
			{
				transform.LookAt(target10_10);
			}
			if(enterance.t10_11)
			{
				transform.LookAt(target10_11);
			}
			if(enterance.t10_12)
			{
				transform.LookAt(target10_12);
			}
			if(enterance.t10_13)
			{
				transform.LookAt(target10_13);
			}
			if(enterance.t10_14)
			{
				transform.LookAt(target10_14);
			}
			if(enterance.t10_15)
			{
				transform.LookAt(target10_15);
			}
			if(enterance.t10_16)
			{
				transform.LookAt(target10_16);
			}
			if(enterance.t10_17)
			{
				transform.LookAt(target10_17);
			}
			if(enterance.t10_18)
			{
				transform.LookAt(target10_18);
			}
			if(enterance.t10_19)
			{
				transform.LookAt(target10_19);
			}
			if(enterance.t10_20)
			{
				transform.LookAt(target10_20);
			}
			if(enterance.t10_21)
			{
				transform.LookAt(target10_21);
			}
			if(enterance.t10_22)
			{
				transform.LookAt(target10_22);
			}
			if(enterance.t10_23)
			{
				transform.LookAt(target10_23);
			}
			// The last check in Update, so a set t10_24 overrides every other scene 9 flag for
			// this frame.
			if(enterance.t10_24)
			{
				transform.LookAt(target10_24);
			}
		}
	}
}
