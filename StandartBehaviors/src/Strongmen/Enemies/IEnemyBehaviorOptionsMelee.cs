/*
 * Exposes a settable float MeleeSensorRadius through a small contract that fixes no unit, range or
 * default value, leaving all of these to implementers.
 */
using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Events;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Scenes;


namespace StandartBehaviors.Strongmen.Enemies
{
	public interface IEnemyBehaviorOptionsMelee
	{
        float MeleeSensorRadius { get; set; }
	}

}
