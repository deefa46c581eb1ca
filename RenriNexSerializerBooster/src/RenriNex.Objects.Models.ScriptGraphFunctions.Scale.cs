/*
 * Binds the script-graph Scale type with SetType and registers no methods for it.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsScale : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsScale()  
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Scale));
        }



    }
}
