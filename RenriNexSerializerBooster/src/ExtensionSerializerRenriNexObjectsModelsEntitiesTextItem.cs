/*
 * Creates, clones, serializes and deserializes TextItem objects for the static serialization
 * engine through one class that implements three extension interfaces. SerializeHeader declares
 * each persisted property by name, type name and Type. Serialize writes those same properties in
 * the same order, and Deserialize reads them back strictly in sequence with no names. That means
 * the header, the writer and the reader must list the properties in one identical order. Clone
 * builds a fresh TextItem and hands it to CloneMembers. CloneMembers copies plain values directly
 * and routes each reference-like member through a CloneArgs helper that matches the writer method
 * used for it in Serialize.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Events;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// A single instance serves as instanciator, cloner and serializer for TextItem; it holds no
	/// fields, so nothing carries over between calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesTextItem : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new TextItem built with its parameterless constructor; its property values
		/// come only from whatever is assigned to it afterwards.
		/// </summary>
		public object Instanciate()
		{
			return new TextItem();
		}

		/// <summary>
		/// Each entry pairs a property name with its full type name as a string and the matching
		/// Type, and the entries follow the order used in Serialize and Deserialize. Only Tags,
		/// Transform, Childs and Components pass a fourth argument, a factory producing a default
		/// value; every other entry, including DragReceiversData and ComponentsGroups, has none.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty( "Spacing", "System.Single", typeof( System.Single ) );
			e.AddProperty( "Font", "RenriNex.Objects.Models.Resources.ResourceBmFont", typeof( RenriNex.Objects.Models.Resources.ResourceBmFont ) );
			e.AddProperty( "Text", "System.String", typeof( System.String ) );
			e.AddProperty( "TextComponent", "RenriNex.Objects.Models.Components.TextComponent", typeof( RenriNex.Objects.Models.Components.TextComponent ) );
			e.AddProperty( "LineWidth", "System.Single", typeof( System.Single ) );
			e.AddProperty( "LineHeight", "System.Single", typeof( System.Single ) );
			e.AddProperty( "IgnoreLighting", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof( RenriNex.Objects.Models.Abstracts.DragMode ) );
			e.AddProperty( "Move", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "Down", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "Up", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "Drag", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "DragStart", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "DragEnd", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ) );
			e.AddProperty( "DragRestriction", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "DragFromX", "System.Single", typeof( System.Single ) );
			e.AddProperty( "DragFromY", "System.Single", typeof( System.Single ) );
			e.AddProperty( "DragToX", "System.Single", typeof( System.Single ) );
			e.AddProperty( "DragToY", "System.Single", typeof( System.Single ) );
			e.AddProperty( "Draggable", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AllowDragRotation", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AllowDragScale", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "MinDragScale", "System.Single", typeof( System.Single ) );
			e.AddProperty( "MaxDragScale", "System.Single", typeof( System.Single ) );
			e.AddProperty( "BackAfterDrag", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "PassThrough", "System.Boolean", typeof( System.Boolean ) );
			// The lambda builds a new empty string array on every call, so objects given this
			// default never share one array instance.
			e.AddProperty( "Tags", "System.String[]", typeof( System.String[] ), new Func<object>( () => { return new System.String[]{}; } ) );
			e.AddProperty( "Expanded", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AnchorLeft", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AnchorTop", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AnchorRight", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AnchorBottom", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "AdditiveBlend", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "OptimizeTransform", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "UserInteractions", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof( RenriNex.Objects.Models.Abstracts.ChildsVisibility ) );
			e.AddProperty( "Layer", "RenriNex.Objects.Models.Layer", typeof( RenriNex.Objects.Models.Layer ) );
			e.AddProperty( "Color", "RenriNex.Mathematics.Color", typeof( RenriNex.Mathematics.Color ) );
			e.AddProperty( "Visible", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "Locked", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "StaticRendering", "System.Boolean", typeof( System.Boolean ) );
			// The Transform default is a newly constructed ObjectTransform on each call, not a
			// shared object.
			e.AddProperty( "Transform", "RenriNex.Objects.Models.ObjectTransform", typeof( RenriNex.Objects.Models.ObjectTransform ), new Func<object>( () => { return new RenriNex.Objects.Models.ObjectTransform(); } ) );
			e.AddProperty( "Enabled", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "HighLighted", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "HighLightColor", "RenriNex.Mathematics.Color", typeof( RenriNex.Mathematics.Color ) );
			e.AddProperty( "DynamicBody", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "FixedRotation", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "Behavior", "System.String", typeof( System.String ) );
			e.AddProperty( "BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof( RenriNex.Objects.Models.Abstracts.BehaviorOptions ) );
			e.AddProperty( "NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof( RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel ) );
			e.AddProperty( "EnableBehavior", "System.Boolean", typeof( System.Boolean ) );
			e.AddProperty( "MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof( RenriNex.Objects.Models.ObjectsMetaData ) );
			e.AddProperty( "Id", "System.String", typeof( System.String ) );
			e.AddProperty( "Name", "System.String", typeof( System.String ) );
			e.AddProperty( "Min", "RenriNex.Mathematics.Vector", typeof( RenriNex.Mathematics.Vector ) );
			e.AddProperty( "Max", "RenriNex.Mathematics.Vector", typeof( RenriNex.Mathematics.Vector ) );
			e.AddProperty( "DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof( System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver> ) );
			e.AddProperty( "Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof( RenriNex.Objects.Models.Abstracts.VisualObject ) );
			// Childs and Components each get a fresh empty list from their factories.
			e.AddProperty( "Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof( System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject> ), new Func<object>( () => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>(); } ) );
			e.AddProperty( "Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof( System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent> ), new Func<object>( () => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); } ) );
			// ComponentsGroups is keyed by string and has no default factory.
			e.AddProperty( "ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof( System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup> ) );
		}


		/// <summary>
		/// A null source gives null without creating anything. Otherwise the copy is built directly
		/// with new TextItem rather than through Instanciate, and is filled by CloneMembers.
		/// </summary>
		public object Clone( object value, CloneArgs e )
		{
			if( value == null )
			{
				return null;
			}
			var copy = new TextItem();
			CloneMembers( value, copy, e );
			return copy;
		}

		/// <summary>
		/// Works on existing objects. If either argument is not a TextItem, including null, the
		/// method returns without registering or copying anything, and the target is left as it
		/// was.
		/// </summary>
		public void CloneMembers( object source, object target, CloneArgs e )
		{
			var p = source as TextItem;
			var x = target as TextItem;
			if( p == null )
			{
				return ;
			}

			if( x == null )
			{
				return ;
			}

			// The source and copy are registered with e before any member is copied, so every
			// clone helper called below runs after this pair is already known to e.
			e.RegisterClone( source, x );
			x.Spacing = p.Spacing;
			// Font and the eight event members go through CloneUrl, while TextComponent, Layer,
			// Transform and the other object members go through CloneRef. This is the same split
			// as WriteUrl and WriteRef in Serialize, so a new member should use the helper that
			// matches its writer call.
			x.Font = e.CloneUrl( p.Font );
			// Strings are assigned directly; they are immutable in .NET, so sharing the reference
			// between source and copy is harmless.
			x.Text = p.Text;
			x.TextComponent = e.CloneRef( p.TextComponent );
			x.LineWidth = p.LineWidth;
			x.LineHeight = p.LineHeight;
			x.IgnoreLighting = p.IgnoreLighting;
			x.DragMode = p.DragMode;
			x.Move = e.CloneUrl( p.Move );
			x.Down = e.CloneUrl( p.Down );
			x.Up = e.CloneUrl( p.Up );
			x.Drag = e.CloneUrl( p.Drag );
			x.DragStart = e.CloneUrl( p.DragStart );
			x.DragEnd = e.CloneUrl( p.DragEnd );
			x.EnterReceiver = e.CloneUrl( p.EnterReceiver );
			x.LeaveReceiver = e.CloneUrl( p.LeaveReceiver );
			x.DragRestriction = p.DragRestriction;
			x.DragFromX = p.DragFromX;
			x.DragFromY = p.DragFromY;
			x.DragToX = p.DragToX;
			x.DragToY = p.DragToY;
			x.Draggable = p.Draggable;
			x.AllowDragRotation = p.AllowDragRotation;
			x.AllowDragScale = p.AllowDragScale;
			x.MinDragScale = p.MinDragScale;
			x.MaxDragScale = p.MaxDragScale;
			x.BackAfterDrag = p.BackAfterDrag;
			x.PassThrough = p.PassThrough;
			// Tags is copied through CloneStringArray instead of plain assignment, unlike the
			// single strings Text, Behavior, Id and Name.
			x.Tags = e.CloneStringArray( p.Tags );
			x.Expanded = p.Expanded;
			x.AnchorLeft = p.AnchorLeft;
			x.AnchorTop = p.AnchorTop;
			x.AnchorRight = p.AnchorRight;
			x.AnchorBottom = p.AnchorBottom;
			x.AdditiveBlend = p.AdditiveBlend;
			x.OptimizeTransform = p.OptimizeTransform;
			x.UserInteractions = p.UserInteractions;
			x.ChildsVisibility = p.ChildsVisibility;
			x.Layer = e.CloneRef( p.Layer );
			x.Color = p.Color;
			x.Visible = p.Visible;
			x.Locked = p.Locked;
			x.StaticRendering = p.StaticRendering;
			x.Transform = e.CloneRef( p.Transform );
			x.Enabled = p.Enabled;
			x.HighLighted = p.HighLighted;
			x.HighLightColor = p.HighLightColor;
			x.DynamicBody = p.DynamicBody;
			x.FixedRotation = p.FixedRotation;
			x.Behavior = p.Behavior;
			x.BehaviorOptions = e.CloneRef( p.BehaviorOptions );
			x.NativeDataModel = e.CloneRef( p.NativeDataModel );
			x.EnableBehavior = p.EnableBehavior;
			x.MetaData = e.CloneRef( p.MetaData );
			x.Id = p.Id;
			x.Name = p.Name;
			x.Min = p.Min;
			x.Max = p.Max;
			// List members use CloneRefList, and the string-keyed ComponentsGroups dictionary uses
			// CloneStringRefDictionary, matching WriteRefList and WriteStringRefDictionary in
			// Serialize.
			x.DragReceiversData = e.CloneRefList( p.DragReceiversData );
			x.Parent = e.CloneRef( p.Parent );
			x.Childs = e.CloneRefList( p.Childs );
			x.Components = e.CloneRefList( p.Components );
			x.ComponentsGroups = e.CloneStringRefDictionary( p.ComponentsGroups );
		}
		/// <summary>
		/// The cast throws InvalidCastException for a value that is not a TextItem. A null value
		/// casts to null and then fails with NullReferenceException on the first property read.
		/// </summary>
		public void Serialize( object value, SerializeWriter e )
		{
			var p = (TextItem)value;
			e.Write( p.Spacing );
			e.WriteUrl( p.Font );
			e.Write( p.Text );
			e.WriteRef( p.TextComponent );
			e.Write( p.LineWidth );
			e.Write( p.LineHeight );
			e.Write( p.IgnoreLighting );
			// Enums are written as their Int32 value, and Deserialize casts the read Int32 back.
			// For example, a DragMode whose underlying value is 2 is stored as 2 and restored as
			// (DragMode)2. An integer with no named member still casts without error.
			e.Write( (System.Int32)p.DragMode );
			e.WriteUrl( p.Move );
			e.WriteUrl( p.Down );
			e.WriteUrl( p.Up );
			e.WriteUrl( p.Drag );
			e.WriteUrl( p.DragStart );
			e.WriteUrl( p.DragEnd );
			e.WriteUrl( p.EnterReceiver );
			e.WriteUrl( p.LeaveReceiver );
			e.Write( p.DragRestriction );
			e.Write( p.DragFromX );
			e.Write( p.DragFromY );
			e.Write( p.DragToX );
			e.Write( p.DragToY );
			e.Write( p.Draggable );
			e.Write( p.AllowDragRotation );
			e.Write( p.AllowDragScale );
			e.Write( p.MinDragScale );
			e.Write( p.MaxDragScale );
			e.Write( p.BackAfterDrag );
			e.Write( p.PassThrough );
			// Tags uses WriteStringArray, which Deserialize pairs with ReadStringArray at the same
			// position.
			e.WriteStringArray( p.Tags );
			e.Write( p.Expanded );
			e.Write( p.AnchorLeft );
			e.Write( p.AnchorTop );
			e.Write( p.AnchorRight );
			e.Write( p.AnchorBottom );
			e.Write( p.AdditiveBlend );
			e.Write( p.OptimizeTransform );
			e.Write( p.UserInteractions );
			// ChildsVisibility follows the same Int32 enum scheme as DragMode.
			e.Write( (System.Int32)p.ChildsVisibility );
			e.WriteRef( p.Layer );
			//color
			e.Write( p.Color );
			e.Write( p.Visible );
			e.Write( p.Locked );
			e.Write( p.StaticRendering );
			e.WriteRef( p.Transform );
			e.Write( p.Enabled );
			e.Write( p.HighLighted );
			//color
			e.Write( p.HighLightColor );
			e.Write( p.DynamicBody );
			e.Write( p.FixedRotation );
			e.Write( p.Behavior );
			e.WriteRef( p.BehaviorOptions );
			e.WriteRef( p.NativeDataModel );
			e.Write( p.EnableBehavior );
			e.WriteRef( p.MetaData );
			e.Write( p.Id );
			e.Write( p.Name );
			e.Write( p.Min );
			e.Write( p.Max );
			// The four collection members come last in the order: DragReceiversData, then Parent
			// as a single reference, then Childs and Components as reference lists, then
			// ComponentsGroups as a string-keyed dictionary.
			e.WriteRefList( p.DragReceiversData );
			e.WriteRef( p.Parent );
			e.WriteRefList( p.Childs );
			e.WriteRefList( p.Components );
			e.WriteStringRefDictionary( p.ComponentsGroups );
		}

		/// <summary>
		/// Fills an existing TextItem in place and returns nothing, so the object must already
		/// exist. Every read takes the next value from e in exactly the order Serialize wrote it.
		/// Inserting, removing or reordering one property here without the same change in Serialize
		/// and SerializeHeader shifts every later read onto the wrong value.
		/// </summary>
		public void Deserialize( object value, SerializeReader e )
		{
			var p = (TextItem)value;
			// Each Read type matches its write in Serialize: for example, a Single written for
			// Spacing must be read as Single here, or the rest of the stream is misread.
			p.Spacing = e.Read<System.Single>();
			p.Font = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceBmFont>();
			// Single strings are read with ReadString, not the generic Read, and the same holds
			// for Behavior, Id and Name.
			p.Text = e.ReadString();
			p.TextComponent = e.ReadRef<RenriNex.Objects.Models.Components.TextComponent>();
			p.LineWidth = e.Read<System.Single>();
			p.LineHeight = e.Read<System.Single>();
			p.IgnoreLighting = e.Read<System.Boolean>();
			// Reads back the Int32 written for DragMode and casts it to the enum without checking
			// that the value names a member.
			p.DragMode = (DragMode)e.Read<System.Int32>();
			p.Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.DragRestriction = e.Read<System.Boolean>();
			p.DragFromX = e.Read<System.Single>();
			p.DragFromY = e.Read<System.Single>();
			p.DragToX = e.Read<System.Single>();
			p.DragToY = e.Read<System.Single>();
			p.Draggable = e.Read<System.Boolean>();
			p.AllowDragRotation = e.Read<System.Boolean>();
			p.AllowDragScale = e.Read<System.Boolean>();
			p.MinDragScale = e.Read<System.Single>();
			p.MaxDragScale = e.Read<System.Single>();
			p.BackAfterDrag = e.Read<System.Boolean>();
			p.PassThrough = e.Read<System.Boolean>();
			p.Tags = e.ReadStringArray();
			p.Expanded = e.Read<System.Boolean>();
			p.AnchorLeft = e.Read<System.Boolean>();
			p.AnchorTop = e.Read<System.Boolean>();
			p.AnchorRight = e.Read<System.Boolean>();
			p.AnchorBottom = e.Read<System.Boolean>();
			p.AdditiveBlend = e.Read<System.Boolean>();
			p.OptimizeTransform = e.Read<System.Boolean>();
			p.UserInteractions = e.Read<System.Boolean>();
			p.ChildsVisibility = (ChildsVisibility)e.Read<System.Int32>();
			p.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
			// Color is read with the generic Read, pairing with the plain Write call in Serialize,
			// and HighLightColor follows the same pattern.
			p.Color = e.Read<RenriNex.Mathematics.Color>();
			p.Visible = e.Read<System.Boolean>();
			p.Locked = e.Read<System.Boolean>();
			p.StaticRendering = e.Read<System.Boolean>();
			p.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			p.Enabled = e.Read<System.Boolean>();
			p.HighLighted = e.Read<System.Boolean>();
			p.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
			p.DynamicBody = e.Read<System.Boolean>();
			p.FixedRotation = e.Read<System.Boolean>();
			p.Behavior = e.ReadString();
			p.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			p.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			p.EnableBehavior = e.Read<System.Boolean>();
			p.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			p.Id = e.ReadString();
			p.Name = e.ReadString();
			// Min and Max are read as Vector values directly, not as references.
			p.Min = e.Read<RenriNex.Mathematics.Vector>();
			p.Max = e.Read<RenriNex.Mathematics.Vector>();
			p.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
			// Parent comes back through ReadRef like the other single object members, between
			// DragReceiversData and Childs as in the writer.
			p.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			p.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
			p.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			// This is the last value Serialize writes, so a new property added after
			// ComponentsGroups in the writer must also be read after this line.
			p.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}

	}
}
