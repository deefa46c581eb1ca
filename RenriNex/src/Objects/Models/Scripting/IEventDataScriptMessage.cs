/*
 * Script event payload with a message name and an object array of parameters. The async variant
 * also exposes a ScriptCommandState and a Finish method.
 */
using RenriNex.Script;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IEventDataScriptAsyncMessage : IEventDataScriptMessage
    {
        ScriptCommandState EventState { get; }
        void Finish();
    }

    public interface IEventDataScriptMessage
    {
        string EventMessage { get; }
        object[] EventParameters { get; }
    }
}
