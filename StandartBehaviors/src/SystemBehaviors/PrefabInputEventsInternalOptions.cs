/*
 * Holds the internal pair of touch events, TouchDown and TouchUp, that PrefabInputEventsBehavior
 * raises after the matching shared event; a null event is skipped.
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
	public class PrefabInputEventsInternalOptions:PrefabInternalOptions
    {
        public Event TouchDown { get; set; }
        public Event TouchUp { get; set; }

        public PrefabInputEventsInternalOptions()
	    {
			
	    }
    }
}
