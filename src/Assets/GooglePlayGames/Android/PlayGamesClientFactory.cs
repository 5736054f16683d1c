/*
 * Returns the Play Games client for the current runtime: a DummyClient inside the Unity editor,
 * otherwise an AndroidClient, with a new instance built on each call.
 */
using UnityEngine;

namespace GooglePlayGames {
    internal class PlayGamesClientFactory {

        internal static GooglePlayGames.BasicApi.IPlayGamesClient GetPlatformPlayGamesClient () {
            if (UnityEngine.Application.isEditor) {
                return new GooglePlayGames.BasicApi.DummyClient ();
            } else {
                return new Android.AndroidClient ();
            }
        }

    } // class PlayGamesClientFactory

} // namespace GooglePlayGames
