/*
 * Registers five Image script-graph operations by name. Each wrapper casts the untyped instance to
 * Image and its positional arguments to SpriteImage or string, then calls through. Apply and Load
 * produce no value, so their wrappers answer null. Save, SaveFileFromUrl and CopyToGallery hand
 * back whatever the Image method returns, boxed if it is a value type.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsImage : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsImage()  
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Image));
            RegisterMethod("Apply", new System.Func<object, object[], object>(Apply));
            RegisterMethod("Save", new System.Func<object, object[], object>(Save));
            RegisterMethod("SaveFileFromUrl", new System.Func<object, object[], object>(SaveFileFromUrl));
            RegisterMethod("CopyToGallery", new System.Func<object, object[], object>(CopyToGallery));
            RegisterMethod("Load", new System.Func<object, object[], object>(Load));
        }

            /// <summary>
            /// p[0] must be a SpriteImage or null. Apply yields nothing, so the caller always
            /// receives null.
            /// </summary>
            private object Apply(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Image).Apply((RenriNex.Objects.Models.Components.SpriteImage)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] must be a SpriteImage or null, and p[1] a string or null. A wrong type throws
            /// InvalidCastException before Save runs.
            /// </summary>
            private object Save(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Image).Save((RenriNex.Objects.Models.Components.SpriteImage)p[0],(System.String)p[1]);
            }
            /// <summary>
            /// Takes two strings in order, p[0] then p[1]. The length of p is not checked, so a
            /// shorter array throws IndexOutOfRangeException.
            /// </summary>
            private object SaveFileFromUrl(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Image).SaveFileFromUrl((System.String)p[0],(System.String)p[1]);
            }
            /// <summary>
            /// Follows the same two-string shape as SaveFileFromUrl, and the result is returned as
            /// is.
            /// </summary>
            private object CopyToGallery(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Image).CopyToGallery((System.String)p[0],(System.String)p[1]);
            }
            /// <summary>
            /// The sprite from p[0] and the string from p[1] are passed straight to Load. The null
            /// below only marks that no value was produced.
            /// </summary>
            private object Load(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Image).Load((RenriNex.Objects.Models.Components.SpriteImage)p[0],(System.String)p[1]);
                return null;
            }
    }
}
