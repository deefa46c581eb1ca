/*
 * Declares five quest-system types: three named as attributes, one empty type and one facade. None
 * of them define any members.
 */
using RenriNex.Core;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem
{
    #region Types

    public class QuestsCharactersAttribute
    {
    }

    public class QuestsMissionsAttribute
    {
    }

    public class QuestsEventsTargetsAttribute
    {
    }

    public class QuestsEmpty
    {
        
    }

    #endregion

    public class QuestsFacade
    {
       
    }
}
