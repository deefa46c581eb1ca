/*
 * Makes a draggable sprite snap to drag receivers: each update it resolves the receiver names into
 * scene objects and finds the nearest one. It then turns to that receiver's "angle" variable while
 * their colliders overlap, and back to 0 when they do not. When a drag ends, DoneDrag schedules a
 * deferred move instead of moving at once. Update runs that move after about 0.1 seconds, placing
 * the sprite on the receiver's facing axis. The rotation and the move both go through the sprite's
 * own animations over 0.3 seconds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.CustomBehaviors
{
    public class FlowerBehavior : Behavior<SpriteItem>, IUpdateBehavior, IDoneDragBehavior
    {
        /// <summary>
        /// Holds the single pending move from DoneDrag; a newer drag replaces an older one that has
        /// not run yet.
        /// </summary>
        private Action updateAction;
        private readonly List<SpriteItem> _recievers = new List<SpriteItem>();
        /// <summary>
        /// Countdown in seconds before updateAction runs; it is reset to 0.1 on each drag and after
        /// each run.
        /// </summary>
        private float updateActiocnTime = 0.1f;

        public FlowerBehavior()
        {
        }

        /// <summary>
        /// Rebuilds the cache in the order of the receiver list, dropping any name that does not
        /// resolve to a SpriteItem in the scene.
        /// </summary>
        public void UpdateRecievers(List<DragReceiver> recievers)
        {
            _recievers.Clear();
            foreach (DragReceiver dragReceiver in recievers)
            {
                SpriteItem item = Sender.Scene.FindObjectByName(dragReceiver.ObjectName) as SpriteItem;
                if (item != null)
                {
                    _recievers.Add(item);
                }
            }
        }

        /// <summary>
        /// Compares by count, then by name at each index. When a name fails to resolve, the counts
        /// stay unequal, so the list is rebuilt on every call.
        /// </summary>
        public void UpdateRecieversIfNeed()
        {
            List<DragReceiver> dragReceivers = Sender.DragReceivers;
            if (dragReceivers.Count != _recievers.Count)
            {
                UpdateRecievers(dragReceivers);
            }
            else
            {
                for (int i = 0; i < dragReceivers.Count; i++)
                {
                    DragReceiver dragReceiver = dragReceivers[i];
                    if (dragReceiver.ObjectName != _recievers[i].Name)
                    {
                        UpdateRecievers(dragReceivers);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a linear scan on the XY distance only, ignoring depth; on equal distances the
        /// earlier receiver wins because the comparison is strict.
        /// </summary>
        public SpriteItem FindClosestReciever()
        {
            SpriteItem closest = _recievers.FirstOrDefault();
            if (closest == null)
            {
                return null;
            }
            Vector position = Sender.AbsolutePosition;
            float minDistance = (position - closest.AbsolutePosition).GetLengthXY();
            for (int i = 1; i < _recievers.Count; i++)
            {
                SpriteItem reciever = _recievers[i];
                Vector recieverPos = reciever.AbsolutePosition;
                float distance = (position - recieverPos).GetLengthXY();
                if (distance < minDistance)
                {
                    closest = reciever;
                    minDistance = distance;
                }
            }
            return closest;
        }

        public void SetAngle(float angleValue)
        {
            // The tolerance stops a new rotation being set when the target already equals the
            // current rotation.
            if (!MathF.Equal(angleValue, Sender.Transform.Rotation, 1e-08f))
            {
                Sender.RotateAnimation.SetRotate(angleValue, 0.3f);
                // Setting a new target on a running animation retargets it; Start is only needed
                // when it is idle.
                if (!Sender.RotateAnimation.Executing)
                {
                    Sender.RotateAnimation.Start(0f);
                }
            }
        }

        public void SetAbsolutePosition(Vector position)
        {
            // The translate animation works in parent space, so the world target is multiplied by
            // the inverse of the parent's full transform. Without a parent, the identity leaves it
            // unchanged.
            Matrix parentTransform = Matrix.Identity;
            if (Sender.Parent != null)
            {
                parentTransform = Sender.Parent.GetFullTransform(true);
            }
            Vector localPosition = position * parentTransform.Inverse();
            Sender.TranslateAnimation.SetTranslate(localPosition, 0.3f);
            if (!Sender.TranslateAnimation.Executing)
            {
                Sender.TranslateAnimation.Start(0f);
            }
        }

        public float GetAngle(SpriteItem reciever)
        {
            EntityVariable angleVariable = reciever.FindComponent<EntityVariable>("angle");
            if (angleVariable != null)
            {
                // Commas become periods before invariant parsing, so a stored "12,5" reads as
                // 12.5. A missing variable gives 0.
                return Convert.ToSingle(angleVariable.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            return 0f;
        }

        public void Update(UpdateArgs e)
        {
            UpdateRecieversIfNeed();
            SpriteItem reciever = FindClosestReciever();
            if (reciever != null)
            {
                // Builds the receiver's collider the first time it is needed, before the overlap
                // test.
                if (reciever.Collider == null)
                {
                    reciever.DoUpdateCollider();
                }
                if (reciever.Collider.HasColision(Sender.Collider))
                {
                    EntityVariable angleVariable = reciever.FindComponent<EntityVariable>("angle");
                    if (angleVariable != null)
                    {
                        float angle = Convert.ToSingle(angleVariable.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                        SetAngle(angle);
                    }
                }
                else
                {
                    SetAngle(0f);
                }
            }
            if (updateAction != null)
            {
                // The check comes before the decrement, and 0 is not below 0. With frames of 0.05
                // seconds the countdown goes 0.1, 0.05, 0, -0.05, so the action runs on the fourth
                // update.
                if (updateActiocnTime < 0f)
                {
                    updateAction();
                    updateAction = null;
                    updateActiocnTime = 0.1f;
                }
                updateActiocnTime -= e.Time;
            }
        }

        public void DoneDrag(DoneDragArgs e)
        {
            // The receiver is captured now and used later, even if another one has become closer
            // by the time the action runs.
            SpriteItem reciever = FindClosestReciever();
            if (reciever == null)
            {
                return;
            }
            updateActiocnTime = 0.1f;
            updateAction = delegate
            {
                float angle = GetAngle(reciever);
                Vector run = Sender.AbsolutePosition;
                Vector targetPos = reciever.AbsolutePosition;
                // Both points are put on the fixed depth -4.1, so the projection and the final
                // position ignore the sprite's original depth.
                run.z = -4.1f;
                targetPos.z = run.z;
                Vector lookDir = Vector.Rotate(Vector.AxisY, angle);
                // Projects the sprite's offset onto the receiver's rotated Y axis. A projection of
                // 80 is clamped to 50 and one of -35 to -20, so the sprite lands between 20 units
                // behind and 50 units ahead of the receiver along that axis.
                float scalarProduct = Vector.DotProduct(run - targetPos, lookDir);
                if (scalarProduct > 50f)
                {
                    scalarProduct = 50f;
                }
                if (scalarProduct < -20f)
                {
                    scalarProduct = -20f;
                }
                Vector closePoint = targetPos + lookDir * scalarProduct;
                SetAbsolutePosition(closePoint);
            };

        }
    }
}
