/*
 * How prefabs are loaded; Default is zero.
 */
namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    public enum PrefabsLoadMethod
    {
        Default = 0, 
        Fast = 1
    }
}
