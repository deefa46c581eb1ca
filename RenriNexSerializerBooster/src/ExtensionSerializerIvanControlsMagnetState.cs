/*
 * Gives the static serializer creation, a property header, deep cloning, writing and reading for
 * MagnetState. Its Controller member is a reference and goes through CloneRef, WriteRef and
 * ReadRef. The float, the Booleans, the string and the SoundType enum are handled as values, and
 * the enum is stored as an int. The header, Serialize and Deserialize list the seven members in
 * one shared order, so adding or moving a member means changing all three together.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsMagnetState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new MagnetState();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Controls.MagnetController", typeof(Ivan.Controls.MagnetController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            // A null value returns null. Otherwise a new MagnetState is made; if the value is of
            // another type, CloneMembers leaves that instance at its defaults.
            if (value == null)
                return null;
            MagnetState c = new MagnetState();
            CloneMembers(value, c, e);
            return c;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            MagnetState sourceTyped = source as MagnetState;
            MagnetState targetTyped = target as MagnetState;
            if (sourceTyped == null)
                return;
            if (targetTyped == null)
                return;
            // The pair is recorded before Controller is cloned. The other six members are copied
            // by assignment, with AnimationName sharing the same string instance.
            e.RegisterClone(source, targetTyped);
            targetTyped.Controller = e.CloneRef(sourceTyped.Controller);
            targetTyped.TimeOffset = sourceTyped.TimeOffset;
            targetTyped.Normalize = sourceTyped.Normalize;
            targetTyped.SoundType = sourceTyped.SoundType;
            targetTyped.AnimationName = sourceTyped.AnimationName;
            targetTyped.AnimationCircled = sourceTyped.AnimationCircled;
            targetTyped.SoundLooped = sourceTyped.SoundLooped;
        }

        #endregion

        #region IExtensionSerializer Members


        public void Serialize(object value, SerializeWriter e)
        {
            MagnetState typedValue = (MagnetState)value;
            e.WriteRef(typedValue.Controller);
            e.Write(typedValue.TimeOffset);
            e.Write(typedValue.Normalize);
            // SoundType is written as an int. For example, an enum value of 3 goes out as 3 and is
            // restored by the int read and cast in Deserialize.
            e.Write((int)typedValue.SoundType);
            e.Write(typedValue.AnimationName);
            e.Write(typedValue.AnimationCircled);
            e.Write(typedValue.SoundLooped);
        }

        /// <summary>
        /// Reads follow Serialize's order. Normalize, AnimationCircled and SoundLooped are all
        /// Booleans, so a misordered read among them fails silently.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            MagnetState typedValue = (MagnetState)value;
            typedValue.Controller = e.ReadRef<Ivan.Controls.MagnetController>();
            typedValue.TimeOffset = e.Read<System.Single>();
            typedValue.Normalize = e.Read<System.Boolean>();
            // Any int read here converts to SoundType, even one matching no named member, so no
            // error is raised for such a value.
            typedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            typedValue.AnimationName = e.ReadString();
            typedValue.AnimationCircled = e.Read<System.Boolean>();
            typedValue.SoundLooped = e.Read<System.Boolean>();
        }

        #endregion
    }
}
