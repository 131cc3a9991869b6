using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;
using UnityEngine;

namespace GooglePlayGames
{
    /// <summary>
    /// Entry point for the Play Games Services API call factory.
    /// This class is mostly for internal use. Clients are not usually expected
    /// to interact directly with this class.
    /// </summary>
    class PlayGamesClientFactory
    {
        /// <summary>
        /// Returns an instance of IPlayGameClient appropriate to this platform.
        /// This method is mostly for internal use. Clients are not expected to
        /// call this method directly.
        /// </summary>
        /// <returns>The platform play games client.</returns>
        static internal IPlayGamesClient GetPlatformPlayGamesClient()
        {
            // Dummy client in the editor, Android client otherwise
            if (Application.isEditor)
            {
                return new GooglePlayGames.BasicApi.DummyClient();
            }
            else
            {
                // Every non-editor build gets the Android client; no other platform is checked
                // here.
                return new GooglePlayGames.Android.AndroidClient();
            }
        }

    }
}
