/*
 * Holds the shared touch events for PrefabInputEventsBehavior, which raises them before the
 * internal ones, and names PrefabInputEventsInternalOptions as its internal options type.
 */
using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.SystemBehaviors
{
	public class PrefabInputEventsSharedOptions : PrefabBehaviorOptions<PrefabInputEventsInternalOptions>
    {
        public Event TouchDown { get; set; }
        public Event TouchUp { get; set; }

        public PrefabInputEventsSharedOptions()
		{
			
		}



	    /// <summary>
	    /// Empty override: synchronizing with a prefab context changes nothing in these options.
	    /// </summary>
	    public override void OnSynchronizeOptions(IPrefabContext context)
	    {
	    }
	}

}
