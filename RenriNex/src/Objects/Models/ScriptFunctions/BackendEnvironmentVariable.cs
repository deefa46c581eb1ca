/*
 * Name/value pair for one backend environment variable, with an integer type code;
 * BackendLocalData indexes these by name.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public class BackendEnvironmentVariable
    {
        public string Name { get; set; }
       
        public string Value { get; set; }

        public int VariableType { get; set; }
    }
}
