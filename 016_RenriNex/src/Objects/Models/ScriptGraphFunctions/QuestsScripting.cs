using RenriNex.Core;
using RenriNex.Controls;
using RenriNex.Logic.Jint;
using RenriNex.Managers.Quests;
using RenriNex.Managers.Quests.Dtos.Models.Dto;
using RenriNex.Managers.Quests.Dtos.Models.Config;
using RenriNex.Managers.Quests.Dtos.Models.Dto.Quests;
using Jint.Runtime.Interop;
using Newtonsoft.Json;
using RenriNex.Platform;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    /// <summary>
    /// Script-graph category for quests; it has no nodes yet, so only its display name and
    /// reflection marker reach the graph editor.
    /// </summary>
    [GenerateReflection]
    [BranoniaDisplayName("Quests")]
    public class QuestsScripting
    {
        public QuestsScripting()
        {
            
        }

    }
}
