/*
 * Draws editor gizmos for enemy options. Both OnEditorRender on native data and EditorRender on
 * internal options test which option interfaces the object itself implements. For each radius they
 * find, they draw a coloured circle around the object's absolute position, plus small circles at
 * the configured attack bones. The internal-options version also draws the physical fixture
 * radius, then calls its virtual OnEditorRender so subclasses can add their own drawing.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class AttackBone
    {
        /// <summary>
        /// The bone name and offset are passed to Skeleton.GetBonePosition to find an attack point.
        /// </summary>
        public string BoneName;
        public float BoneOffset;
    }

    public class EnemyNativeDataBase : BasicNativeDataModel
    {
        public EnemyNativeDataBase()
        {
        }

        public override void OnEditorRender(EditorRenderArgs e)
        {
            base.OnEditorRender(e);
            var melee = this as IEnemyBehaviorOptionsMelee;
            var ranged = this as IEnemyBehaviorOptionsRanged;
            var damageReceiver = this as IEnemyBehaviorOptionsDamageReciever;
            var attackRadius = this as IEnemyBehaviorOptionsAttackRadius;
            var attackBone = this as IEnemyBehaviorOptionsAttackBones;
            // Bone markers need the sender to be a Skeleton; other senders draw only the radius
            // circles.
            var skeleton = e.Sender as Skeleton;
            var p = e.Sender.AbsolutePosition;
            // Colours: purple for the attack radius, blue for melee, green for ranged, red for the
            // damage receiver.
            if (attackRadius != null)
            {
                e.Canvas.DrawCircle(Color.Purple, p, attackRadius.AttackRadius);
            }

            if (melee != null)
            {
                e.Canvas.DrawCircle(Color.Blue, p, melee.MeleeSensorRadius);
            }
            if (ranged != null)
            {
                e.Canvas.DrawCircle(Color.Green, p, ranged.RangedSensorRadius);
            }
            if (damageReceiver != null)
            {
                e.Canvas.DrawCircle(Color.Red, p, damageReceiver.DamageRecieverRadius);
            }
            if (attackBone != null && skeleton != null && attackBone.AttackBones != null)
            {
                foreach (var bone in attackBone.AttackBones)
                {
                    // The bone position is multiplied by the object's full transform to bring it
                    // into the same absolute space as p. Each marker has a fixed radius of 20.
                    var ap = skeleton.GetBonePosition(bone.BoneName, bone.BoneOffset) *
                             e.Sender.GetFullTransform(true);
                    e.Canvas.DrawCircle(Color.Red, ap, 20);
                }
            }
        }
    }

    public class EnemyBehaviorInternalOptionsBase : PrefabInternalOptions, IPrefabOptionsEditorRender
    {
        public EnemyBehaviorInternalOptionsBase()
        {
        }

        public virtual void OnEditorRender(PrefabOptionsEditorRenderArgs e)
        {
        }

        public void EditorRender(PrefabOptionsEditorRenderArgs e)
        {
            var physical = this as IPhysicalCirleBehaviorOptions;
            var melee = this as IEnemyBehaviorOptionsMelee;
            var ranged = this as IEnemyBehaviorOptionsRanged;
            var damageReceiver = this as IEnemyBehaviorOptionsDamageReciever;
            var attackRadius = this as IEnemyBehaviorOptionsAttackRadius;
            var attackBone = this as IEnemyBehaviorOptionsAttackBones;
            var skeleton = e.Sender as Skeleton;
            // Here the circle centre comes from e.Context, while the skeleton check uses e.Sender.
            var p = e.Context.AbsolutePosition;
            if (attackRadius != null)
            {
                e.Canvas.DrawCircle(Color.Purple, p, attackRadius.AttackRadius);
            }


            if (melee != null)
            {
                e.Canvas.DrawCircle(Color.Blue, p, melee.MeleeSensorRadius);
            }
            if (ranged != null)
            {
                e.Canvas.DrawCircle(Color.Green, p, ranged.RangedSensorRadius);
            }
            if (damageReceiver != null)
            {
                e.Canvas.DrawCircle(Color.Red, p, damageReceiver.DamageRecieverRadius);
            }
            if (attackBone != null && skeleton != null && attackBone.AttackBones != null)
            {
                foreach (var bone in attackBone.AttackBones)
                {
                    var ap = skeleton.GetBonePosition(bone.BoneName, bone.BoneOffset) *
                             e.Context.GetFullTransform();
                    e.Canvas.DrawCircle(Color.Red, ap, 20);
                }
            }
            if (physical != null)
            {
                // Yellow marks the physical body's fixture radius, which
                // PhysicalCirleEnemyBehaviorBase also uses for its ground sensor.
                e.Canvas.DrawCircle(Color.Yellow, p, physical.FixtureRadius);
            }
            // The subclass hook runs after all the built-in circles, so its drawing comes last.
            OnEditorRender(e);
        }
    }
}
