/*
 * Makes seven Groups script-graph methods callable by name. The constructor binds the Groups type,
 * then registers each name with a wrapper shaped (instance, object[] p) → object. Each wrapper
 * converts the instance with as, casts the entries of p by position to the target's parameter
 * types, and returns the result. An instance of any other type turns into null through as, so the
 * call then fails.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsGroups : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsGroups()  
        {
            // SetType comes before every RegisterMethod here, and the strings passed afterwards
            // match the wrapper names exactly.
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Groups));
            RegisterMethod("Get", new System.Func<object, object[], object>(Get));
            RegisterMethod("GetRandom", new System.Func<object, object[], object>(GetRandom));
            RegisterMethod("GetSounds", new System.Func<object, object[], object>(GetSounds));
            RegisterMethod("GetImages", new System.Func<object, object[], object>(GetImages));
            RegisterMethod("GetRandomMemeber", new System.Func<object, object[], object>(GetRandomMemeber));
            RegisterMethod("GetMemeber", new System.Func<object, object[], object>(GetMemeber));
            RegisterMethod("GetMemeberIndex", new System.Func<object, object[], object>(GetMemeberIndex));
        }

            /// <summary>
            /// p[0] must be a string or null. Any other type throws InvalidCastException before
            /// Groups.Get runs.
            /// </summary>
            private object Get(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).Get((System.String)p[0]);
            }
            /// <summary>
            /// Both entries are unboxed, so p[0] and p[1] must each hold exactly a boxed int. For
            /// example, p = {1, 5L} throws on p[1], because a boxed long is not a boxed int.
            /// </summary>
            private object GetRandom(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).GetRandom((System.Int32)p[0],(System.Int32)p[1]);
            }
            /// <summary>
            /// The result goes back through an explicit object[] cast, and a null result passes
            /// through as null.
            /// </summary>
            private object GetSounds(object instance, object[] p)
            {
                return (object[])(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).GetSounds((RenriNex.Objects.Models.Group)p[0]);
            }
            private object GetImages(object instance, object[] p)
            {
                return (object[])(instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).GetImages((RenriNex.Objects.Models.Group)p[0]);
            }
            /// <summary>
            /// p[0] must be an object[] or null; a string[] also passes through array covariance.
            /// </summary>
            private object GetRandomMemeber(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).GetRandomMemeber((System.Object[])p[0]);
            }
            private object GetMemeber(object instance, object[] p)
            {
                // p[0] is the array and p[1] must be a boxed int; a null in p[1] throws instead of
                // defaulting to zero.
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).GetMemeber((System.Object[])p[0],(System.Int32)p[1]);
            }
            private object GetMemeberIndex(object instance, object[] p)
            {
                // The cast of p[1] to object changes nothing, so any value, null included, reaches
                // GetMemeberIndex unchanged.
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Groups).GetMemeberIndex((System.Object[])p[0],(System.Object)p[1]);
            }
    }
}
