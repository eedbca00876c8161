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
        internal LeaderboardScoreData(string playerScore)
        {
            PlayerScore = new Score { formattedValue = playerScore };
        }

        // The signed-in player's own entry; formattedValue is null where there is none
        public Score PlayerScore { get; private set; }

        public class Score
        {
            public string formattedValue;
        }
    }
}
