// Stand-in for the Google Play Games plugin: the client the platform calls, and the editor's client that never signs in.
using System;

namespace GooglePlayGames.BasicApi
{
    public interface IPlayGamesClient
    {
        void Authenticate(Action<bool> callback);
        string GetUserDisplayName();
        void SignOut();
        void UnlockAchievement(string achievementID, Action<bool> callback);
        void SubmitScore(string board, long score, Action<bool> callback);
        void ShowLeaderboardUI(string board);
    }

    public class DummyClient : IPlayGamesClient
    {
        public void Authenticate(Action<bool> callback) { callback(false); }
        public string GetUserDisplayName() { return ""; }
        public void SignOut() { }
        public void UnlockAchievement(string achievementID, Action<bool> callback) { callback(false); }
        public void SubmitScore(string board, long score, Action<bool> callback) { callback(false); }
        public void ShowLeaderboardUI(string board) { }
    }
}
