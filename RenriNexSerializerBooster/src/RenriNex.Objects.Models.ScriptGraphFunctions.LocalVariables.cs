/*
 * Lets a name-based caller read and write the script graph's local variables through Get and Set
 * wrappers over LocalVariables.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsLocalVariables : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsLocalVariables()  
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.LocalVariables));
            RegisterMethod("Get", new System.Func<object, object[], object>(Get));
            RegisterMethod("Set", new System.Func<object, object[], object>(Set));
        }

            /// <summary>
            /// The key in p[0] must be a string or null, and Get's result returns unchanged.
            /// </summary>
            private object Get(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.LocalVariables).Get((System.String)p[0]);
            }
            /// <summary>
            /// p[1] is passed without a cast, so any value, null included, reaches Set. The wrapper
            /// then answers null.
            /// </summary>
            private object Set(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.LocalVariables).Set((System.String)p[0],p[1]);
                return null;
            }
    }
}
