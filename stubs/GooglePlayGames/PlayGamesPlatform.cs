// Stand-in for the Google Play Games plug-in and its services: signs the player in on this machine
// and keeps achievements and leaderboard scores in memory for the run.
namespace GooglePlayGames
{
    using System;
    using System.Collections.Generic;
    using GooglePlayGames.BasicApi;
    using UnityEngine;
    using UnityEngine.SocialPlatforms;

    public class PlayGamesPlatform : ISocialPlatform
    {
        public static bool DebugLogEnabled;

        private readonly PlayGamesLocalUser user = new PlayGamesLocalUser();

        // Percent for standard achievements, steps for incremental ones
        private readonly Dictionary<string, double> progress = new Dictionary<string, double>();
        private readonly Dictionary<string, int> steps = new Dictionary<string, int>();

        // The player's best score on each leaderboard
        private readonly Dictionary<string, long> scores = new Dictionary<string, long>();

        public static PlayGamesPlatform Instance { get; private set; }

        public ILocalUser localUser
        {
            get { return user; }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            Instance = new PlayGamesPlatform();
        }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public void SignOut()
        {
            user.authenticated = false;
        }

        /// <summary>
        /// Each callback in this stub runs at once with true, whereas the real calls answer later
        /// and can report false.
        /// </summary>
        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            this.progress[achievementID] = progress;
            callback(true);
        }

        /// <summary>
        /// Steps add up here with no cap at the achievement's total, unlike the real service.
        /// </summary>
        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            int done;
            this.steps.TryGetValue(achievementID, out done);
            this.steps[achievementID] = done + steps;
            callback(true);
        }

        /// <summary>
        /// Keeps the highest score, whereas the real service keeps the best by the leaderboard's
        /// own order, which can be lowest first.
        /// </summary>
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            long best;
            if (!scores.TryGetValue(board, out best) || score > best)
            {
                scores[board] = score;
            }
            callback(true);
        }

        public void LoadScores(string leaderboardId, LeaderboardStart start, int rowCount,
            LeaderboardCollection collection, LeaderboardTimeSpan timeSpan,
            Action<LeaderboardScoreData> callback)
        {
            long score;
            callback(new LeaderboardScoreData(scores.TryGetValue(leaderboardId, out score) ? score : (long?) null));
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("Achievements UI");
            foreach (KeyValuePair<string, double> a in progress)
            {
                Console.WriteLine("  " + a.Key + ": " + a.Value + "%");
            }
            foreach (KeyValuePair<string, int> a in steps)
            {
                Console.WriteLine("  " + a.Key + ": " + a.Value + " steps");
            }
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("Leaderboards UI");
            foreach (string board in scores.Keys)
            {
                ShowLeaderboardUI(board);
            }
        }

        public void ShowLeaderboardUI(string leaderboardId)
        {
            long score;
            Console.WriteLine("  " + leaderboardId + ": " + (scores.TryGetValue(leaderboardId, out score) ? "your score " + score : "no score of yours"));
        }
    }

    public class PlayGamesLocalUser : ILocalUser
    {
        // Set by a test's own call: sign-in is then refused
        public bool SignInRefused { get; set; }

        public bool authenticated { get; internal set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = authenticated || !SignInRefused;
            Console.WriteLine(SignInRefused ? "Play Games sign-in refused" : "Play Games signed in");
            callback(!SignInRefused);
        }

        public class PlayerStats
        {
        }
    }
}
