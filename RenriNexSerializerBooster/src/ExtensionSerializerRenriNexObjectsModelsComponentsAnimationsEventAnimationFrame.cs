/*
 * Clones, writes and reads EventAnimationFrame objects, whose six members come from Event and
 * BasicObject. Clone makes an empty frame with Instanciate and fills it through CloneMembers.
 * Serialize and Deserialize move Sync, MetaData, Id, Name, Script and Result in that order, which
 * matches the header. Result is typed as object, so it goes through CloneRef, WriteRef and
 * ReadRef<System.Object> without a more specific type.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsEventAnimationFrame : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.EventAnimationFrame();
		}
		/// <summary>
		/// The header describes Result only as System.Object, so nothing here fixes the runtime
		/// type of the value it holds. None of the six entries has a default factory.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Sync", "System.Boolean", typeof(bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Script", "RenriNex.Script.ScriptMachine", typeof(RenriNex.Script.ScriptMachine), null);
			e.AddProperty("Result", "System.Object", typeof(object), null);
		}
		/// <summary>
		/// Returns null for null input; a value of any other type throws InvalidCastException at
		/// the cast.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var source = (RenriNex.Objects.Models.Components.Animations.EventAnimationFrame)value;
			var target = (RenriNex.Objects.Models.Components.Animations.EventAnimationFrame)this.Instanciate();
			this.CloneMembers(source, target, e);
			return target;
		}
		/// <summary>
		/// Returns without doing anything if either side is not an EventAnimationFrame. After
		/// registering the pair, it copies Sync, Id and Name directly and clones MetaData, Script
		/// and Result through CloneRef.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s0 = source as RenriNex.Objects.Models.Components.Animations.EventAnimationFrame;
			var t0 = target as RenriNex.Objects.Models.Components.Animations.EventAnimationFrame;
			if (s0 == null || t0 == null)
				return;
			e.RegisterClone(source, target);
			((RenriNex.Objects.Models.Events.Event)t0).Sync = ((RenriNex.Objects.Models.Events.Event)s0).Sync;
			((RenriNex.Objects.Models.Abstracts.BasicObject)t0).MetaData = e.CloneRef((RenriNex.Objects.Models.ObjectsMetaData)((RenriNex.Objects.Models.Abstracts.BasicObject)s0).MetaData);
			((RenriNex.Objects.Models.Abstracts.BasicObject)t0).Id = ((RenriNex.Objects.Models.Abstracts.BasicObject)s0).Id;
			((RenriNex.Objects.Models.Abstracts.BasicObject)t0).Name = ((RenriNex.Objects.Models.Abstracts.BasicObject)s0).Name;
			((RenriNex.Objects.Models.Events.Event)t0).Script = e.CloneRef((RenriNex.Script.ScriptMachine)((RenriNex.Objects.Models.Events.Event)s0).Script);
			((RenriNex.Objects.Models.Events.Event)t0).Result = e.CloneRef((object)((RenriNex.Objects.Models.Events.Event)s0).Result);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var p = (RenriNex.Objects.Models.Components.Animations.EventAnimationFrame)value;
			// Sync is declared on Event while MetaData, Id and Name are on BasicObject; the casts
			// pick each member from the type that declares it.
			e.Write(((RenriNex.Objects.Models.Events.Event)p).Sync);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicObject)p).MetaData);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)p).Id);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)p).Name);
			e.WriteRef(((RenriNex.Objects.Models.Events.Event)p).Script);
			// Result is passed as object, matching the ReadRef<System.Object> call that reads it
			// back in Deserialize.
			e.WriteRef((object)((RenriNex.Objects.Models.Events.Event)p).Result);
		}
		/// <summary>
		/// Writes directly to p's members, without the base casts Serialize uses, reading the six
		/// values in the same order they were written. A value of another type throws at the cast
		/// before any read.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var p = (RenriNex.Objects.Models.Components.Animations.EventAnimationFrame)value;
			p.Sync = e.Read<System.Boolean>();
			p.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			p.Id = e.ReadString();
			p.Name = e.ReadString();
			p.Script = e.ReadRef<RenriNex.Script.ScriptMachine>();
			p.Result = e.ReadRef<System.Object>();
		}
	}
}
