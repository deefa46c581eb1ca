namespace Obnorix.Mobile.Backend.Games.Domain
{
    /// <summary>
    /// Why a gameplay state sync was sent.
    /// </summary>
    public enum GameplaySyncReason
    {
        QuestCompletion,
        MissionCompletion,
        SynchronizeOfflineProgress
    }
    public enum LoginType
    {
        AsDevice,
        AsUser,
        AsExtOAuthUser,
        AsConvertedFromExtOAuthUser
    }
    /// <summary>
    /// External providers start at 1; Core (0) is the service's own account.
    /// </summary>
    public enum OAuthProviderType{ Facebook = 1, Vkontakte = 2, Core = 0}
}
