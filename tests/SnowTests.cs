/*
 * Runs level 4 of the snow mission through scripted steps and then asserts on scene objects,
 * flashed messages, saved PlayerPrefs and static game fields. This covers checkpoint payouts,
 * level clear, crash and replay, pause, menus, and the arrow's heading.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SnowTests : Game
{
	[Fact]
	public void SnowMissionPaysEachCheckpointAndClearsTheLevel()
	{
		// Static fields are set before the level loads, so the run starts from these values.
		MoveAround_b.counter = 2;
		Run("load 4", Accelerate, "wait 2.7");
		Assert.True(Active("jeep") && Active("jeep_ui") && !Active("pickup"));
		Assert.Equal(new[] { "$50" }, Flashes);
		// One checkpoint adds 50 both to the saved points and to the coin count.
		Assert.Equal((50, 50, 1), (PlayerPrefs.GetInt("my_points"), game_manager.coin, snow_game.count_point));
		Assert.True(Active("target1") && Obj("target") == null);
		Assert.Equal((" $50", "5/1"), (Obj("coin_show").GetComponent<Text>().text, Obj("show_points").GetComponent<Text>().text));

		Run("wait 7");
		Assert.Equal("congratulation! level Cleared", Flashes.Last());
		// Clearing the level raises saved points from 50 to 250.
		Assert.Equal((250, 1, 1), (PlayerPrefs.GetInt("my_points"), snow_game.j, PlayerPrefs.GetInt("t1")));
		Assert.True(Active("firework"));
		Run("wait 3.8");
		Assert.True(Active("main_panel") && Active("btn_next") && Active("text_succed"));
		// Even after a long wait, the success panel stays up, with no fail text or replay button.
		Run("wait 210");
		Assert.True(Active("btn_next") && !Active("text_fail") && !Active("btn_replay"));
		Assert.Equal(1f, Time.timeScale);

		Run("lift 1", "call snow_game next", "wait 0.02");
		Assert.Equal((4, 1, 7), (Application.loadedLevel, PlayerPrefs.GetInt("scene_snow"), snow_game.total_point));
	}

	[Fact]
	public void SnowHazardsPauseAndMenus()
	{
		// Three touches before accelerating lead the jeep into hazards until it crashes.
		Run("load 4", "touch 0 278 478", "touch 0 479 278", "touch 0 279 78", Accelerate, "wait 6");
		Assert.Equal("CRASHED", Flashes.Last());
		Assert.Equal(0f, snow_game.health);
		Assert.Equal(RigidbodyConstraints.FreezePosition, Obj("pickup").GetComponent<Rigidbody>().constraints);
		Run("wait 3");
		FailPanelThenReplay("snow_game", 4);
		Assert.Equal(100f, snow_game.health);
		Run("wait 1");
		Run("call snow_game paused");
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal("Large", ADManager.banner);
		Assert.True(Active("pause_panel"));
		Assert.False(Active("healthpanel") || Active("time_button") || Active("show_point"));
		string shown = Obj("time_show").GetComponent<Text>().text;
		Run("wait 2");
		// The displayed time is frozen while paused because the time scale is 0.
		Assert.Equal(shown, Obj("time_show").GetComponent<Text>().text);
		Run("call snow_game pause_resume", "wait 2");
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(ADManager.banner);
		Assert.NotEqual(shown, Obj("time_show").GetComponent<Text>().text);
		Assert.True(Active("healthpanel") && !Active("pause_panel"));

		MenusLoadTheirScenes("snow_game", 4, 6);
	}

	[Fact]
	public void SnowArrowTurnsToTheCheckpointAfterT8()
	{
		snow_game.j = 1;
		enterance.t_7 = false;
		Run("load 4", Accelerate, "wait 6");
		Assert.Equal(3, snow_game.count_point);
		Transform arrow = Obj("arrow").transform, next = Obj("target2_3").transform;
		// A positive dot product means the arrow faces within 90 degrees of the next checkpoint.
		Assert.True(Vector3.Dot(arrow.forward, next.position - arrow.position) > 0);
	}
}
