namespace GooglePlayGames.BasicApi.Multiplayer
{
    // A delegate to receive match results.
    /// <summary>
    /// Match delegate passed to user code. It receives the match information
    /// (created based on the cached match structure received from the service) and
    /// a value indicating whether the game should take immediate action in response
    /// to this match being received.
    /// </summary>
    /// <param name="match">The match. May not be null.</param>
    /// <param name="shouldAutoLaunch">If set to <c>true</c> should auto
    /// launch the multiplayer game in response to this event (this will be
    /// true if the user just tapped a notification that brought them directly
    /// to the game).</param>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
