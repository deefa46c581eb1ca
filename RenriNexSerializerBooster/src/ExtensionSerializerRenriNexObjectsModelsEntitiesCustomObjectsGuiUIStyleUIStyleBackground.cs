/*
 * Creates, clones, writes and reads UIStyleBackground objects for the static serialization engine.
 * Its header, Serialize and Deserialize all follow one field order: Image, Edges, Scale, MetaData,
 * Id, Name. Image goes through the Url variants of the clone, write and read calls, Edges and
 * MetaData use the Ref variants, and Scale and the strings are copied as plain values. Clone and
 * CloneMembers share one CloneArgs, so the nested Edges and MetaData clones take part in the same
 * cloning pass.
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
public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleBackground : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
		{
			public object Instanciate()
			{
				return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground();
			}
			
			public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
			{
				e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
				e.AddProperty("Edges", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
				e.AddProperty("Scale", "System.Single", typeof(System.Single), null);
				e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
				e.AddProperty("Id", "System.String", typeof(System.String), null);
				e.AddProperty("Name", "System.String", typeof(System.String), null);
			}
			
			/// <summary>
			/// A null source gives a null clone rather than an empty UIStyleBackground.
			/// </summary>
			public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				if (value == null)
					return null;
				var obj=new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground();
				CloneMembers(value, obj, e);
				return obj;
			}
			
			/// <summary>
			/// If either argument is not a UIStyleBackground, the method returns without
			/// registering or copying anything, so the target keeps whatever values it had.
			/// </summary>
			public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				var sr=source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground;
				var t=target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground;
				if (sr == null)
					return;
				if (t == null)
					return;
				e.RegisterClone(source, t);
				// Image goes through CloneUrl, while Edges and MetaData go through CloneRef. Each
				// member keeps the same kind of call in clone, write and read, so the three paths
				// stay consistent.
				t.Image=e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(sr.Image);
				t.Edges=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(sr.Edges);
				// Scale is a float and is copied by value: a Scale of 1.5 on the source is 1.5 on
				// the clone.
				t.Scale=sr.Scale;
				t.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sr.MetaData);
				t.Id=sr.Id;
				t.Name=sr.Name;
			}
			
			public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)value;
				e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage>(obj.Image);
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(obj.Edges);
				e.Write(obj.Scale);
				e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
				e.Write(obj.Id);
				e.Write(obj.Name);
			}
			
			public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)value;
				obj.Image=e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
				obj.Edges=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
				// Scale is read as a System.Single, matching the float written third, after the
				// Image and Edges entries.
				obj.Scale=e.Read<System.Single>();
				obj.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
				obj.Id=e.ReadString();
				obj.Name=e.ReadString();
			}
		}
}
