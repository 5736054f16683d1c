// Stand-in for the Google Play Games plugin for Unity, which no registry serves: the platform the game activates.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        readonly BasicApi.IPlayGamesClient client = PlayGamesClientFactory.GetPlatformPlayGamesClient();

        // makes a platform with the client of this build the active one
        public static PlayGamesPlatform Activate()
        {
            // A new platform per call here; the plugin's Activate returns its single Instance.
            var platform = new PlayGamesPlatform();
            Social.Active = platform;
            return platform;
        }

        public ILocalUser localUser { get { return this; } }

        public string userName { get { return client.GetUserDisplayName(); } }

        public bool authenticated { get { return userName != ""; } }

        public void Authenticate(Action<bool> callback) { client.Authenticate(callback); }

        // a full progress unlocks the achievement
        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (progress >= 100)
                client.UnlockAchievement(achievementID, callback);
            else
                callback(false);
        }

        public void ReportScore(long score, string board, Action<bool> callback) { client.SubmitScore(board, score, callback); }

        public void SignOut() { client.SignOut(); }

        public void ShowLeaderboardUI(string board) { client.ShowLeaderboardUI(board); }
    }
}
