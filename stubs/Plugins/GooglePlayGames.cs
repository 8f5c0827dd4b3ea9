// Stand-in for the Google Play Games sign-in service, which is not rebuilt: the types that
// Player.cs and PlayGamesClientFactory.cs name, holding what they are given.
namespace GooglePlayGames
{
	public class PlayGamesUserProfile
	{
		internal PlayGamesUserProfile(string displayName, string playerId, string avatarUrl)
		{
			userName = displayName;
			id = playerId;
			AvatarURL = avatarUrl;
		}

		public string userName { get; }
		public string id { get; }
		public string AvatarURL { get; }
	}
}

namespace GooglePlayGames.BasicApi
{
	public interface IPlayGamesClient { }

	public class PlayGamesClientConfiguration { }

	/// <summary>The client for editor runs: signs nobody in.</summary>
	public class DummyClient : IPlayGamesClient { }
}

namespace GooglePlayGames.Android
{
	public class AndroidClient { }
}

namespace GooglePlayGames.Native
{
	using GooglePlayGames.Android;
	using GooglePlayGames.BasicApi;

	public class NativeClient : IPlayGamesClient
	{
		public NativeClient(PlayGamesClientConfiguration configuration, AndroidClient androidClient)
		{
			this.configuration = configuration;
			this.androidClient = androidClient;
		}

		public PlayGamesClientConfiguration configuration { get; }
		public AndroidClient androidClient { get; }
	}
}

namespace GooglePlayGames.OurUtils
{
	public static class Logger
	{
		public static void d(string message) => UnityEngine.Debug.Log(message);
	}
}
