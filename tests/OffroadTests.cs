/*
 * Plays the offroad mission, level 3, and the snow mission, level 4, with touches. Finger 0 turns
 * the wheel, finger 1 holds the accelerator, finger 2 the brake and finger 3 the stop button. The
 * tests follow the car, checkpoint pay, health, the countdown, and the pause and end panels. They
 * also check each level's checkpoint count and time limit, chosen by the statics game_manager.i
 * and snow_game.j.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OffroadTests : Game
{
	/// <summary>
	/// Whichever car is tagged Player, the pickup or the pejaro.
	/// </summary>
	static Vector3 Car => GameObject.FindWithTag("Player").transform.position;
	static string TextOf(string name) => Obj(name).GetComponent<Text>().text;
	static float Light(string name) => Obj(name).GetComponent<Light>().intensity;

	[Fact]
	public void PedalsWheelAndStopButtonDriveTheCar()
	{
		Run("load 3", Accelerate, "wait 1");
		Vector3 start = Car;
		Run("wait 1");
		Assert.True(Car.z > start.z + 10);
		// Once the accelerator is lifted the car rolls to a stop within 6 seconds and then stays
		// still.
		Run("lift 1", "wait 6");
		Vector3 stopped = Car;
		Run("wait 1");
		Assert.Equal(stopped, Car);

		// The brake sets v to −1 and lights l21 and ll2 at 8; lifting the finger clears both.
		Run("touch 2 1530 70");
		Assert.Equal((-1f, 8f, 8f), (CarUsesControl.v, Light("l21"), Light("ll2")));
		Run("lift 2");
		Assert.Equal((0f, 0f), (CarUsesControl.v, Light("l21")));

		var control = Obj("pickup").GetComponent<CarUsesControl>();
		// Sliding a finger off the brake or the accelerator releases that pedal, just as lifting
		// does.
		Run("touch 2 1530 70", "touch 2 1000 70", "lift 2");
		Assert.Equal((0f, false), (CarUsesControl.v, control.BrakePressed));
		Run(Accelerate, "touch 1 1000 100", "lift 1");
		Assert.Equal((0f, false), (CarUsesControl.v, control.AcceleratorPressed));
		// Dragging from 278,478 to 479,278 is a quarter turn clockwise, read as −90 degrees to one
		// decimal; driving then turns the pickup towards +x.
		Run("touch 0 278 478", "touch 0 479 278");
		Assert.Equal(-90f, control.SteeringAngle, 1);
		Run(Accelerate, "wait 1");
		Assert.True(Obj("pickup").transform.forward.x > 0.1f);
		// Released, the wheel returns to 0 within 0.2 seconds.
		Run("lift 0", "wait 0.2");
		Assert.Equal(0f, control.GetAngle());
		Run("touch 0 278 478", "touch 0 330 474", "lift 0", "lift 1");
		Assert.Equal((0f, 0f), (control.SteeringAngle, CarUsesControl.v));
		Run(Accelerate);

		// The stop button freezes every axis and lights l11 and l22, holding the car with the
		// accelerator down; lifting it clears the constraints and the car moves again.
		Run("touch 3 1250 80", "wait 0.1");
		Vector3 held = Car;
		Run("wait 0.5");
		Assert.Equal(held, Car);
		Assert.Equal(RigidbodyConstraints.FreezePosition, Obj("pickup").GetComponent<Rigidbody>().constraints);
		Assert.Equal((8f, 8f), (Light("l11"), Light("l22")));
		Run("lift 3", "wait 0.1", "lift 1");
		Assert.Equal(RigidbodyConstraints.None, Obj("pickup").GetComponent<Rigidbody>().constraints);
		Assert.NotEqual(held, Car);
	}

	[Fact]
	public void WheelStopsAtMaximumAngle()
	{
		// Six clockwise quarter turns would be −540 degrees, but the wheel stops at −500.
		Run("load 3", "touch 0 278 478", "touch 0 479 278", "touch 0 279 78", "touch 0 78 278", "touch 0 277 478", "touch 0 479 278", "touch 0 279 78");
		Assert.Equal(-500f, Obj("pickup").GetComponent<CarUsesControl>().SteeringAngle);
		Run("lift 0");
	}

	[Fact]
	public void OffroadMissionPaysEachCheckpointAndClearsTheLevel()
	{
		// Counter 1 starts the mission in the pejaro with its camera instead of the pickup.
		MoveAround_b.counter = 1;
		Run("load 3", "wait 0.02");
		Assert.True(Active("pejaro") && Active("pejaro_cam") && !Active("pickup"));
		Assert.Equal(new Vector3(1911.99f, 77.98444f, 2012.533f), Car);
		// The clock shows whole seconds: 215 − 0.02 = 214.98 reads 214.
		Assert.Equal((" $0", "5/0", "214"), (TextOf("coin_show"), TextOf("show_points"), TextOf("time_show")));

		// The first checkpoint pays 50 to the saved points and the coin count, removes target and
		// activates target1, and the arrow then points within about 8 degrees of it.
		Run(Accelerate, "wait 2.7");
		Assert.Equal(new[] { "$50" }, Flashes);
		Assert.Equal((50, 50, 1), (PlayerPrefs.GetInt("my_points"), game_manager.coin, game_manager.count_point));
		Assert.Null(Obj("target"));
		Assert.True(Active("target1"));
		Transform arrow = Obj("arrow").transform;
		Assert.True(Vector3.Dot(arrow.forward, Obj("target1").transform.position - arrow.position) > 0.99f * Vector3.Distance(Obj("target1").transform.position, arrow.position));
		Assert.Equal((" $50", "5/1", "212"), (TextOf("coin_show"), TextOf("show_points"), TextOf("time_show")));

		// Five checkpoints at 50 each give 250. Clearing sets i and g1 to 1, shows the firework at
		// once, and shows the success panel only later.
		Run("wait 7");
		Assert.Equal("congratulation! level Cleared", Flashes.Last());
		Assert.Equal((250, 1, 1), (PlayerPrefs.GetInt("my_points"), game_manager.i, PlayerPrefs.GetInt("g1")));
		Assert.True(Active("firework"));
		Assert.False(Active("main_panel"));
		Run("wait 3.8");
		Assert.True(Active("main_panel") && Active("btn_next") && Active("text_succed"));

		int loads = Engine.loads;
		// next reloads level 3 for index 1, which has 7 checkpoints and another start position.
		Run("lift 1", "call game_manager next", "wait 0.02");
		Assert.Equal((loads + 1, 3, 1, 7), (Engine.loads, Application.loadedLevel, PlayerPrefs.GetInt("scene"), game_manager.total_point));
		Assert.Equal(new Vector3(1801.39f, 85.51f, 1841.61f), Car);
	}

	[Fact]
	public void OffroadHazardsCostHealthAndFailTheLevel()
	{
		// A hazard costs 15 health, shown as a fill of 85 / 100 = 0.85.
		Run("load 3", Accelerate, "wait 3.5", "lift 1");
		Assert.Equal(new[] { "$50", "Be Carefull" }, Flashes);
		Assert.Equal(85f, game_manager.health);
		Assert.Equal(0.85f, Obj("health_fill").GetComponent<Image>().fillAmount);

		// Steered half a turn, the car drives on until health reaches 0; the loop gives up after
		// 500 frames of 0.02 s.
		Run("load 3", "touch 0 278 478", "touch 0 78 278", "touch 0 277 78", Accelerate);
		for (int frame = 0; frame < 500 && game_manager.health > 0; frame++) Run("wait 0.02");
		Assert.Equal("crashed", Flashes.Last());
		Assert.Equal(0f, game_manager.health);
		// The wrecked car stays put, and the fail panel appears between 2.7 and 2.8 seconds later.
		Vector3 crashed = Car;
		Run("wait 2.7");
		Assert.Equal(crashed, Car);
		Assert.False(Active("main_panel"));
		Run("wait 0.1");
		FailPanelThenReplay("game_manager", 3);
		Assert.Equal(100f, game_manager.health);
		// Steered half a turn the other way, the crash flashes CRASHED in capitals instead.
		Run("touch 0 278 478", "touch 0 479 278", "touch 0 279 78", Accelerate, "wait 6", "lift 0", "lift 1");
		Assert.Equal("CRASHED", Flashes.Last());
		Assert.Equal(0f, game_manager.health);
	}

	[Fact]
	public void RunningOutOfTimeFailsALevel()
	{
		// At 213.9 seconds, 215 − 213.9 = 1.1 reads 1 with time still running. Running out stops
		// time and shows the fail panel without touching health.
		Run("load 3", "wait 213.9");
		Assert.Equal((1f, "1"), (Time.timeScale, TextOf("time_show")));
		Run("wait 4");
		Assert.True(Active("main_panel") && Active("text_fail"));
		Assert.Equal((0f, 100f), (Time.timeScale, game_manager.health));

		// The snow mission fails the same way once its 215 seconds pass.
		Run("load 4", "wait 218");
		Assert.True(Active("main_panel") && Active("text_fail"));
		Assert.Equal((0f, 100f), (Time.timeScale, snow_game.health));
	}

	[Fact]
	public void CheckpointOfAnotherLevelPaysNothing()
	{
		Run("load 3", "wait 0.02");
		GameObject other = Obj("target2_0");
		// target2_0, activated and set 20 ahead of the car, is driven through yet pays and flashes
		// nothing.
		other.SetActive(true);
		other.transform.position = Car + new Vector3(0, 0, 20);
		Run(Accelerate, "wait 2", "lift 1");
		Assert.Equal((0, 0), (game_manager.count_point, PlayerPrefs.GetInt("my_points")));
		Assert.Empty(Flashes);
	}

	[Fact]
	public void OffroadPauseAndMenus()
	{
		// Pausing stops time, asks for a Large banner, hides the HUD and disables control, and the
		// clock holds while paused; resuming clears the banner and lets it run again.
		Run("load 3", "wait 1", "call game_manager paused");
		Assert.Equal((0f, "Large"), (Time.timeScale, ADManager.banner));
		Assert.True(Active("pause_panel"));
		Assert.False(Active("healthpanel") || Active("paues_btn") || Active("score_button") || Active("time_button") || Active("show_point"));
		Assert.False(Obj("pickup").GetComponent<CarUsesControl>().enabled);
		Run("wait 2");
		Assert.Equal("213", TextOf("time_show"));
		Run("call game_manager pause_resume", "wait 1");
		Assert.Equal((1f, null, "212"), (Time.timeScale, ADManager.banner, TextOf("time_show")));
		Assert.True(Active("healthpanel") && Active("show_point") && !Active("pause_panel"));

		MenusLoadTheirScenes("game_manager", 3, 5);
		Run("load 3");
		int loads = Engine.loads;
		// LevelReset reloads the Offroad scene once.
		Run("call LevelReset OnPointerClick");
		Assert.Equal((loads + 1, "Offroad"), (Engine.loads, Application.loadedLevelName));
	}

	[Fact]
	public void EveryLevelHasItsCheckpointsAndTimeLimitInBothModes()
	{
		// Checkpoints and seconds allowed per level index, the same in both missions.
		int[] totals = { 5, 7, 9, 11, 13, 15, 17, 19, 21, 25 };
		int[] limits = { 215, 255, 305, 375, 435, 495, 565, 600, 650, 500 };
		for (int level = 0; level < 10; level++)
		{
			game_manager.i = level;
			Run("load 3", "wait 0.02");
			// One 0.02 s frame after loading, the timer is exactly the limit less 0.02, for
			// instance 215 − 0.02 for index 0.
			Assert.Equal((totals[level], limits[level] - 0.02f), (game_manager.total_point, Obj("game_manager").GetComponent<game_manager>().timer));
			// Three seconds plus 1.6 per checkpoint, 11 s for the 5 of index 0, collects every
			// checkpoint and moves the index to the next level.
			Run(Accelerate, "wait " + (3 + 1.6 * totals[level]), "lift 1");
			Assert.Equal((totals[level], level + 1), (game_manager.count_point, game_manager.i));

			snow_game.j = level;
			Run("load 4", "wait 0.02");
			Assert.Equal((totals[level], limits[level] - 0.02f), (snow_game.total_point, Obj("snow_game").GetComponent<snow_game>().timer));
			Run(Accelerate, "wait " + (3 + 1.6 * totals[level]), "lift 1");
			Assert.Equal((totals[level], level + 1), (snow_game.count_point, snow_game.j));
		}
	}
}
