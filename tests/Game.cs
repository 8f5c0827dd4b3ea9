using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts as a new run does: saved preferences empty, time running, the game's statics
/// at their first values, no finger down. It drives the game with play's typed commands.
/// </summary>
public abstract class Game
{
	readonly int flashed = ScoreFlash.messages.Count;

	protected Game()
	{
		Scenes.Register();
		for (int finger = 0; finger < 4; finger++) Input.LiftTouch(finger);
		Engine.Frame();
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1f;
		AudioListener.pause = false;
		AudioListener.volume = 1f;
		ADManager.banner = null;
		MoveAround_b.counter = 0;
		game_manager.i = 0;
		snow_game.j = 0;
	}

	protected static void Run(params string[] commands)
	{
		foreach (var command in commands) Commands.Run(command);
	}

	/// <summary>The scene's object of that name, active or not.</summary>
	protected static GameObject Obj(string name) => Engine.objects.FirstOrDefault(g => g.name == name);

	protected static bool Active(string name) => Obj(name) != null && Obj(name).activeInHierarchy;

	/// <summary>The messages flashed since the test began.</summary>
	protected IEnumerable<string> Flashes => ScoreFlash.messages.Skip(flashed);

	protected const string Accelerate = "touch 1 1800 100";

	/// <summary>The fail panel shows with time stopped; replay, with the fingers lifted, reloads the mission scene.</summary>
	protected static void FailPanelThenReplay(string manager, int mission)
	{
		Assert.True(Active("main_panel") && Active("btn_replay") && Active("text_fail"));
		Assert.Equal(0f, Time.timeScale);
		int loads = Engine.loads;
		Run("lift 0", "lift 1", "call " + manager + " replay", "wait 0.02");
		Assert.Equal((loads + 1, mission), (Engine.loads, Application.loadedLevel));
	}

	/// <summary>
	/// From the mission scene, with the level controller on manager: pause_restart reloads it and
	/// pause_manu loads scene 0, both with time running again; restrat loads the levels scene and manu scene 0.
	/// </summary>
	protected static void MenusLoadTheirScenes(string manager, int mission, int levels)
	{
		int loads = Engine.loads;
		Run("call " + manager + " paused", "call " + manager + " pause_restart");
		Assert.Equal((loads + 1, mission, 1f), (Engine.loads, Application.loadedLevel, Time.timeScale));
		Run("call " + manager + " paused", "call " + manager + " pause_manu");
		Assert.Equal((0, 1f), (Application.loadedLevel, Time.timeScale));
		Run("load " + mission, "call " + manager + " restrat");
		Assert.Equal(levels, Application.loadedLevel);
		Run("load " + mission, "call " + manager + " manu");
		Assert.Equal(0, Application.loadedLevel);
	}
}
