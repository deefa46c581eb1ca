/*
 * Ties GuiScoreBehaviorInternalOptions to the score behavior as its option set, adding nothing of
 * its own.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Gui
{
    public class GuiScoreBehaviorSharedOptios : BasicPrefabBehaviorOptions<GuiScoreBehaviorInternalOptions>
    {
    }
}
