namespace GooglePlayGames
{
    using System;

    /// <summary>
    /// Reports progress of an achievement.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
