/*
 * Serializable snapshot of backend state: install id, environment variables, product entries and a
 * promocode UI flag, plus a name index the serializer skips. CreateEnvironmentVariablesDictionary
 * must run after loading to rebuild that index before GetVariable can find anything.
 */
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public class BackendLocalProduct
    {
        public string Id;
    }

    public class BackendLocalData
    {
        public string InstallId = "";
        public BackendEnvironmentVariable[] EnvironmentVariables;
        public List<BackendLocalProduct> Products = new List<BackendLocalProduct>();
        public bool IsPromocodeUIAvaliable;

        /// <summary>
        /// Ignored by serialization, so after loading it stays empty until
        /// CreateEnvironmentVariablesDictionary rebuilds it.
        /// </summary>
        [BranoniaPropertyIgnore]
        public Dictionary<string, BackendEnvironmentVariable> NameToVariable = new Dictionary<string, BackendEnvironmentVariable>();

        public void CreateEnvironmentVariablesDictionary()
        {
            NameToVariable.Clear();

            if (EnvironmentVariables == null)
                EnvironmentVariables = new BackendEnvironmentVariable[0];
            if (NameToVariable == null)
                NameToVariable = new Dictionary<string, BackendEnvironmentVariable>();

            // The first entry for a name wins; later entries with the same name are skipped.
            foreach (var e in EnvironmentVariables)
            {
                if (!NameToVariable.ContainsKey(e.Name))
                    NameToVariable.Add(e.Name, e);
            }
        }

        public object GetVariable(string name, object defaultValue)
        {
            if (NameToVariable == null)
                NameToVariable = new Dictionary<string, BackendEnvironmentVariable>();
            if (!NameToVariable.ContainsKey(name))
                return defaultValue;
            // Returns the stored string Value as is, not converted to the type of defaultValue.
            return NameToVariable[name].Value;
        }
    }
}
