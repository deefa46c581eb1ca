/*
 * Creates, copies, writes and reads AnimationContainer objects for the engine's static
 * serialization, with one class acting as serializer, cloner and instanciator. SerializeHeader
 * declares seven properties, and Serialize and Deserialize handle those same properties in the
 * same order, so a change to one of the three has to be made in all of them. Flags and the Color
 * value are assigned or written directly. The two ObjectTransform members go through the
 * reference-aware CloneRef, WriteRef and ReadRef calls.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsAnimationContainer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.AnimationContainer();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Declares the properties in the order that Serialize writes them and Deserialize
			// reads them, from Joint through RiseEvents.
			e.AddProperty("Joint", "System.Boolean", typeof(bool), null);
			e.AddProperty("IsAbsolute", "System.Boolean", typeof(bool), null);
			e.AddProperty("ChangeColor", "System.Boolean", typeof(bool), null);
			e.AddProperty("Origin", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), null);
			e.AddProperty("Offset", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("RiseEvents", "System.Boolean", typeof(bool), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null source gives a null clone. A non-null value of another type still produces a
			// fresh default AnimationContainer, because CloneMembers then returns before copying
			// anything.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.AnimationContainer();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.AnimationContainer;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.AnimationContainer;if (t == null) { return; }
			// The source-to-clone pairing is registered before any member is copied, so the
			// pairing already exists while the CloneRef calls below run.
			e.RegisterClone(source, t);

			t.Joint = s.Joint;
			t.IsAbsolute = s.IsAbsolute;
			t.ChangeColor = s.ChangeColor;
			// Origin and Offset are passed through CloneRef rather than assigned, so the clone
			// does not simply share the source's ObjectTransform references.
			t.Origin = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(s.Origin);
			t.Offset = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(s.Offset);
			t.Color = s.Color;
			t.RiseEvents = s.RiseEvents;
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws for an object of another type, so callers must pass an
			// AnimationContainer.
			var v = (RenriNex.Objects.Models.Abstracts.AnimationContainer)value;
			e.Write(v.Joint);
			e.Write(v.IsAbsolute);
			e.Write(v.ChangeColor);
			e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(v.Origin);
			e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(v.Offset);
			e.Write<RenriNex.Mathematics.Color>(v.Color);
			e.Write(v.RiseEvents);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Deserialize fills the object it is given rather than creating one. Each read must
			// match the write order in Serialize: three bools, two ObjectTransform references, the
			// Color, then RiseEvents.
			var v = (RenriNex.Objects.Models.Abstracts.AnimationContainer)value;
			v.Joint = e.Read<bool>();
			v.IsAbsolute = e.Read<bool>();
			v.ChangeColor = e.Read<bool>();
			v.Origin = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			v.Offset = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			v.Color = e.Read<RenriNex.Mathematics.Color>();
			v.RiseEvents = e.Read<bool>();
		}
	}
	
}
