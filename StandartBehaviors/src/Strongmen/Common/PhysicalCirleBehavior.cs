/*
 * Gives a prefab behavior a dynamic, non-rotating circle body and keeps a table of its current
 * contacts. Load builds the circle fixture, lets a subclass extend setup through OnLoad, creates
 * the collider and then hooks OnCollision and OnSeparation. Those two handlers add, refresh and
 * remove entries in Contacts under one packed pair key.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Common
{
    /// <summary>
    /// Представляет круглый объект, который может корректно работать с физикой.
    /// </summary>
    public class PhysicalCirleBehavior<TOptions, TInternalOptions> : PhysicalBehavior<TOptions, TInternalOptions>, ILoadBehavior
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, IPhysicalCirleBehaviorOptions, new()
    {
        /// <summary>
        /// Category given to the circle fixture, fixed by the constructor for the object's
        /// lifetime.
        /// </summary>
        private readonly ObjectCategory _category;

        /// <summary>
        /// Соударения
        /// </summary>
        public Dictionary<long, RenriNex.Physics.Portable.BranoniaContact> Contacts = new Dictionary<long, RenriNex.Physics.Portable.BranoniaContact>();

        protected PhysicalCirleBehavior(ObjectCategory category)
        {
            _category = category;
        }

        private void OnSeparation(RenriNex.Physics.Portable.BranoniaFixture fixtureA, RenriNex.Physics.Portable.BranoniaFixture fixtureB)
        {
            // Packs the two fixture ids into one key with the first id in the high 32 bits: ids 3
            // and 5 give 3 * 2^32 + 5 = 12884901893. The order matters, so the pair (5, 3) is a
            // different key.
            var id = ((long)fixtureA.Id << 32) + fixtureB.Id;

            if (Contacts.ContainsKey(id))
                Contacts.Remove(id);
        }

        private bool OnCollision(RenriNex.Physics.Portable.BranoniaFixture fixtureA, RenriNex.Physics.Portable.BranoniaFixture fixtureB, RenriNex.Physics.Portable.BranoniaContact contact)
        {
            contact.CalcWorldNormal();

            // Same key as OnSeparation, so a separation removes the entry this call stored; a
            // repeated collision only replaces the stored contact.
            var id = ((long)fixtureA.Id << 32) + fixtureB.Id;

            if (!Contacts.ContainsKey(id))
                Contacts.Add(id, contact);
            else
                Contacts[id] = contact;

            return true;
        }

        public void Load(LoadArgs e)
        {
            // The circle sits at the object origin and collides with ground, platforms and
            // obstacles.
            Sender.AddCircleFixture("fixture", Vector.Empty, Options.InternalOptions.FixtureRadius, _category,
                ObjectCategory.Ground | ObjectCategory.Platform | ObjectCategory.Obstacle);
            
            Sender.DynamicBody = true;
            Sender.FixedRotation = true;
            
            // OnLoad runs after the fixture and body flags are set and before CreateCollider, so
            // overrides can add to the setup before the collider is built.
            OnLoad(e);

            Sender.CreateCollider();
            Sender.PhisicalBody.OnCollision = OnCollision;
            Sender.PhisicalBody.OnSeparation = OnSeparation;
        }

        public virtual void OnLoad(LoadArgs e)
        {
        }
    }
}
