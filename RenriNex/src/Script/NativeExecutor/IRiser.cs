/*
 * Declares a bridge for script execution. It resolves a scene for a context and sets the current
 * context, invokes named actions with an object array of parameters, finds procedures by action
 * name, validates objects and exposes the script engine.
 */
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Script.NativeExecutor
{
    public interface IRiser
    {
        BasicScene GetScene(SceneContext context);

        object Rise(string actionName, object[] parameters);

        ScriptNodeExecuteProcedure FindProcedure(string actionName);

        BranoniaScript ScriptEngine { get; }

        bool ValidateObject(object o);

        void SetSceneContext(SceneContext context);
    }
}
