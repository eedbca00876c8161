// Stand-in for the Google Play Games plug-in's configuration and leaderboard data.
namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }

    public class LeaderboardScoreData
    {
        internal LeaderboardScoreData(long? playerScore)
        {
            // The service shows a score with the device's grouping separators, such as "12,500"
            PlayerScore = new Score { value = playerScore ?? 0, formattedValue = playerScore?.ToString("N0") };
        }

        // The signed-in player's own entry; formattedValue is null where there is none
        public Score PlayerScore { get; private set; }

        public class Score
        {
            public long value;
            public string formattedValue;
        }
    }
}
