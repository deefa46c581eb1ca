/*
 * A physics-collision component for sprite items and skeletons whose members hold no logic: Load
 * and Update change no state, and the contact handlers take fixture pairs but read none of their
 * fields.
 */
using System;
using RenriNex.Objects.Models.Components;
using RenriNex.Physics.Portable;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
    /// <summary>
    /// Attaches only to SpriteItem and Skeleton. Separation is ignored, and a collision always
    /// returns true.
    /// </summary>
    public class CharacterCollisions : ObjectComponent<Abstracts.VisualObject>
    {
        public override IEnumerable<Resources.Resource> GetResources()
        {
            // Allocates a new zero-length array on each call, unlike the sibling components that
            // return Resource.EmptyArray.
            return new Resources.Resource[0];
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(SpriteItem), typeof(Skeleton) };
        }

        public void Load()
        {
        }

        void OnSeparation(BranoniaFixture fixtureA, BranoniaFixture fixtureB)
        {
        }

        bool OnCollision(BranoniaFixture fixtureA, BranoniaFixture fixtureB, BranoniaContact contact)
        {
            return true;
        }



        public override void Update(float time)
        {
        }


    }
}
