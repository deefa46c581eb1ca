/*
 * Login outcomes: success, no connection, or a connection error.
 */
namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    public enum BackendLoginStatus
    {
        LoginSucces, 
        LoginNoConnection,
        LoginConnectionError
    }
}
