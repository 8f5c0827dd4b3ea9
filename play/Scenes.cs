using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.SceneUtils;
using UnityStandardAssets.Vehicles.Car;

/// <summary>
/// The build list, and what each scene holds: the objects that the Unity editor's scenes would
/// hold, made in code and wired as the Inspector would wire them.
/// </summary>
public static class Scenes
{
	/// <summary>The height of a car's roof above the car.</summary>
	public const float RoofHeight = 1.5f;

	public static void Register()
	{
		if (SceneManager.buildList.Count > 0) return;
		SceneManager.buildList.Add(("Loading", () => Make("LoadingHandler", typeof(LoadingHandler))));
		SceneManager.buildList.Add(("StartScene 1", Menu));
		SceneManager.buildList.Add(("Garage", Garage));
		SceneManager.buildList.Add(("Offroad", () => Mission(typeof(game_manager), typeof(enterance), typeof(look_target), "scene")));
		SceneManager.buildList.Add(("Snow", () => Mission(typeof(snow_game), typeof(snow_enterance), typeof(snow_looktarget), "scene_snow")));
		SceneManager.buildList.Add(("Offroad levels", () => { }));
		SceneManager.buildList.Add(("Snow levels", () => { }));
	}

	/// <summary>The scene's object of that name, made if missing.</summary>
	static GameObject Obj(string name) => Engine.objects.FirstOrDefault(g => g.name == name) ?? new GameObject(name);

	static GameObject Make(string name, params Type[] components)
	{
		var go = new GameObject(name);
		foreach (var type in components) go.AddComponent(type);
		return go;
	}

