using GooglePlayGames.BasicApi.Multiplayer;

/**
 * Invitation received handler.
 */
namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Invitation received delegate.
    /// </summary>
    /// <param name="invitation">Invitation. May not be null.</param>
    /// <param name="shouldAutoAccept">If set to <c>true</c> should
    /// auto accept the invitation (the player tapped the notification).</param>
    public delegate void InvitationReceivedDelegate(
        Invitation invitation, bool shouldAutoAccept);
}
