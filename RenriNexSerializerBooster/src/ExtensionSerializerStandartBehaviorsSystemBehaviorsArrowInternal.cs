/*
 * Adapts ArrowInternal to the engine's serialization, cloning and instantiation interfaces by
 * hand, one member at a time. SerializeHeader declares the four stored members. Serialize and
 * Deserialize move them through the writer and reader in one fixed order, and Clone builds a new
 * ArrowInternal and hands it to CloneMembers. The Arrow and Dot images go through the Url variants
 * of the write, read and clone calls, while DotsLimit and DotsThinnessy are copied or written as
 * plain values.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsArrowInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.ArrowInternal();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The fourth argument is null for the two images and is 10 and 2F for DotsLimit and
			// DotsThinnessy; the declaration order matches the order Serialize writes.
			e.AddProperty("Arrow","RenriNex.Objects.Models.Resources.ResourceImage",typeof(RenriNex.Objects.Models.Resources.ResourceImage),null);
			e.AddProperty("Dot","RenriNex.Objects.Models.Resources.ResourceImage",typeof(RenriNex.Objects.Models.Resources.ResourceImage),null);
			e.AddProperty("DotsLimit","System.Int32",typeof(System.Int32),10);
			e.AddProperty("DotsThinnessy","System.Single",typeof(System.Single),2F);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.ArrowInternal r = new StandartBehaviors.SystemBehaviors.ArrowInternal();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.ArrowInternal I = source as StandartBehaviors.SystemBehaviors.ArrowInternal;
			StandartBehaviors.SystemBehaviors.ArrowInternal i = target as StandartBehaviors.SystemBehaviors.ArrowInternal;
			// If source or target is not an ArrowInternal, the method returns without registering
			// or copying anything, leaving target unchanged.
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
			i.Arrow = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(I.Arrow);
			i.Dot = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(I.Dot);
			i.DotsLimit = I.DotsLimit;
			i.DotsThinnessy = I.DotsThinnessy;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			StandartBehaviors.SystemBehaviors.ArrowInternal r = (StandartBehaviors.SystemBehaviors.ArrowInternal)value;
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage>(r.Arrow);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage>(r.Dot);
			e.Write(r.DotsLimit);
			e.Write(r.DotsThinnessy);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			StandartBehaviors.SystemBehaviors.ArrowInternal r = (StandartBehaviors.SystemBehaviors.ArrowInternal)value;
			// The Read calls take no member names, so they must stay in exactly the order
			// Serialize writes: Arrow, Dot, DotsLimit, DotsThinnessy.
			r.Arrow = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			r.Dot = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			r.DotsLimit = e.Read<System.Int32>();
			r.DotsThinnessy = e.Read<System.Single>();
		}
	}
}
