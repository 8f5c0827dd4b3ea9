namespace GooglePlayGames.BasicApi.Multiplayer
{
	/// Represents a player in a multiplayer session.
	public class Player : PlayGamesUserProfile
	{
		/// Initializes a new instance of the <see cref="GooglePlayGames.BasicApi.Multiplayer.Player"/> class.
		internal Player(string displayName, string playerId, string avatarUrl)
			: base(displayName, playerId, avatarUrl)
		{
		}
	}
}
