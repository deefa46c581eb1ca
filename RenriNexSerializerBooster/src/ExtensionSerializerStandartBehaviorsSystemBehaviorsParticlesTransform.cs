/*
 * Converts ParticlesTransform, whose six members Xx, Xy, Yx, Yy, Rotation and Scale are all
 * floats. With no object members, CloneMembers copies every field by value, so the clone shares
 * nothing with the source. Serialize and Deserialize pass six floats in one fixed order. Swapping
 * two entries, say Xy and Yx, in only one of the methods would load each value into the other
 * field without any error.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Resources;
using RenriNex.Resources.Entities;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsParticlesTransform : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new ParticlesTransform();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	e.AddProperty("Xx", "System.Single", typeof(System.Single), null);
        	e.AddProperty("Xy", "System.Single", typeof(System.Single), null);
        	e.AddProperty("Yx", "System.Single", typeof(System.Single), null);
        	e.AddProperty("Yy", "System.Single", typeof(System.Single), null);
        	e.AddProperty("Rotation", "System.Single", typeof(System.Single), null);
        	e.AddProperty("Scale", "System.Single", typeof(System.Single), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		ParticlesTransform target = new ParticlesTransform();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		ParticlesTransform src = source as ParticlesTransform;
		ParticlesTransform tgt = target as ParticlesTransform;
		if (null==src) return;
		if (null==tgt) return;
		// The pair is registered before the copies, even though no member below is cloned by
		// reference.
		e.RegisterClone(source, tgt);
		tgt.Xx = src.Xx;
		tgt.Xy = src.Xy;
		tgt.Yx = src.Yx;
		tgt.Yy = src.Yy;
		tgt.Rotation = src.Rotation;
		tgt.Scale = src.Scale;
		}

        public void Serialize(object value, SerializeWriter e)
        {
            ParticlesTransform obj = (ParticlesTransform)value;
            // Write resolves to the float overload for each member, and Deserialize reads them
            // back with Read<System.Single> in the same order.
            e.Write(obj.Xx);
            e.Write(obj.Xy);
            e.Write(obj.Yx);
            e.Write(obj.Yy);
            e.Write(obj.Rotation);
            e.Write(obj.Scale);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            ParticlesTransform obj = (ParticlesTransform)value;
            // Reads back the six floats written by Serialize, Xx first and Scale last.
            obj.Xx = e.Read<System.Single>();
            obj.Xy = e.Read<System.Single>();
            obj.Yx = e.Read<System.Single>();
            obj.Yy = e.Read<System.Single>();
            obj.Rotation = e.Read<System.Single>();
            obj.Scale = e.Read<System.Single>();
        }
    }
}
