/*
 * Checks which Play Games client the factory returns for one configuration as the editor flag
 * flips: a dummy client in the editor, otherwise a native client wrapping an Android client. Tests
 * run serially because they change shared static flags.
 */
using GooglePlayGames;
using GooglePlayGames.Android;
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PlayGamesTests
{
	[Fact]
	public void EditorGetsDummyClientElseNativeClientOverAndroid()
	{
		var config = new PlayGamesClientConfiguration();
		Application.isEditor = true;
		Assert.IsType<DummyClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient(config));
		Application.isEditor = false;
		var client = Assert.IsType<NativeClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient(config));
		Assert.IsType<AndroidClient>(client.androidClient);
	}
}
