/*
 * Registers Play and Stop wrappers over the script-graph Music type. Neither target returns a
 * value, so both wrappers answer null.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsMusic : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsMusic()  
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Music));
            RegisterMethod("Play", new System.Func<object, object[], object>(Play));
            RegisterMethod("Stop", new System.Func<object, object[], object>(Stop));
        }

            /// <summary>
            /// p[0] must be a MusicComponent or null. p[1] is unboxed as float, so a boxed double
            /// such as 0.5 (rather than 0.5f) throws InvalidCastException.
            /// </summary>
            private object Play(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Music).Play((RenriNex.Objects.Models.Components.MusicComponent)p[0],(System.Single)p[1]);
                return null;
            }
            /// <summary>
            /// Stop reads only p[0], and the same exact-float rule applies to it.
            /// </summary>
            private object Stop(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Music).Stop((System.Single)p[0]);
                return null;
            }
    }
}
