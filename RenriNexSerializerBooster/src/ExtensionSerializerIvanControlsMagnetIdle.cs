/*
 * Gives the static serializer creation, a property header, deep cloning, writing and reading for
 * MagnetIdle. Controller is the one reference member and passes through CloneRef, WriteRef and
 * ReadRef. The float, the Booleans, the string and the SoundType enum are copied or streamed as
 * values. SoundType crosses the stream as an int and is cast back to the enum on read. Every
 * method walks the members in the header's order, starting with Controller.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsMagnetIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new MagnetIdle();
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
            // Null clones to null. For a non-MagnetIdle value, CloneMembers returns early, so the
            // new MagnetIdle is returned with default members.
            if (value == null)
                return null;
            MagnetIdle c = new MagnetIdle();
            CloneMembers(value, c, e);
            return c;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            MagnetIdle sourceTyped = source as MagnetIdle;
            MagnetIdle targetTyped = target as MagnetIdle;
            if (sourceTyped == null)
                return;
            if (targetTyped == null)
                return;
            // Registration happens before the Controller reference is cloned. The remaining
            // members are value copies, and the string is shared by assignment.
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
            MagnetIdle typedValue = (MagnetIdle)value;
            e.WriteRef(typedValue.Controller);
            e.Write(typedValue.TimeOffset);
            e.Write(typedValue.Normalize);
            // The enum goes out as its int value. For example, a SoundType whose value is 2 is
            // written as the int 2, and Deserialize reads an int at this same position.
            e.Write((int)typedValue.SoundType);
            e.Write(typedValue.AnimationName);
            e.Write(typedValue.AnimationCircled);
            e.Write(typedValue.SoundLooped);
        }

        /// <summary>
        /// Reads must mirror Serialize: Controller, TimeOffset, Normalize, SoundType,
        /// AnimationName, AnimationCircled, SoundLooped.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            MagnetIdle typedValue = (MagnetIdle)value;
            typedValue.Controller = e.ReadRef<Ivan.Controls.MagnetController>();
            typedValue.TimeOffset = e.Read<System.Single>();
            typedValue.Normalize = e.Read<System.Boolean>();
            // The cast accepts any int, so a number that matches no named SoundType member still
            // becomes a SoundType without an error.
            typedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            typedValue.AnimationName = e.ReadString();
            typedValue.AnimationCircled = e.Read<System.Boolean>();
            typedValue.SoundLooped = e.Read<System.Boolean>();
        }

        #endregion
    }
}
