/*
 * An object component for sprite items and skeletons that stores a Condition event and reports no
 * resources. Nothing in this class runs that condition, so setting it changes no state here.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Holds a condition, but Active is always false here.
    /// </summary>
    public class CharacterSensor : ObjectComponent<VisualObject>
    {
        public override IEnumerable<Resource> GetResources()
        {
            return Resource.EmptyArray;
        }

        public override Type[] GetSupportedClasses()
        {
            // Matches CharacterController's supported classes, so both components fit the same
            // objects.
            return new[] { typeof(Entities.SpriteItem), typeof(Entities.Skeleton) };
        }


        public Event Condition { get; set; }
        public bool Active { get { return false; } }
    }
}