	static GameObject Child(GameObject parent, string name, params Type[] components)
	{
		var go = Make(name, components);
		go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// Wires a component by field name: each empty public field of type GameObject, Transform or a
	/// component gets the scene's object of that name (made if missing), so scripts share their
	/// targets; each field of art gets a blank placeholder, a skin one custom style.
	/// </summary>
	static void Wire(Component c)
	{
		foreach (var field in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(c) == null))
		{
			Type type = field.FieldType;
			if (type == typeof(GameObject)) field.SetValue(c, Obj(field.Name));
			else if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = Obj(field.Name);
				field.SetValue(c, go.GetComponent(type) ?? go.AddComponent(type));
			}
			else if (type == typeof(GUISkin)) field.SetValue(c, new GUISkin { name = field.Name, customStyles = new[] { new GUIStyle() } });
			else if (typeof(UnityEngine.Object).IsAssignableFrom(type))
			{
				var art = (UnityEngine.Object)Activator.CreateInstance(type);
				art.name = field.Name;
				field.SetValue(c, art);
			}
		}
	}

	static void WireAll()
	{
		foreach (var b in Engine.objects.ToList().SelectMany(g => g.GetComponents<MonoBehaviour>())) Wire(b);
	}

	static void Menu()
	{
		Make("Music", typeof(Image), typeof(Button), typeof(SoundController)).GetComponent<SoundController>().btn_type = "Music";
		Make("Sound", typeof(Image), typeof(Button), typeof(SoundController)).GetComponent<SoundController>().btn_type = "Sound";
		Make("blink_play", typeof(Image), typeof(blink_play));
		GameObject menuUI = Make("menuUI", typeof(SceneAndURLLoader));
		Child(menuUI, "PauseMenu", typeof(PauseMenu));
		Make("MenuSceneLoader", typeof(MenuSceneLoader)).GetComponent<MenuSceneLoader>().menuUI = Engine.Asset(menuUI);
		Make("EventSystemChecker", typeof(EventSystemChecker)).GetComponent<EventSystemChecker>().eventSystem = Engine.Asset(Make("EventSystem", typeof(EventSystem)));
		WireAll();
	}

	static void Garage()
	{
		GameObject showroom = Make("showroom", typeof(MoveAround_b));
		showroom.GetComponent<MoveAround_b>().speed = 10f;
		showroom.transform.position = new Vector3(0, 0, -20);
		Obj("target_a");
		Obj("target_b").transform.position = new Vector3(30, 0, 0);
		Obj("target_c").transform.position = new Vector3(60, 0, 0);
		Make("car", typeof(rotate_car)).GetComponent<rotate_car>().angle = 1f;
		Make("sign", typeof(look_cam)).transform.position = new Vector3(100, 0, 0);
		Obj("cam").transform.position = new Vector3(103, 0, 0);
		var cameras = new[] { Make("Camera 1"), Make("Camera 2"), Make("Camera 3") };
		cameras[1].SetActive(false);
		cameras[2].SetActive(false);
		Make("CameraSwitch", typeof(CameraSwitch)).GetComponent<CameraSwitch>().objects = cameras;
		GameObject ground = Make("Ground", typeof(SphereCollider));
		ground.GetComponent<SphereCollider>().radius = 50f;
		ground.transform.position = new Vector3(0, -50, 0);
		GameObject mainCamera = Make("Main Camera", typeof(Camera));
		mainCamera.tag = "MainCamera";
		mainCamera.transform.position = new Vector3(0, 10, -30);
		mainCamera.transform.LookAt(Vector3.zero);
		Make("PlaceTargetWithMouse", typeof(PlaceTargetWithMouse));
		Child(Make("SceneAndURLLoader", typeof(SceneAndURLLoader)), "PauseMenu", typeof(PauseMenu));
		WireAll();
	}

	/// <summary>The checkpoints of a level in the order they are driven through, named as enterance's fields.</summary>
	static string[] Chain(int level) => level == 0
		? new[] { "target", "target1", "target2", "target3", "target4" }
		: Enumerable.Range(0, level == 9 ? 25 : 5 + 2 * level).Select(k => "target" + (level + 1) + "_" + k).ToArray();

	/// <summary>An offroad or snow mission: the level controller, three cars, the arrow, the checkpoints and the hazards.</summary>
	static void Mission(Type manager, Type checkpoints, Type arrow, string levelKey)
	{
		Make(manager.Name, manager);
		foreach (var light in new[] { "l11", "l22", "l21", "ll2" }) Make(light, typeof(Light));
		foreach (var name in new[] { "pickup", "pejaro", "jeep" })
		{
			GameObject car = Make(name, typeof(Rigidbody), typeof(SphereCollider), typeof(CarController), typeof(CarUsesControl), checkpoints, typeof(crash_vechile));
			car.tag = "Player";
			car.GetComponent<SphereCollider>().radius = 1f;
			Child(car, "p_c").tag = "p_c";
			GameObject roof = Child(car, "roof", typeof(SphereCollider), typeof(demage));
			roof.transform.position = new Vector3(0, RoofHeight, 0);
			car.SetActive(false);
			Obj(name + "_cam").SetActive(false);
			Obj(name + "_ui").SetActive(false);
		}
		Make("arrow", arrow);
		Make("firework").tag = "firework";
		Make("LevelReset", typeof(LevelReset));
		var course = Make("course", typeof(Course)).GetComponent<Course>();
		course.levelKey = levelKey;
		course.zone = Make("zone", typeof(SphereCollider), typeof(fail_identification)).transform;
		course.zone.GetComponent<SphereCollider>().radius = 3f;
		course.rock = Make("rock", typeof(SphereCollider)).transform;
		course.rock.tag = "rock";
		course.rock.GetComponent<SphereCollider>().radius = 1f;
		course.ground = Make("ground", typeof(SphereCollider)).transform;
		course.ground.tag = "ground";
		course.ground.GetComponent<SphereCollider>().radius = 1f;
		WireAll();
		foreach (var hidden in new[] { "main_panel", "btn_replay", "btn_next", "text_fail", "text_succed", "pause_panel" }) Obj(hidden).SetActive(false);
		// Levels 0 to 4 check their checkpoints by tag (t1 to t45), levels 5 to 9 by name.
		int tag = 1;
		for (int level = 0; level < course.levels.Length; level++)
		{
			course.levels[level] = Chain(level).Select(Obj).ToArray();
			for (int k = 0; k < course.levels[level].Length; k++)
			{
				GameObject checkpoint = course.levels[level][k];
				checkpoint.SetActive(false);
				checkpoint.AddComponent<SphereCollider>().radius = 3f;
				if (level < 5) checkpoint.tag = "t" + tag++;
				else checkpoint.name = level == 6 && k == 10 ? "7_1 1" : (level + 1) + "_" + (k + 1);
			}
		}
		if (checkpoints == typeof(enterance)) course.levels[2][1].name = "3_2";
	}
}

/// <summary>
/// Lays the current level's course once the level has placed the car: its checkpoints in a straight
/// line ahead, a rock between the first and second, and beside the route the crash zone to the right
/// and an object tagged ground, at roof height, to the left.
/// </summary>
public class Course : MonoBehaviour
{
	/// <summary>The distance between checkpoints.</summary>
	public const float Spacing = 40f;
	/// <summary>How far the zone and the ground lie to the side and ahead: on a half-turned wheel's curve.</summary>
	public const float Side = 22f;
	internal string levelKey;
	internal GameObject[][] levels = new GameObject[10][];
	internal Transform zone, rock, ground;

	void Start()
	{
		Transform car = GameObject.FindWithTag("Player").transform;
		Vector3 start = car.position, ahead = car.forward, right = Vector3.Cross(car.up, ahead);
		GameObject[] checkpoints = levels[PlayerPrefs.GetInt(levelKey)];
		for (int k = 0; k < checkpoints.Length; k++) checkpoints[k].transform.position = start + ahead * Spacing * (k + 1);
		rock.position = start + ahead * Spacing * 1.5f;
		zone.position = start + (right + ahead) * Side;
		ground.position = start + (ahead - right) * Side + car.up * Scenes.RoofHeight;
	}
}
