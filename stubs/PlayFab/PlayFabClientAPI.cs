// Stand-in for the PlayFab game server: an in-memory title for the process. Log-in with a custom id
// (creating the account when asked), player statistics, leaderboards, display names and user data;
// every answer is computed from what was stored, and callbacks run at once.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayFab.ClientModels;

namespace PlayFab
{
	public static class PlayFabSettings
	{
		public static string TitleId;
	}

	public class PlayFabError
	{
		public string ErrorMessage;
		public Dictionary<string, List<string>> ErrorDetails;

		/// <summary>
		/// Gives the message alone; the PlayFab SDK's report also appends the error details.
		/// </summary>
		public string GenerateErrorReport() { return ErrorMessage; }
	}

	public static class PlayFabClientAPI
	{
		class Player
		{
			public string id;
			public string displayName;
			public readonly Dictionary<string, int> statistics = new Dictionary<string, int>();
			public readonly Dictionary<string, string> data = new Dictionary<string, string>();
		}

		static readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
		static Player current;

		/// <summary>Stand-in only: forgets every account and logs out.</summary>
		public static void Reset()
		{
			players.Clear();
			current = null;
		}

		public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback,
			object customData = null, Dictionary<string, string> extraHeaders = null)
		{
			if (string.IsNullOrEmpty(PlayFabSettings.TitleId)) { Fail(errorCallback, "Title id is not set"); return; }
			if (string.IsNullOrEmpty(request.CustomId)) { Fail(errorCallback, "Custom id is missing"); return; }
			bool created = false;
			if (!players.TryGetValue(request.CustomId, out Player player))
			{
				if (request.CreateAccount != true) { Fail(errorCallback, "User not found"); return; }
				player = players[request.CustomId] = new Player { id = (players.Count + 1).ToString("X16") };
				created = true;
			}
			current = player;
			resultCallback(new LoginResult { PlayFabId = player.id, NewlyCreated = created });
		}

		public static void UpdatePlayerStatistics(UpdatePlayerStatisticsRequest request, Action<UpdatePlayerStatisticsResult> resultCallback,
			Action<PlayFabError> errorCallback, object customData = null, Dictionary<string, string> extraHeaders = null)
		{
			if (!LoggedIn(errorCallback)) return;
			// Each value here simply replaces the stored one; in PlayFab a statistic can instead
			// be set to keep the highest, the lowest or the sum of the values sent.
			foreach (StatisticUpdate update in request.Statistics) current.statistics[update.StatisticName] = update.Value;
			resultCallback(new UpdatePlayerStatisticsResult());
		}

		/// <summary>The players holding that statistic, highest value first, from StartPosition on.</summary>
		public static void GetLeaderboard(GetLeaderboardRequest request, Action<GetLeaderboardResult> resultCallback, Action<PlayFabError> errorCallback,
			object customData = null, Dictionary<string, string> extraHeaders = null)
		{
			if (!LoggedIn(errorCallback)) return;
			List<PlayerLeaderboardEntry> board = players.Values
				.Where(p => p.statistics.ContainsKey(request.StatisticName))
				.OrderByDescending(p => p.statistics[request.StatisticName])
				.Select((p, i) => new PlayerLeaderboardEntry { PlayFabId = p.id, DisplayName = p.displayName, StatValue = p.statistics[request.StatisticName], Position = i })
				.Skip(request.StartPosition)
				.Take(request.MaxResultsCount ?? 10)
				.ToList();
			resultCallback(new GetLeaderboardResult { Leaderboard = board });
		}

		public static void UpdateUserTitleDisplayName(UpdateUserTitleDisplayNameRequest request, Action<UpdateUserTitleDisplayNameResult> resultCallback,
			Action<PlayFabError> errorCallback, object customData = null, Dictionary<string, string> extraHeaders = null)
		{
			if (!LoggedIn(errorCallback)) return;
			if (request.DisplayName == null || request.DisplayName.Length < 3 || request.DisplayName.Length > 25) { Fail(errorCallback, "Display name must be 3 to 25 characters"); return; }
			current.displayName = request.DisplayName;
			resultCallback(new UpdateUserTitleDisplayNameResult { DisplayName = request.DisplayName });
		}

		public static void UpdateUserData(UpdateUserDataRequest request, Action<UpdateUserDataResult> resultCallback, Action<PlayFabError> errorCallback,
			object customData = null, Dictionary<string, string> extraHeaders = null)
		{
			if (!LoggedIn(errorCallback)) return;
			foreach (KeyValuePair<string, string> pair in request.Data) current.data[pair.Key] = pair.Value;
			resultCallback(new UpdateUserDataResult());
		}

		/// <summary>The logged-in player's data (or the player named by PlayFabId), only the asked keys when Keys is given.</summary>
		public static void GetUserData(GetUserDataRequest request, Action<GetUserDataResult> resultCallback, Action<PlayFabError> errorCallback,
			object customData = null, Dictionary<string, string> extraHeaders = null)
		{
			if (!LoggedIn(errorCallback)) return;
			Player player = string.IsNullOrEmpty(request.PlayFabId) ? current : players.Values.FirstOrDefault(p => p.id == request.PlayFabId);
			if (player == null) { Fail(errorCallback, "Player not found"); return; }
			resultCallback(new GetUserDataResult
			{
				Data = player.data.Where(p => request.Keys == null || request.Keys.Contains(p.Key))
					.ToDictionary(p => p.Key, p => new UserDataRecord { Value = p.Value })
			});
		}

		static bool LoggedIn(Action<PlayFabError> errorCallback)
		{
			if (current == null) Fail(errorCallback, "Must be logged in to call this method");
			return current != null;
		}

		static void Fail(Action<PlayFabError> errorCallback, string message)
		{
			errorCallback?.Invoke(new PlayFabError { ErrorMessage = message, ErrorDetails = new Dictionary<string, List<string>>() });
		}
	}
}
