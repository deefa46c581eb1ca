/****************************************************************
This code was generated automatically by Branonia's StaticSerializer2
compiler. Any manual changes here could be overwritten!
****************************************************************/

using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer, cloner and instance factory for LiftAnimatorOptions. It handles five string
    /// members, always in the same order in the header, the writes, the reads and the clone copy.
    /// </summary>
    public class ExtensionSerializerIvanControlsLiftAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize fills an object that already exists and does not create one, so this
        /// supplies an empty LiftAnimatorOptions that can serve as that target.
        /// </summary>
        public object Instanciate()
        {
            return new LiftAnimatorOptions();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // These five entries follow the same order as the Write calls in Serialize and the
            // reads in Deserialize. A member added or moved here needs the matching change in both
            // methods.
            e.AddProperty("Idle", "System.String", typeof(System.String), null);
            e.AddProperty("Move", "System.String", typeof(System.String), null);
            e.AddProperty("DisabledIdle", "System.String", typeof(System.String), null);
            e.AddProperty("DisabledToEnabled", "System.String", typeof(System.String), null);
            e.AddProperty("EnabledToDisabled", "System.String", typeof(System.String), null);
        }
        
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, and CloneMembers is not called.
            if (value == null)
            {
                return null;
            }
            
            LiftAnimatorOptions target = new LiftAnimatorOptions();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            LiftAnimatorOptions src = source as LiftAnimatorOptions;
            LiftAnimatorOptions dst = target as LiftAnimatorOptions;
            
            // If either argument is null or is not a LiftAnimatorOptions, the method returns
            // without copying anything, and the target keeps whatever it held.
            if (src == null)
            {
                return;
            }
            
            if (dst == null)
            {
                return;
            }
            
            // The pair is registered before any member is copied. The source and the clone share
            // the same string instances, which is harmless because strings are immutable.
            e.RegisterClone(source, dst);
            dst.Idle = src.Idle;
            dst.Move = src.Move;
            dst.DisabledIdle = src.DisabledIdle;
            dst.DisabledToEnabled = src.DisabledToEnabled;
            dst.EnabledToDisabled = src.EnabledToDisabled;
        }
        
        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException. A
            // null value passes the cast but throws NullReferenceException when v.Idle is read.
            LiftAnimatorOptions v = (LiftAnimatorOptions)value;
            e.Write(v.Idle);
            e.Write(v.Move);
            e.Write(v.DisabledIdle);
            e.Write(v.DisabledToEnabled);
            e.Write(v.EnabledToDisabled);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            LiftAnimatorOptions v = (LiftAnimatorOptions)value;
            // Reads must match the write order in Serialize exactly. If two of these lines were
            // swapped, the stream would still parse, but the Move text would land in Idle.
            v.Idle = e.ReadString();
            v.Move = e.ReadString();
            v.DisabledIdle = e.ReadString();
            v.DisabledToEnabled = e.ReadString();
            v.EnabledToDisabled = e.ReadString();
        }
    }
}
