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
    /// Explicit values start at 1, so a default 0 is not a valid provider.
    /// </summary>
    public enum OAuthProviderType{ Facebook = 1, Vkontakte = 2}
}
