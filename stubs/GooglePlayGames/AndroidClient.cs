// Stand-in for the Google Play Games service on the phone: it signs in as the account named by PLAY_GAMES_ACCOUNT
// and keeps unlocked achievements and submitted scores in memory while the program runs.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.Android
{
    public class AndroidClient : IPlayGamesClient
    {
        static readonly HashSet<string> ACHIEVEMENTS = new HashSet<string>();
        static readonly Dictionary<string, Dictionary<string, long>> BOARDS = new Dictionary<string, Dictionary<string, long>>();

        string account;

        // refused when the phone has no account
        public void Authenticate(Action<bool> callback)
        {
            account = Environment.GetEnvironmentVariable("PLAY_GAMES_ACCOUNT");
            if (account == "")
                account = null;
            callback(account != null);
        }

        public string GetUserDisplayName() { return account ?? ""; }

        public void SignOut() { account = null; }

        public void UnlockAchievement(string achievementID, Action<bool> callback)
        {
            if (account != null && ACHIEVEMENTS.Add(account + " " + achievementID))
                Console.WriteLine("Google Play Games: achievement unlocked: " + achievementID);
            callback(account != null);
        }

        // a board keeps each player's best score
        public void SubmitScore(string board, long score, Action<bool> callback)
        {
            if (account != null)
            {
                if (!BOARDS.TryGetValue(board, out var scores))
                    BOARDS[board] = scores = new Dictionary<string, long>();
                if (!scores.TryGetValue(account, out var best) || score > best)
                    scores[account] = score;
            }
            callback(account != null);
        }

        // prints the board, best first
        public void ShowLeaderboardUI(string board)
        {
            if (account == null)
            {
                Console.WriteLine("Google Play Games: not signed in");
                return;
            }
            Console.WriteLine("Google Play Games: leaderboard " + board);
            BOARDS.TryGetValue(board, out var scores);
            int place = 1;
            foreach (var pair in (scores ?? new Dictionary<string, long>()).OrderByDescending(pair => pair.Value))
                Console.WriteLine(place++ + ". " + pair.Key + " " + pair.Value);
        }
    }
}
