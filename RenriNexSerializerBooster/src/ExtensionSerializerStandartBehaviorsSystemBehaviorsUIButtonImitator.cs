/*
 * Serializes, clones and instantiates UIButtonImitator, whose seven stored members are two
 * reference members (the Icon sprite component and RenderBounds), four value members and one
 * string. Icon and RenderBounds go through the Ref variants of clone, write and read. The flags,
 * Scale and Text are copied directly. Serialize and Deserialize handle the members in header
 * order, which the positional reader depends on.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsUIButtonImitator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.UIButtonImitator();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Icon","RenriNex.Objects.Models.Components.SpriteImageComponent",typeof(RenriNex.Objects.Models.Components.SpriteImageComponent),null);
			e.AddProperty("IsDowned","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Text","System.String",typeof(System.String),null);
			e.AddProperty("OverrideDowned","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("RenderBounds","RenriNex.Mathematics.Geometry.Bounds",typeof(RenriNex.Mathematics.Geometry.Bounds),null);
			e.AddProperty("Marked","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Scale","System.Single",typeof(System.Single),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.UIButtonImitator r = new StandartBehaviors.SystemBehaviors.UIButtonImitator();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.UIButtonImitator I = source as StandartBehaviors.SystemBehaviors.UIButtonImitator;
			StandartBehaviors.SystemBehaviors.UIButtonImitator i = target as StandartBehaviors.SystemBehaviors.UIButtonImitator;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
			i.Icon = e.CloneRef<RenriNex.Objects.Models.Components.SpriteImageComponent>(I.Icon);
			i.IsDowned = I.IsDowned;
			// Strings are immutable, so sharing the source's Text reference leaves the clone
			// unaffected by later reassignments of the source's Text.
			i.Text = I.Text;
			i.OverrideDowned = I.OverrideDowned;
			// RenderBounds goes through CloneRef like Icon instead of being assigned directly, so
			// the clone gets whatever e returns for that object.
			i.RenderBounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(I.RenderBounds);
			i.Marked = I.Marked;
			i.Scale = I.Scale;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			StandartBehaviors.SystemBehaviors.UIButtonImitator r = (StandartBehaviors.SystemBehaviors.UIButtonImitator)value;
			e.WriteRef<RenriNex.Objects.Models.Components.SpriteImageComponent>(r.Icon);
			e.Write(r.IsDowned);
			// Text uses the plain Write overload for strings and comes back through ReadString
			// rather than Read<T>.
			e.Write(r.Text);
			e.Write(r.OverrideDowned);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(r.RenderBounds);
			e.Write(r.Marked);
			e.Write(r.Scale);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			StandartBehaviors.SystemBehaviors.UIButtonImitator r = (StandartBehaviors.SystemBehaviors.UIButtonImitator)value;
			r.Icon = e.ReadRef<RenriNex.Objects.Models.Components.SpriteImageComponent>();
			r.IsDowned = e.Read<System.Boolean>();
			// The reading order must stay Icon, IsDowned, Text, OverrideDowned, RenderBounds,
			// Marked, Scale to match Serialize.
			r.Text = e.ReadString();
			r.OverrideDowned = e.Read<System.Boolean>();
			r.RenderBounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			r.Marked = e.Read<System.Boolean>();
			r.Scale = e.Read<System.Single>();
		}
	}
}
