/*
 * Registers a single wrapper, Out, over the script-graph Log type.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsLog : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsLog()  
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Log));
            RegisterMethod("Out", new System.Func<object, object[], object>(Out));
        }

            /// <summary>
            /// p[0] is forwarded as an untyped object, so any value is accepted. p[1] must cast to
            /// LogType. The wrapper answers null.
            /// </summary>
            private object Out(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Log).Out(p[0],(RenriNex.Utilities.LogType)p[1]);
                return null;
            }
    }
}
