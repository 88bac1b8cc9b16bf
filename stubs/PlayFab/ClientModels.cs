// Stand-in for the PlayFab game server's client models: the requests and results the game uses.
using System.Collections.Generic;

namespace PlayFab.ClientModels
{
	public class LoginWithCustomIDRequest
	{
		public string CustomId;
		public bool? CreateAccount;
	}

	/// <summary>
	/// Only the id and the new-account flag are held here; PlayFab's own LoginResult also carries
	/// more, such as the session ticket.
	/// </summary>
	public class LoginResult
	{
		public string PlayFabId;
		public bool NewlyCreated;
	}

	public class StatisticUpdate
	{
		public string StatisticName;
		public int Value;
	}

	public class UpdatePlayerStatisticsRequest
	{
		public List<StatisticUpdate> Statistics;
	}

	public class UpdatePlayerStatisticsResult { }

	public class GetLeaderboardRequest
	{
		public string StatisticName;
		public int StartPosition;
		public int? MaxResultsCount;
	}

	public class PlayerLeaderboardEntry
	{
		public string PlayFabId;
		public string DisplayName;
		public int StatValue;
		public int Position;
	}

	public class GetLeaderboardResult
	{
		public List<PlayerLeaderboardEntry> Leaderboard;
		public int Version;
	}

	public class UpdateUserTitleDisplayNameRequest
	{
		public string DisplayName;
	}

	public class UpdateUserTitleDisplayNameResult
	{
		public string DisplayName;
	}

	public class UpdateUserDataRequest
	{
		public Dictionary<string, string> Data;
	}

	public class UpdateUserDataResult { }

	public class GetUserDataRequest
	{
		public string PlayFabId;
		public List<string> Keys;
	}

	public class UserDataRecord
	{
		public string Value;
	}

	public class GetUserDataResult
	{
		public Dictionary<string, UserDataRecord> Data;
	}
}
