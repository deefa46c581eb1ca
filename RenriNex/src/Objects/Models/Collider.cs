/*
 * Defines the abstract 2D collider contract of bounds, collision, point inclusion, emptiness and
 * debug drawing. It also owns the static physics world that concrete colliders use to create their
 * shapes. UpdateCollider rebuilds an entity's collider from its InteractionArea components. An
 * existing CompoundCollider is emptied and refilled in place. Any other collider is dropped, and a
 * new compound is created only when geometry is found.
 */
using System.Collections.Generic;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Physics.Portable;

namespace RenriNex.Objects.Models
{
    ///<summary>
    ///Class describing geometry of 2d object.
    ///</summary>
    public abstract class Collider
    {
        ///<summary>
        ///Get bounds of collider
        ///</summary>
        public abstract Bounds GetBounds();
        ///<summary>
        ///Check collision with other collider. 
        ///</summary>
        public abstract bool HasColision(Collider collider);

        ///<summary>
        ///Check does collider include point
        ///</summary>
        public abstract bool Include(Vector position);

        ///<summary>
        ///Check does collider is Empty
        ///</summary>
        public abstract bool Empty { get; }
        ///<summary>
        ///Draw collider using mono canvas. used for debug
        ///</summary>
        public abstract void Render(Canvas canvas);

        /// <summary>
        /// Shared by all colliders. Shapes are created in whichever world this field holds at the
        /// moment they are created.
        /// </summary>
        public static BranoniaWorld CollidersWorld = ReconstrucWorld();

        /// <summary>
        /// Replaces the world and also stores it, which is how the field initializer gets its
        /// value. Colliders built earlier keep the shapes they already created.
        /// </summary>
        public static BranoniaWorld ReconstrucWorld()
        {
            return CollidersWorld = new BranoniaWorld(Vector2.Empty, 1.0f, 1.0f);
        }

        public static bool UpdateCollider(RenriNex.Objects.Models.Entities.IColliderUpdater colliderUpdater, IEnumerable<RenriNex.Objects.Models.Components.ObjectComponent> components, bool playMode)
        {
            bool hasCollider = false;
            // A non-compound collider is cleared to null here. An existing compound keeps its
            // identity and is only emptied.
            CompoundCollider collider = colliderUpdater.ColliderValue as CompoundCollider;
            if (collider != null)
                collider.SubColliders.Clear();
            else
                colliderUpdater.ColliderValue = null;

            // Outside play mode no geometry is added, so the result is false and the collider is
            // null or an empty compound.
            if (playMode)
            {
                foreach (var obj in components)
                {
                    RenriNex.Objects.Models.Components.InteractionArea interactionArea = obj as Objects.Models.Components.InteractionArea;
                    if (interactionArea != null)
                    {
                        var geometry = interactionArea.Geometry;
                        if (geometry != null)
                        {
                            hasCollider = true;
                            // The compound is created only on the first geometry found. Later
                            // geometries fill the same instance.
                            if (collider == null)
                                colliderUpdater.ColliderValue = collider = new CompoundCollider();

                            colliderUpdater.ColliderValue = collider;
                            geometry.FillCollider(collider);
                        }
                    }
                }
            }
            // True only if at least one InteractionArea had non-null geometry. An emptied compound
            // with nothing added remains assigned, and its Empty is true.
            return hasCollider;
        }
    }
}
