using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Serializer, cloner and instanciator for UIRadioButton. SerializeHeader, Serialize and
	/// Deserialize share one fixed field order, so a field that is added, removed or moved must
	/// change in all three at the same position.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIRadioButton : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Returns a default-constructed button. Deserialize fills an existing instance rather than
		/// creating one, so it can be paired with this method.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton();
		}
		/// <summary>
		/// Declares each stored property with its type name and runtime type, in the order
		/// Serialize writes them. The box is declared as four corner floats, LeftTopX through
		/// RightBottomY, not as Width and Height.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("ThreeState","System.Boolean",typeof(bool));
			e.AddProperty("State","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.CheckBoxState",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.CheckBoxState));
			e.AddProperty("CheckedChanged","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Checked","System.Boolean",typeof(bool));
			e.AddProperty("Style","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox));
			e.AddProperty("Text","System.String",typeof(string));
			e.AddProperty("TextComponent","RenriNex.Objects.Models.Components.TextComponent",typeof(RenriNex.Objects.Models.Components.TextComponent));
			e.AddProperty("ShapeType","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType));
			e.AddProperty("LeftTopX","System.Single",typeof(float));
			e.AddProperty("LeftTopY","System.Single",typeof(float));
			e.AddProperty("RightBottomX","System.Single",typeof(float));
			e.AddProperty("RightBottomY","System.Single",typeof(float));
			e.AddProperty("IgnoreLighting","System.Boolean",typeof(bool));
			e.AddProperty("DragMode","RenriNex.Objects.Models.Abstracts.DragMode",typeof(RenriNex.Objects.Models.Abstracts.DragMode));
			e.AddProperty("Move","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Down","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Up","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Drag","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("DragStart","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("DragEnd","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("EnterReceiver","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("LeaveReceiver","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("DragRestriction","System.Boolean",typeof(bool));
			e.AddProperty("DragFromX","System.Single",typeof(float));
			e.AddProperty("DragFromY","System.Single",typeof(float));
			e.AddProperty("DragToX","System.Single",typeof(float));
			e.AddProperty("DragToY","System.Single",typeof(float));
			e.AddProperty("Draggable","System.Boolean",typeof(bool));
			e.AddProperty("AllowDragRotation","System.Boolean",typeof(bool));
			e.AddProperty("AllowDragScale","System.Boolean",typeof(bool));
			e.AddProperty("MinDragScale","System.Single",typeof(float));
			e.AddProperty("MaxDragScale","System.Single",typeof(float));
			e.AddProperty("BackAfterDrag","System.Boolean",typeof(bool));
			e.AddProperty("PassThrough","System.Boolean",typeof(bool));
			// This factory gives an empty array as the default instead of null. Transform, Childs
			// and Components use a factory the same way, and each call builds a new object.
			e.AddProperty("Tags","System.String[]",typeof(string[]),new Func<object>(delegate() { return new string[] { }; }));
			e.AddProperty("Expanded","System.Boolean",typeof(bool));
			e.AddProperty("AnchorLeft","System.Boolean",typeof(bool));
			e.AddProperty("AnchorTop","System.Boolean",typeof(bool));
			e.AddProperty("AnchorRight","System.Boolean",typeof(bool));
			e.AddProperty("AnchorBottom","System.Boolean",typeof(bool));
			e.AddProperty("AdditiveBlend","System.Boolean",typeof(bool));
			e.AddProperty("OptimizeTransform","System.Boolean",typeof(bool));
			e.AddProperty("UserInteractions","System.Boolean",typeof(bool));
			e.AddProperty("ChildsVisibility","RenriNex.Objects.Models.Abstracts.ChildsVisibility",typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility));
			e.AddProperty("Layer","RenriNex.Objects.Models.Layer",typeof(RenriNex.Objects.Models.Layer));
			e.AddProperty("Color","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color));
			e.AddProperty("Visible","System.Boolean",typeof(bool));
			e.AddProperty("Locked","System.Boolean",typeof(bool));
			e.AddProperty("StaticRendering","System.Boolean",typeof(bool));
			e.AddProperty("Transform","RenriNex.Objects.Models.ObjectTransform",typeof(RenriNex.Objects.Models.ObjectTransform),new Func<object>(delegate() { return new RenriNex.Objects.Models.ObjectTransform(); }));
			e.AddProperty("Enabled","System.Boolean",typeof(bool));
			e.AddProperty("HighLighted","System.Boolean",typeof(bool));
			e.AddProperty("HighLightColor","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color));
			e.AddProperty("DynamicBody","System.Boolean",typeof(bool));
			e.AddProperty("FixedRotation","System.Boolean",typeof(bool));
			e.AddProperty("Behavior","System.String",typeof(string));
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
			e.AddProperty("EnableBehavior","System.Boolean",typeof(bool));
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData));
			e.AddProperty("Id","System.String",typeof(string));
			e.AddProperty("Name","System.String",typeof(string));
			e.AddProperty("LeftTop","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector));
			e.AddProperty("RightBottom","RenriNex.Mathematics.Vector",typeof(RenriNex.Mathematics.Vector));
			e.AddProperty("Shapes","RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]));
			e.AddProperty("DragReceiversData","System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>));
			e.AddProperty("Parent","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Childs","System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>),new Func<object>(delegate() { return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>(); }));
			e.AddProperty("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),new Func<object>(delegate() { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
			e.AddProperty("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
		}
		/// <summary>
		/// Null maps to null. If value is not a UIRadioButton, CloneMembers returns early and the
		/// caller still gets a default-constructed button.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton son= new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton();
			CloneMembers(value,son,e);
			return son;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			// Both sides must be UIRadioButton. If either is not, nothing is copied and no clone
			// is registered.
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton t = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton;
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton result = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton;
			if(t==null)
			{
				return;
			}
			if(result==null)
			{
				return;
			}
			// Keep this ahead of every CloneRef and CloneRefList call. The source-to-result pair
			// is then already registered when a member such as Parent or Childs leads back to
			// source.
			e.RegisterClone(source,result);
			result.ThreeState=t.ThreeState;
			result.State=t.State;
			// Events and Style go through CloneUrl, while owned objects go through CloneRef. Keep
			// each member on the same kind of call that Serialize uses, WriteUrl or WriteRef.
			result.CheckedChanged=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.CheckedChanged);
			result.Checked=t.Checked;
			result.Style=e.CloneUrl<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox>(t.Style);
			result.Text=t.Text;
			result.TextComponent=e.CloneRef<RenriNex.Objects.Models.Components.TextComponent>(t.TextComponent);
			result.ShapeType=t.ShapeType;
			// The clone copies the size as Width and Height, while SerializeHeader and Serialize
			// carry the four corner floats instead.
			result.Width = t.Width;
			result.Height = t.Height;
			result.IgnoreLighting=t.IgnoreLighting;
			result.DragMode=t.DragMode;
			result.Move=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.Move);
			result.Down=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.Down);
			result.Up=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.Up);
			result.Drag=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.Drag);
			result.DragStart=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.DragStart);
			result.DragEnd=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.DragEnd);
			result.EnterReceiver=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.EnterReceiver);
			result.LeaveReceiver=e.CloneUrl<RenriNex.Objects.Models.Events.Event>(t.LeaveReceiver);
			result.DragRestriction=t.DragRestriction;
			result.DragFromX=t.DragFromX;
			result.DragFromY=t.DragFromY;
			result.DragToX=t.DragToX;
			result.DragToY=t.DragToY;
			result.Draggable=t.Draggable;
			result.AllowDragRotation=t.AllowDragRotation;
			result.AllowDragScale=t.AllowDragScale;
			result.MinDragScale=t.MinDragScale;
			result.MaxDragScale=t.MaxDragScale;
			result.BackAfterDrag=t.BackAfterDrag;
			result.PassThrough=t.PassThrough;
			result.Tags=e.CloneStringArray(t.Tags);
			result.Expanded=t.Expanded;
			result.AnchorLeft=t.AnchorLeft;
			result.AnchorTop=t.AnchorTop;
			result.AnchorRight=t.AnchorRight;
			result.AnchorBottom=t.AnchorBottom;
			result.AdditiveBlend=t.AdditiveBlend;
			result.OptimizeTransform=t.OptimizeTransform;
			result.UserInteractions=t.UserInteractions;
			result.ChildsVisibility=t.ChildsVisibility;
			result.Layer=e.CloneRef<RenriNex.Objects.Models.Layer>(t.Layer);
			result.Color=t.Color;
			result.Visible=t.Visible;
			result.Locked=t.Locked;
			result.StaticRendering=t.StaticRendering;
			result.Transform=e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(t.Transform);
			result.Enabled=t.Enabled;
			result.HighLighted=t.HighLighted;
			result.HighLightColor=t.HighLightColor;
			result.DynamicBody=t.DynamicBody;
			result.FixedRotation=t.FixedRotation;
			result.Behavior=t.Behavior;
			result.BehaviorOptions=e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(t.BehaviorOptions);
			result.NativeDataModel=e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(t.NativeDataModel);
			result.EnableBehavior=t.EnableBehavior;
			result.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(t.MetaData);
			result.Id=t.Id;
			result.Name=t.Name;
			result.LeftTop=t.LeftTop;
			result.RightBottom=t.RightBottom;
			result.Shapes=e.CloneRefArray<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>(t.Shapes);
			result.DragReceiversData=e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(t.DragReceiversData);
			result.Parent=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Parent);
			result.Childs=e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Childs);
			result.Components=e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(t.Components);
			result.ComponentsGroups=e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(t.ComponentsGroups);
		}
		/// <summary>
		/// Writes every field in header order. Deserialize must read the same sequence with the
		/// same types one for one, or every later field is read from the wrong place.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for a value of another type. A null
			// value fails on the first member access.
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton t = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton)value;
			e.Write(t.ThreeState);
			// Enums are written as int. On reading, State, DragMode and ChildsVisibility are
			// narrowed through byte, but ShapeType is not.
			e.Write((int)t.State);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.CheckedChanged);
			e.Write(t.Checked);
			e.WriteUrl<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox>(t.Style);
			e.Write(t.Text);
			e.WriteRef<RenriNex.Objects.Models.Components.TextComponent>(t.TextComponent);
			e.Write((int)t.ShapeType);
			e.Write(t.LeftTopX);
			e.Write(t.LeftTopY);
			e.Write(t.RightBottomX);
			e.Write(t.RightBottomY);
			e.Write(t.IgnoreLighting);
			e.Write((int)t.DragMode);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.Move);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.Down);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.Up);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.Drag);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.DragStart);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.DragEnd);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.EnterReceiver);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.LeaveReceiver);
			e.Write(t.DragRestriction);
			e.Write(t.DragFromX);
			e.Write(t.DragFromY);
			e.Write(t.DragToX);
			e.Write(t.DragToY);
			e.Write(t.Draggable);
			e.Write(t.AllowDragRotation);
			e.Write(t.AllowDragScale);
			e.Write(t.MinDragScale);
			e.Write(t.MaxDragScale);
			e.Write(t.BackAfterDrag);
			e.Write(t.PassThrough);
			e.WriteStringArray(t.Tags);
			e.Write(t.Expanded);
			e.Write(t.AnchorLeft);
			e.Write(t.AnchorTop);
			e.Write(t.AnchorRight);
			e.Write(t.AnchorBottom);
			e.Write(t.AdditiveBlend);
			e.Write(t.OptimizeTransform);
			e.Write(t.UserInteractions);
			e.Write((int)t.ChildsVisibility);
			e.WriteRef<RenriNex.Objects.Models.Layer>(t.Layer);
			e.Write<RenriNex.Mathematics.Color>(t.Color);
			e.Write(t.Visible);
			e.Write(t.Locked);
			e.Write(t.StaticRendering);
			e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(t.Transform);
			e.Write(t.Enabled);
			e.Write(t.HighLighted);
			e.Write<RenriNex.Mathematics.Color>(t.HighLightColor);
			e.Write(t.DynamicBody);
			e.Write(t.FixedRotation);
			e.Write(t.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(t.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(t.NativeDataModel);
			e.Write(t.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(t.MetaData);
			e.Write(t.Id);
			e.Write(t.Name);
			e.Write<RenriNex.Mathematics.Vector>(t.LeftTop);
			e.Write<RenriNex.Mathematics.Vector>(t.RightBottom);
			e.WriteRefArray<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>(t.Shapes);
			e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(t.DragReceiversData);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Parent);
			e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Childs);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(t.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(t.ComponentsGroups);
		}
		/// <summary>
		/// Fills the given instance in place, so value must already be a UIRadioButton, for example
		/// one from Instanciate. Reads must stay in the same order as the writes in Serialize.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// The direct cast throws InvalidCastException for any other type.
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton t = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIRadioButton)value;
			t.ThreeState=e.Read<bool>();
			// The byte cast keeps only the low 8 bits of the stored int, so 258 comes back as 2
			// and -1 as 255. These enums round-trip unchanged only for values from 0 to 255.
			t.State=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.CheckBoxState)(int)(byte)e.Read<int>();
			t.CheckedChanged=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.Checked=e.Read<bool>();
			t.Style=e.ReadUrl<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox>();
			t.Text=e.ReadString();
			t.TextComponent=e.ReadRef<RenriNex.Objects.Models.Components.TextComponent>();
			// ShapeType is cast straight from the int, so any stored value passes through, even
			// one the enum does not define.
			t.ShapeType=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)e.Read<int>();
			// Width and Height are stored as the LeftTopX, LeftTopY, RightBottomX and RightBottomY corners.
			var leftTopX = e.Read<System.Single>();
			// The four floats arrive in write order: LeftTopX, LeftTopY, RightBottomX,
			// RightBottomY. The two locals hold the left-top corner until the right-bottom values
			// are read.
			var leftTopY = e.Read<System.Single>();
			// The read on the left of the minus is the third float, RightBottomX. For example,
			// LeftTop (10, 50) and RightBottom (110, 20) give Width 110 - 10 = 100.
			t.Width = e.Read<System.Single>() - leftTopX;
			// The read on the right is the fourth float, RightBottomY, because leftTopY is already
			// a local. With the same corners, Height is 50 - 20 = 30. It is positive only when
			// LeftTopY is greater than RightBottomY.
			t.Height = leftTopY - e.Read<System.Single>();
			t.IgnoreLighting=e.Read<bool>();
			// The same low-byte narrowing as State applies here.
			t.DragMode=(RenriNex.Objects.Models.Abstracts.DragMode)(int)(byte)e.Read<int>();
			t.Move=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.Down=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.Up=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.Drag=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.DragStart=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.DragEnd=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.EnterReceiver=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.LeaveReceiver=e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.DragRestriction=e.Read<bool>();
			t.DragFromX=e.Read<System.Single>();
			t.DragFromY=e.Read<System.Single>();
			t.DragToX=e.Read<System.Single>();
			t.DragToY=e.Read<System.Single>();
			t.Draggable=e.Read<bool>();
			t.AllowDragRotation=e.Read<bool>();
			t.AllowDragScale=e.Read<bool>();
			t.MinDragScale=e.Read<System.Single>();
			t.MaxDragScale=e.Read<System.Single>();
			t.BackAfterDrag=e.Read<bool>();
			t.PassThrough=e.Read<bool>();
			t.Tags=e.ReadStringArray1();
			t.Expanded=e.Read<bool>();
			t.AnchorLeft=e.Read<bool>();
			t.AnchorTop=e.Read<bool>();
			t.AnchorRight=e.Read<bool>();
			t.AnchorBottom=e.Read<bool>();
			t.AdditiveBlend=e.Read<bool>();
			t.OptimizeTransform=e.Read<bool>();
			t.UserInteractions=e.Read<bool>();
			// The same low-byte narrowing as State applies here.
			t.ChildsVisibility=(RenriNex.Objects.Models.Abstracts.ChildsVisibility)(int)(byte)e.Read<int>();
			t.Layer=e.ReadRef<RenriNex.Objects.Models.Layer>();
			t.Color=e.Read<RenriNex.Mathematics.Color>();
			t.Visible=e.Read<bool>();
			t.Locked=e.Read<bool>();
			t.StaticRendering=e.Read<bool>();
			t.Transform=e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			t.Enabled=e.Read<bool>();
			t.HighLighted=e.Read<bool>();
			t.HighLightColor=e.Read<RenriNex.Mathematics.Color>();
			t.DynamicBody=e.Read<bool>();
			t.FixedRotation=e.Read<bool>();
			t.Behavior=e.ReadString();
			t.BehaviorOptions=e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			t.NativeDataModel=e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			t.EnableBehavior=e.Read<bool>();
			t.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			t.Id=e.ReadString();
			t.Name=e.ReadString();
			// LeftTop and RightBottom are read again as vectors, after Width and Height were
			// already set from the corner floats above.
			t.LeftTop=e.Read<RenriNex.Mathematics.Vector>();
			t.RightBottom=e.Read<RenriNex.Mathematics.Vector>();
			t.Shapes=e.ReadRefArray1<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>();
			t.DragReceiversData=e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
			t.Parent=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			t.Childs=e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
			t.Components=e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			t.ComponentsGroups=e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
