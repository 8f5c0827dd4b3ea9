/*
 * Checks the loading screen, level 0, and the menu scene, level 1. Covered are the loading timer,
 * the Music and Sound buttons with their saved flags and audio pause, and the blinking play image.
 * It also checks the copied menu UI, the event system, and the buttons that load scenes and open
 * links.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void LoadingScreenStartsTimeAndLoadsTheMenuAfterEightSeconds()
	{
		// Time starts stopped and the interstitial flag off, so the assertions show that the
		// loading screen sets both.
		Time.timeScale = 0f;
		ADManager.showInterstitial = false;
		// At 7.9 seconds the level is still 0, and by 8.1 the start scene has loaded.
		Run("load 0", "wait 7.9");
		Assert.Equal((1f, true, 0), (Time.timeScale, ADManager.showInterstitial, Application.loadedLevel));
		Run("wait 0.2");
		Assert.Equal("StartScene 1", Application.loadedLevelName);
	}

	[Fact]
	public void MusicAndSoundButtonsFlipTheirFlags()
	{
		Run("load 1");
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("Music"), PlayerPrefs.GetInt("Sound")));
		GameObject music = Obj("Music");
		// Music sets its saved flag to 1, pauses audio and swaps both sprites to the off pair; a
		// second press reverses all of it.
		Run("call Music Click Music");
		Assert.Equal(("offNorml", "offClick"), (music.GetComponent<Image>().sprite.name, music.GetComponent<Button>().spriteState.pressedSprite.name));
		Assert.True(AudioListener.pause);
		Assert.Equal(1, PlayerPrefs.GetInt("Music"));
		Run("call Music Click Music");
		Assert.Equal(("onNorml", "onClick"), (music.GetComponent<Image>().sprite.name, music.GetComponent<Button>().spriteState.pressedSprite.name));
		Assert.False(AudioListener.pause);
		// Sound changes only its own flag and sprite and leaves audio pause as it was.
		Run("call Sound Click Sound");
		Assert.Equal("offNorml", Obj("Sound").GetComponent<Image>().sprite.name);
		Assert.Equal((1, 0), (PlayerPrefs.GetInt("Sound"), PlayerPrefs.GetInt("Music")));
		Assert.False(AudioListener.pause);
		Run("load 1");
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void SoundControllerOfAnotherTypeShowsOffAndLeavesAudioAlone()
	{
		Run("load 1");
		var button = new GameObject("Other");
		// The object stays inactive while its parts are set up, so btn_type and the off sprite are
		// in place before the controller first runs.
		button.SetActive(false);
		button.AddComponent<Image>();
		button.AddComponent<Button>();
		var sound = button.AddComponent<SoundController>();
		sound.btn_type = "Other";
		sound.offNorml = new Sprite { name = "off" };
		button.SetActive(true);
		// An unknown type shows the off sprite and writes no flag.
		Assert.Equal("off", button.GetComponent<Image>().sprite.name);
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void BlinkSwapsAlphaOneAndZeroEveryHalfSecond()
	{
		Run("load 1");
		Image image = Obj("blink_play").GetComponent<Image>();
		Assert.Equal(0f, image.color.a);
		Run("wait 0.5");
		Assert.Equal(1f, image.color.a);
		Run("wait 0.5");
		Assert.Equal(0f, image.color.a);
		// An alpha other than 0 or 1 is left alone: after two seconds it is still 0.5.
		image.color = new Color(1, 1, 1, 0.5f);
		Run("wait 2");
		Assert.Equal(0.5f, image.color.a);
	}

	[Fact]
	public void MenuUICopiedOnAwakeAndEventSystemOnlyWhenNone()
	{
		Run("load 1");
		// Right after the load the menu UI copy exists but no event system does; one frame later
		// exactly one copied EventSystem is present.
		Assert.NotNull(GameObject.Find("menuUI(Clone)").GetComponent<SceneAndURLLoader>());
		Assert.Null(Object.FindObjectOfType<EventSystem>());
		Run("wait 0.02");
		Assert.Single(Engine.objects, g => g.GetComponent<EventSystem>() != null);
		Assert.Equal("EventSystem(Clone)", Object.FindObjectOfType<EventSystem>().name);

		Run("load 1");
		// When the scene already has its own event system, no copy is added.
		new GameObject("own").AddComponent<EventSystem>();
		Run("wait 0.1");
		Assert.Equal("own", Engine.objects.Single(g => g.GetComponent<EventSystem>() != null).name);
	}

	[Fact]
	public void SceneButtonsCloseThePauseMenuLoadAndOpenURLs()
	{
		Run("load 1");
		// Time is stopped as if paused. LoadURL records the link, and SceneLoad loads Garage with
		// time running again.
		Time.timeScale = 0f;
		Run("call menuUI(Clone) LoadURL https://example.org/more", "call menuUI(Clone) SceneLoad Garage");
		Assert.Equal("https://example.org/more", Application.openedURL);
		Assert.Equal((1f, "Garage"), (Time.timeScale, Application.loadedLevelName));
	}
}
