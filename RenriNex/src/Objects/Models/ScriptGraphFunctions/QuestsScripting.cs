/*
 * An empty class with only a parameterless constructor, marked GenerateReflection and given the
 * display name "Quests".
 */
using RenriNex.Core;
using Jint.Runtime.Interop;
using Newtonsoft.Json;
using RenriNex.Platform;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    [BranoniaDisplayName("Quests")]
    public class QuestsScripting
    {
        public QuestsScripting()
        {
            
        }

    }
}
