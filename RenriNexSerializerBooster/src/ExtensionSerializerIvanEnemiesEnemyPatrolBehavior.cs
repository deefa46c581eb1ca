/*
 * Serializes, clones and creates EnemyPatrolBehavior objects for the static serialization engine.
 * Instanciate makes a blank object, SerializeHeader lists eight members by name and type, Clone
 * and CloneMembers copy them, and Serialize and Deserialize write and read them. Every method
 * handles the members in one order: PlayersMovement, AnimatorOptions, AnimationControllerEnabled,
 * Loaded, Time, Targets, Reversed, Mover. Value members are copied, written and read directly.
 * AnimatorOptions, Targets and Mover go through the reference helpers of the clone, writer and
 * reader arguments.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using Ivan;
using Ivan.Common;
using Ivan.Enemies;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор поведения патрулирующего врага.
    /// </summary>
    public class ExtensionSerializerIvanEnemiesEnemyPatrolBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a blank EnemyPatrolBehavior with default member values, for CloneMembers or
        /// Deserialize to fill.
        /// </summary>
        public object Instanciate()
        {
            return new EnemyPatrolBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnimatorOptions", "Ivan.Enemies.EnemyPatrolAnimatorOptions", typeof(EnemyPatrolAnimatorOptions), null);
            e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Time", "System.Single", typeof(float), null);
            e.AddProperty("Targets", "System.Collections.Generic.List<Ivan.Common.SceneGraphNode>", typeof(List<SceneGraphNode>), null);
            e.AddProperty("Reversed", "System.Boolean", typeof(bool), null);
            e.AddProperty("Mover", "Ivan.GraphMover", typeof(GraphMover), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone rather than an empty object.
            if (value == null)
                return null;

            var clone = new EnemyPatrolBehavior();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as EnemyPatrolBehavior;
            var copy = target as EnemyPatrolBehavior;
            // If source or target has another type, the method returns without copying anything
            // and does not throw.
            if (original == null || copy == null)
                return;

            // The pair is registered before any CloneRef or CloneRefList call below.
            e.RegisterClone(source, copy);
            copy.PlayersMovement = original.PlayersMovement;
            copy.AnimatorOptions = e.CloneRef<EnemyPatrolAnimatorOptions>(original.AnimatorOptions);
            copy.AnimationControllerEnabled = original.AnimationControllerEnabled;
            copy.Loaded = original.Loaded;
            copy.Time = original.Time;
            copy.Targets = e.CloneRefList<SceneGraphNode>(original.Targets);
            copy.Reversed = original.Reversed;
            copy.Mover = e.CloneRef<GraphMover>(original.Mover);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException. A
            // null value fails at the first member read.
            var behavior = (EnemyPatrolBehavior)value;
            e.Write(behavior.PlayersMovement);
            e.WriteRef<EnemyPatrolAnimatorOptions>(behavior.AnimatorOptions);
            e.Write(behavior.AnimationControllerEnabled);
            e.Write(behavior.Loaded);
            e.Write(behavior.Time);
            e.WriteRefList<SceneGraphNode>(behavior.Targets);
            e.Write(behavior.Reversed);
            e.WriteRef<GraphMover>(behavior.Mover);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var behavior = (EnemyPatrolBehavior)value;
            // Values are read back by position with no names, so this order must match Serialize
            // exactly. Swapping two lines shifts every later member; for example,
            // AnimationControllerEnabled would receive the value written for Loaded.
            behavior.PlayersMovement = e.Read<bool>();
            behavior.AnimatorOptions = e.ReadRef<EnemyPatrolAnimatorOptions>();
            behavior.AnimationControllerEnabled = e.Read<bool>();
            behavior.Loaded = e.Read<bool>();
            behavior.Time = e.Read<float>();
            behavior.Targets = e.ReadRefList<SceneGraphNode>();
            behavior.Reversed = e.Read<bool>();
            behavior.Mover = e.ReadRef<GraphMover>();
        }
    }
}
