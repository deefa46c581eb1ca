/*
 * Names login providers; power-of-two values let them be OR-combined.
 */
namespace RenriNex.Auth
{
    public enum AuthServices
    {
        None = 0,
        Facebook = 1 << 0,
        VKontakte = 1 << 1,
        GameServiceAndroid = 1 << 2,
        GameServiceIOS = 1 << 3,
    }
}
