/*
 * Lets the static serializer create, describe, clone, write and read MagnetBehavior, which has
 * four Boolean members and one MagnetAnimatorOptions reference. The Booleans are copied and
 * streamed as plain values. AnimatorOptions goes through CloneRef, WriteRef and ReadRef instead.
 * The header, Serialize and Deserialize all keep the same member order, with AnimatorOptions
 * third.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsMagnetBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new MagnetBehavior();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("IsMoving", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), null);
            // The declared type MagnetAnimatorOptions matches the WriteRef call and the
            // ReadRef<MagnetAnimatorOptions> call below.
            e.AddProperty("AnimatorOptions", "Ivan.Controls.MagnetAnimatorOptions", typeof(Ivan.Controls.MagnetAnimatorOptions), null);
            e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            // Null gives null. A value of another type yields a new MagnetBehavior left at its
            // defaults, because CloneMembers returns early.
            if (value == null)
                return null;
            MagnetBehavior c = new MagnetBehavior();
            CloneMembers(value, c, e);
            return c;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            MagnetBehavior sourceTyped = source as MagnetBehavior;
            MagnetBehavior targetTyped = target as MagnetBehavior;
            if (sourceTyped == null)
                return;
            if (targetTyped == null)
                return;
            e.RegisterClone(source, targetTyped);
            targetTyped.IsMoving = sourceTyped.IsMoving;
            targetTyped.PlayersMovement = sourceTyped.PlayersMovement;
            // This is the only member copied through e.CloneRef. The Booleans around it are plain
            // assignments, made after the pair was registered above.
            targetTyped.AnimatorOptions = e.CloneRef(sourceTyped.AnimatorOptions);
            targetTyped.AnimationControllerEnabled = sourceTyped.AnimationControllerEnabled;
            targetTyped.Loaded = sourceTyped.Loaded;
        }

        #endregion

        #region IExtensionSerializer Members


        /// <summary>
        /// A value of another type makes this cast throw. A null value passes the cast but fails on
        /// the first member access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            MagnetBehavior typedValue = (MagnetBehavior)value;
            e.Write(typedValue.IsMoving);
            e.Write(typedValue.PlayersMovement);
            e.WriteRef(typedValue.AnimatorOptions);
            e.Write(typedValue.AnimationControllerEnabled);
            e.Write(typedValue.Loaded);
        }

        /// <summary>
        /// Reads in Serialize's order. Four members share the Boolean type, so swapping two of
        /// these reads would raise no error yet would assign values to the wrong members.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            MagnetBehavior typedValue = (MagnetBehavior)value;
            typedValue.IsMoving = e.Read<System.Boolean>();
            typedValue.PlayersMovement = e.Read<System.Boolean>();
            typedValue.AnimatorOptions = e.ReadRef<Ivan.Controls.MagnetAnimatorOptions>();
            typedValue.AnimationControllerEnabled = e.Read<System.Boolean>();
            typedValue.Loaded = e.Read<System.Boolean>();
        }

        #endregion
    }
}
