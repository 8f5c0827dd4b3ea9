/*
 * Drives the garage scene, level 2, with play's commands. It steps the showroom counter across
 * three cars and buys with saved points. It also checks that the props turn, that the camera
 * switch cycles, and that a click places a target marker. Every check reads scene objects by name
 * or the preferences the showroom saves.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : Game
{
	/// <summary>
	/// Keeps whatever transform SetTarget is given, so the test can see which one the click handed
	/// to setTargetOn.
	/// </summary>
	public class TargetReceiver : MonoBehaviour
	{
		public Transform target;
		public void SetTarget(Transform t) => target = t;
	}

	static float DistanceToShowroom(string target) => Vector3.Distance(Obj("showroom").transform.position, Obj(target).transform.position);

	[Fact]
	public void GarageChoosesBuysAndDrivesToEachCar()
	{
		PlayerPrefs.SetInt("my_points", 1600);
		Run("load 2", "wait 2");
		Assert.True(DistanceToShowroom("target_a") <= 5f);
		Assert.Equal(("a", "0"), (PlayerPrefs.GetString("gari"), Obj("SHOW_PRICE").GetComponent<Text>().text));
		Assert.True(Active("play_btn") && !Active("purchase_btn"));

		// One step right shows the 1500 car: purchase rather than play, and no lock, because 1600
		// points cover it.
		Run("call showroom CounterRight");
		Assert.Equal((1, "1500"), (MoveAround_b.counter, Obj("SHOW_PRICE").GetComponent<Text>().text));
		Assert.True(Active("purchase_btn") && !Active("play_btn") && !Active("lock_image"));
		// The second press charges nothing, so 1600 − 1500 leaves the points at 100 and red is set
		// to 1.
		Run("call showroom btn_buy", "call showroom btn_buy");
		Assert.Equal((100, 1), (PlayerPrefs.GetInt("my_points"), PlayerPrefs.GetInt("red")));
		Assert.True(Active("play_btn") && !Active("purchase_btn"));
		// After the purchase the showroom turns to target_b within 4 seconds and saves b as the
		// chosen car.
		Run("wait 4");
		Assert.True(DistanceToShowroom("target_b") <= 5f);
		Assert.Equal("b", PlayerPrefs.GetString("gari"));

		// From counter 1, two steps right only reach 2, so the counter stops at the last car,
		// priced 2000, and c is saved as chosen although it is not bought.
		Run("call showroom CounterRight", "call showroom CounterRight", "wait 8");
		Assert.Equal((2, "2000"), (MoveAround_b.counter, Obj("SHOW_PRICE").GetComponent<Text>().text));
		Assert.Equal("c", PlayerPrefs.GetString("gari"));
		// Three steps left from 2 stop at 0, the free car.
		Run("call showroom CounterLeft", "call showroom CounterLeft", "call showroom CounterLeft");
		Assert.Equal((0, "0"), (MoveAround_b.counter, Obj("SHOW_PRICE").GetComponent<Text>().text));
		// Escape leaves the garage for the start scene.
		Run("key Escape");
		Assert.Equal("StartScene 1", Application.loadedLevelName);
	}

	[Fact]
	public void GarageButtonsFollowThePriceAndOwnership()
	{
		PlayerPrefs.SetInt("my_points", 2000);
		// With exactly 2000 points the 2000 car can be bought, so equal points are enough.
		Run("load 2", "call showroom CounterRight", "call showroom CounterRight");
		Assert.True(Active("purchase_btn") && !Active("play_btn") && !Active("lock_image"));

		// One point short, the refresh after stepping away and back shows the lock instead.
		PlayerPrefs.SetInt("my_points", 1999);
		Run("call showroom CounterLeft", "call showroom CounterRight");
		Assert.True(Active("lock_image") && !Active("purchase_btn") && !Active("play_btn"));

		// Once white is set this car counts as owned, so play shows and btn_buy takes nothing.
		PlayerPrefs.SetInt("white", 1);
		Run("call showroom CounterRight");
		Assert.True(Active("play_btn") && !Active("purchase_btn") && !Active("lock_image"));
		Run("call showroom btn_buy");
		Assert.Equal(1999, PlayerPrefs.GetInt("my_points"));
	}

	[Fact]
	public void ShowroomPropsTurn()
	{
		// After 1.8 seconds the car faces +x at the origin, and so does the sign.
		Run("load 2", "wait 1.8");
		Transform car = Obj("car").transform, sign = Obj("sign").transform, cam = Obj("cam").transform;
		Assert.True(Vector3.Distance(new Vector3(1, 0, 0), car.forward) < 1e-3f);
		Assert.True(Vector3.Distance(Vector3.zero, car.position) < 1e-3f);
		Assert.True(Vector3.Distance(new Vector3(1, 0, 0), sign.forward) < 1e-3f);
		// With the camera at z −20 the sign keeps its heading, and at z −4 it turns to face −z.
		cam.position = new Vector3(100, 0, -20);
		Run("wait 0.1");
		Assert.True(Vector3.Distance(new Vector3(1, 0, 0), sign.forward) < 1e-3f);
		cam.position = new Vector3(100, 0, -4);
		Run("wait 0.1");
		Assert.True(Vector3.Distance(new Vector3(0, 0, -1), sign.forward) < 1e-3f);
	}

	[Fact]
	public void CameraSwitchKeepsOneActiveAndWraps()
	{
		Run("load 2");
		Text text = Obj("text").GetComponent<Text>();
		Assert.Equal("Camera 1", text.text);
		// Each NextCamera activates the next of three cameras, deactivates the others and writes
		// its label; the third call wraps back to Camera 1.
		Run("call CameraSwitch NextCamera");
		Assert.True(Active("Camera 2") && !Active("Camera 1") && !Active("Camera 3"));
		Assert.Equal("Camera 2", text.text);
		Run("call CameraSwitch NextCamera", "call CameraSwitch NextCamera");
		Assert.True(Active("Camera 1") && !Active("Camera 2") && !Active("Camera 3"));
		Assert.Equal("Camera 1", text.text);
	}

	[Fact]
	public void ClickPlacesTheTargetOnTheHitSurface()
	{
		Run("load 2");
		var receiver = Obj("setTargetOn").AddComponent<TargetReceiver>();
		Transform marker = Obj("PlaceTargetWithMouse").transform;
		// A click at 960,540 puts the marker on the hit point (0, 1.5, 0) and passes it to the
		// receiver.
		Run("click 960 540");
		Assert.True(Vector3.Distance(new Vector3(0, 1.5f, 0), marker.position) < 1e-2f);
		Assert.Same(marker, receiver.target);
		receiver.target = null;
		// A click at 960,1079 hits nothing, so the marker stays where it was and no target is
		// passed.
		Run("click 960 1079");
		Assert.True(Vector3.Distance(new Vector3(0, 1.5f, 0), marker.position) < 1e-2f);
		Assert.Null(receiver.target);
	}
}
