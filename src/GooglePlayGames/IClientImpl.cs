/*
 * Declares platform-specific hooks for the Play Games client: loading player stats through a
 * status-and-stats callback, and creating platform configuration and token clients.
 */
namespace GooglePlayGames
{
    using System;
    using GooglePlayGames.Native.PInvoke;
    using GooglePlayGames.BasicApi;

    internal interface IClientImpl
    {
        void GetPlayerStats(IntPtr apiClient, Action<CommonStatusCodes,
            PlayGamesLocalUser.PlayerStats> callback);

        PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient(bool reset);
    }
}
