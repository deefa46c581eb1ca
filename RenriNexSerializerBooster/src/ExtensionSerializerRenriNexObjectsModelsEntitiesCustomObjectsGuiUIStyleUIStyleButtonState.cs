/*
 * Creates, clones, writes and reads UIStyleButtonState objects for the static serialization
 * engine. The state mixes three kinds of member. Background, Font, Padding, Margin and MetaData go
 * through the Ref calls, and the three enums travel as int. TextOffest, TextNearImage, Id and Name
 * are plain values. SerializeHeader, Serialize and Deserialize keep one shared order of the twelve
 * fields, and CloneMembers copies the same twelve, so adding or removing a member means changing
 * all four methods.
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
public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleButtonState : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
		{
			public object Instanciate()
			{
				return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState();
			}
			
			public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
			{
				e.AddProperty("Background", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
				e.AddProperty("Font", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont), null);
				// ButtonVisualStyle, HorizontalAlign and VerticalAlign are declared here with
				// their enum types, even though Serialize stores them as int.
				e.AddProperty("ButtonVisualStyle", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle), null);
				e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
				e.AddProperty("Margin", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
				e.AddProperty("HorizontalAlign", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling), null);
				e.AddProperty("VerticalAlign", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling), null);
				e.AddProperty("TextOffest", "System.Single", typeof(System.Single), null);
				e.AddProperty("TextNearImage", "System.Boolean", typeof(System.Boolean), null);
				e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
				e.AddProperty("Id", "System.String", typeof(System.String), null);
				e.AddProperty("Name", "System.String", typeof(System.String), null);
			}
			
			public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				if (value == null)
					return null;
				var obj=new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState();
				CloneMembers(value, obj, e);
				return obj;
			}
			
			public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				var sr=source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState;
				var t=target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState;
				if (sr == null)
					return;
				if (t == null)
					return;
				// The source and clone are registered with e before the five Ref members are
				// cloned through it.
				e.RegisterClone(source, t);
				t.Background=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(sr.Background);
				t.Font=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>(sr.Font);
				// Enums are value types, so plain assignment copies them; the same holds for
				// TextOffest and TextNearImage below.
				t.ButtonVisualStyle=sr.ButtonVisualStyle;
				t.Padding=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(sr.Padding);
				t.Margin=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(sr.Margin);
				t.HorizontalAlign=sr.HorizontalAlign;
				t.VerticalAlign=sr.VerticalAlign;
				t.TextOffest=sr.TextOffest;
				t.TextNearImage=sr.TextNearImage;
				t.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sr.MetaData);
				t.Id=sr.Id;
				t.Name=sr.Name;
			}
			
			public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)value;
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(obj.Background);
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>(obj.Font);
				// Enums are widened to int for writing: a ButtonVisualStyle stored as 2 goes out
				// as the int 2.
				e.Write((int)obj.ButtonVisualStyle);
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(obj.Padding);
				e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(obj.Margin);
				e.Write((int)obj.HorizontalAlign);
				e.Write((int)obj.VerticalAlign);
				e.Write(obj.TextOffest);
				e.Write(obj.TextNearImage);
				e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
				e.Write(obj.Id);
				e.Write(obj.Name);
			}
			
			public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)value;
				obj.Background=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
				obj.Font=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>();
				// The int is narrowed to byte before the enum cast. In an unchecked context only
				// values 0 to 255 come back unchanged: 2 reads back as 2, while 258 would become
				// 2.
				obj.ButtonVisualStyle=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle)(byte)e.Read<int>();
				obj.Padding=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
				obj.Margin=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
				// Both alignments follow the same int-to-byte-to-enum path as ButtonVisualStyle,
				// and they must stay in the written order, horizontal before vertical.
				obj.HorizontalAlign=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)(byte)e.Read<int>();
				obj.VerticalAlign=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)(byte)e.Read<int>();
				// TextOffest is read as a float and TextNearImage as a bool, matching the two
				// plain writes that follow the alignments.
				obj.TextOffest=e.Read<System.Single>();
				obj.TextNearImage=e.Read<System.Boolean>();
				obj.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
				obj.Id=e.ReadString();
				obj.Name=e.ReadString();
			}
		}
}
