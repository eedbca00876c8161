namespace GooglePlayGames.BasicApi
{
    using GooglePlayGames.BasicApi.Multiplayer;

    /// <summary>
    /// Delegate fired when an invitation is received. Use <see cref="Invitation.InvitationId"/>
    /// to accept the invitation using
    /// <see cref="RealtimeMultiplayer.AcceptInvitation(string,RealTimeMultiplayerListener)"/>.
    /// </summary>
    /// <param name="invitation">
    /// The received invitation.
    /// </param>
    /// <param name="shouldAutoAccept">
    /// If true, the game should auto-accept the invitation since the user already clicked on the
    /// accept button in the system-level invitation notification. If false, the game should
    /// show its own invitation UI and ask the user for confirmation before accepting the
    /// invitation.
    /// </param>
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
}
