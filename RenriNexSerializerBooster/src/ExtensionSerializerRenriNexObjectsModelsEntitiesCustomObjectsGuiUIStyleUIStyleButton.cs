/*
 * Creates, clones, writes and reads UIStyleButton objects for the static serialization engine. A
 * button holds three UIStyleButtonState members (Default, Pressed and Disabled), which are handled
 * through the Ref calls. It also holds two Event members (DefaultToDowned and DownedToDefault),
 * handled through the Url calls, followed by the MetaData, Id and Name trio that the other style
 * types also carry. SerializeHeader, Serialize and Deserialize share one fixed sequence of these
 * eight fields, so any change to the order must be made in all three at once.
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
public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleButton : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
		{
			public object Instanciate()
			{
				return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton();
			}
			
			/// <summary>
			/// Default, Pressed and Disabled all have the UIStyleButtonState type, so only their
			/// position tells them apart in the stream. Swapping two of them in one method but not
			/// in the others would exchange the states on read.
			/// </summary>
			public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
			{
				e.AddProperty("Default", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState), null);
				e.AddProperty("Pressed", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState), null);
				e.AddProperty("Disabled", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState), null);
				e.AddProperty("DefaultToDowned", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
				e.AddProperty("DownedToDefault", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
				e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
				e.AddProperty("Id", "System.String", typeof(System.String), null);
				e.AddProperty("Name", "System.String", typeof(System.String), null);
			}
			
			/// <summary>
			/// Returns null for a null value; otherwise CloneMembers fills the new button using the
			/// same CloneArgs.
			/// </summary>
			public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				if (value == null)
					return null;
				var obj=new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton();
				CloneMembers(value, obj, e);
				return obj;
			}
			
			public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				var sr=source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton;
				var t=target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton;
				if (sr == null)
					return;
				if (t == null)
					return;
				// Registering the source and clone first means e knows the pair before any of the
				// six nested members below passes through it.
				e.RegisterClone(source, t);
				t.Default=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>(sr.Default);
				t.Pressed=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>(sr.Pressed);
				t.Disabled=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>(sr.Disabled);
				// The two events use CloneUrl rather than CloneRef, matching the WriteUrl and
				// ReadUrl calls used for them in serialization.
				t.DefaultToDowned=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(sr.DefaultToDowned);
				t.DownedToDefault=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(sr.DownedToDefault);
				t.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sr.MetaData);
				t.Id=sr.Id;
				t.Name=sr.Name;
			}
			
			/// <summary>
			/// The value must be a UIStyleButton: a different type makes the cast throw
			/// InvalidCastException, and null fails at the first member access.
			/// </summary>
			public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)value;
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>(obj.Default);
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>(obj.Pressed);
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>(obj.Disabled);
				e.WriteUrl<RenriNex.Objects.Models.Events.Event>(obj.DefaultToDowned);
				e.WriteUrl<RenriNex.Objects.Models.Events.Event>(obj.DownedToDefault);
				e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
				e.Write(obj.Id);
				e.Write(obj.Name);
			}
			
			/// <summary>
			/// Reads the eight fields back in the order Serialize wrote them. Reading Pressed
			/// before Default here would give each state the other's data.
			/// </summary>
			public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)value;
				obj.Default=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>();
				obj.Pressed=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>();
				obj.Disabled=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState>();
				obj.DefaultToDowned=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
				obj.DownedToDefault=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
				obj.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
				obj.Id=e.ReadString();
				obj.Name=e.ReadString();
			}
		}
}
