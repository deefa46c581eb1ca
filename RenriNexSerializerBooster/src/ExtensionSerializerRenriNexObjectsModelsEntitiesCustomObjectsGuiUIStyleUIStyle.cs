/*
 * Creates, clones, writes and reads UIStyle objects for the static serialization engine.
 * Instanciate makes an empty UIStyle, and Deserialize fills an object it is given from the reader.
 * Serialize writes MetaData, Id and Name in the same order that SerializeHeader declares them.
 * Clone builds a new UIStyle and passes it to CloneMembers, which assigns the two strings directly
 * and sends MetaData through the clone context.
 */
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities;
using System;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyle : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
		{
			public object Instanciate()
			{
				return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle();
			}
			
			/// <summary>
			/// The three names here match, in order, the fields that Serialize writes and
			/// Deserialize reads, so adding a property means changing all three methods together.
			/// </summary>
			public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
			{
				e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
				e.AddProperty("Id", "System.String", typeof(System.String), null);
				e.AddProperty("Name", "System.String", typeof(System.String), null);
			}
			
			public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				if (value == null)
					return null;
				var obj=new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle();
				CloneMembers(value, obj, e);
				return obj;
			}
			
			public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				var sr=source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle;
				var t=target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle;
				if (sr == null)
					return;
				if (t == null)
					return;
				// The source and clone are registered with e before MetaData is passed to
				// e.CloneRef, so the pairing already exists while that nested member is cloned.
				e.RegisterClone(source, t);
				t.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sr.MetaData);
				// Strings are immutable in .NET, so the clone can share the source's Id and Name
				// without making a copy.
				t.Id=sr.Id;
				t.Name=sr.Name;
			}
			
			public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle)value;
				e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
				e.Write(obj.Id);
				e.Write(obj.Name);
			}
			
			/// <summary>
			/// Reads must follow the writing order: the MetaData reference first, then Id, then
			/// Name. The value must already be a UIStyle, or the cast throws.
			/// </summary>
			public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle)value;
				obj.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
				obj.Id=e.ReadString();
				obj.Name=e.ReadString();
			}
		}
}
