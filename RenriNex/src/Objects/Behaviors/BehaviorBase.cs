/*
 * Generic behavior hierarchy for prefabs, ending in a circle physics behavior. On Load it gives
 * the sender a dynamic body with fixed rotation and one circle fixture, runs an OnLoad hook,
 * builds the collider, and then hooks collision callbacks. Collision and separation callbacks keep
 * a dictionary of live contacts keyed by the pair of fixture ids. A collision adds or overwrites
 * its pair's entry, and a separation removes it.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Behaviors
{
    public class BehaviorBase<TOptions, TInternalOptions> : PrefabBehavior<TOptions>
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, new()
    {
    }


    public class PhysicalBehavior<TOptions, TInternalOptions>: BehaviorBase<TOptions, TInternalOptions>
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, new()
    {
    }


    public class PhysicalCirleBehavior<TOptions, TInternalOptions>: PhysicalBehavior<TOptions, TInternalOptions>, ILoadBehavior
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, IPhysicalCirleBehaviorOptions, new()
    {
        /// <summary>
        /// The collision category of this body's own fixture, fixed by the subclass constructor.
        /// </summary>
        readonly ObjectCategory _category;
        protected PhysicalCirleBehavior(ObjectCategory category)
        {
            _category = category;
        }

        /// <summary>
        /// Current contacts keyed by the ordered fixture pair. The pair (A,B) and the pair (B,A)
        /// map to different keys.
        /// </summary>
        public Dictionary<long, Physics.Portable.BranoniaContact> Contacts = new Dictionary<long, Physics.Portable.BranoniaContact>();

        void OnSeparation(Physics.Portable.BranoniaFixture fixtureA, Physics.Portable.BranoniaFixture fixtureB)
        {
            // The key packs fixtureA's id into the high 32 bits and adds fixtureB's id. For ids 3
            // and 5, the key is 3 × 4294967296 + 5 = 12884901893.
            long id = ((long) fixtureA.Id << 32) + fixtureB.Id;
            if (Contacts.ContainsKey(id))
            {
                Contacts.Remove(id);
            }
        }

        bool OnCollision(Physics.Portable.BranoniaFixture fixtureA, Physics.Portable.BranoniaFixture fixtureB, Physics.Portable.BranoniaContact contact)
        {
            // The world normal is computed before storing, so readers of Contacts get it already
            // set.
            contact.CalcWorldNormal();
            long id = ((long)fixtureA.Id << 32) + fixtureB.Id;
            if (!Contacts.ContainsKey(id))
            {
                Contacts.Add(id, contact);
            }
            else
            {
                Contacts[id] = contact;
            }
            return true;
        }

        public void Load(LoadArgs e)
        {
            // The fixture is centred on the body. It uses the radius from the internal options and
            // this behavior's category, and collides with the Ground, Obstacle and Platform
            // categories.
            Sender.AddCircleFixture("fixture", Vector.Empty, Options.InternalOptions.FixtureRadius, 
                _category, 
                ObjectCategory.Ground | ObjectCategory.Obstacle | ObjectCategory.Platform);
            Sender.DynamicBody = true;
            Sender.FixedRotation = true;
            // OnLoad runs after the fixture and body flags are set but before CreateCollider, so
            // overrides can still change the sender before the collider is built.
            OnLoad(e);
            Sender.CreateCollider();
            // Callbacks are attached to PhisicalBody only after CreateCollider has run.
            Sender.PhisicalBody.OnCollision = OnCollision;
            Sender.PhisicalBody.OnSeparation = OnSeparation;
        }

        public virtual void OnLoad(LoadArgs e)
        {
            
        }

    }
}
