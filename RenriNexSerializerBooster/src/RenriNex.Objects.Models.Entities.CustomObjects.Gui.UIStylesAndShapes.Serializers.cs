/*
 * Gives six GUI model types (a style folder, a style font, a style label, and the rectangle,
 * polygon and spline shapes) what the engine's static serialization needs to create, describe,
 * clone, write and read them. Each class implements instancing, cloning and serializing.
 * SerializeHeader lists the properties in the same order that Serialize writes them and
 * Deserialize reads them back, so the three lists must change together. Cloning always runs
 * through CloneMembers, which registers the source/target pair before copying any member. The
 * three shape classes carry no members here: their header, Serialize and Deserialize are empty,
 * and cloning only registers the pair.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	
	/// <summary>
	/// Extension to Serialize a UIStyleFolder
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleFolder : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region TypeManagment
		/// <summary>
		/// Returns an empty folder; Deserialize takes an existing object and assigns its members,
		/// so a reader needs this instance before it can fill one.
		/// </summary>
		public object Instanciate()
		{
			return new UIStyleFolder();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Each entry gives the property name, its type as text, its Type and a default; null
			// is the default for all five here. The order matches the write and read order below:
			// Expanded, Styles, MetaData, Id, Name.
			e.AddProperty("Expanded","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Styles","System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
		}
		#endregion

		#region Clone
		/// <summary>
		/// A null value gives null without creating anything. Otherwise a fresh folder is built and
		/// CloneMembers fills it, so the clone logic lives in one place for both entry points.
		/// </summary>
		public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null)return null;
			UIStyleFolder result=new UIStyleFolder();
			CloneMembers(value,result,e);
			return result;
		}
		/// <summary>
		/// Uses 'as' casts, so a source or target that is not a UIStyleFolder makes this return
		/// without copying or registering anything, rather than throwing.
		/// </summary>
		public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			UIStyleFolder sourceCasted=source as UIStyleFolder;
			UIStyleFolder targetCasted=target as UIStyleFolder;
			if(sourceCasted==null)return;
			if(targetCasted==null)return;
			// Registration happens before any member is cloned, so it is already in place when
			// Styles and MetaData go through CloneArgs below.
			e.RegisterClone(source,targetCasted);
			targetCasted.Expanded=sourceCasted.Expanded;
			// Styles goes through CloneRefList and MetaData through CloneRef instead of being
			// assigned directly. Expanded, Id and Name are plain assignments.
			targetCasted.Styles=e.CloneRefList(sourceCasted.Styles);
			targetCasted.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceCasted.MetaData);
			targetCasted.Id=sourceCasted.Id;
			targetCasted.Name=sourceCasted.Name;
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Uses a hard cast, unlike CloneMembers. A value of another type throws
		/// InvalidCastException. A null value passes the cast and then throws
		/// NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			UIStyleFolder casted=(UIStyleFolder)value;
			e.Write(casted.Expanded);
			e.WriteRefList(casted.Styles);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(casted.MetaData);
			e.Write(casted.Id);
			e.Write(casted.Name);
		}
		/// <summary>
		/// Reads in exactly the order Serialize writes: bool, reference list, reference, string,
		/// string. Reordering either side shifts every later field and misreads the stream.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			UIStyleFolder casted=(UIStyleFolder)value;
			casted.Expanded=e.Read<System.Boolean>();
			casted.Styles=e.ReadRefList<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>();
			casted.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			casted.Id=e.ReadString();
			casted.Name=e.ReadString();
		}
		#endregion

	}
	
	/// <summary>
	/// Extension to Serialize a UIStyleFont
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleFont : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region TypeManagment
		/// <summary>
		/// Returns an empty font style for Deserialize to fill.
		/// </summary>
		public object Instanciate()
		{
			return new UIStyleFont();
		}
		/// <summary>
		/// Color is the only property in this file with a non-null header default, Color.White. The
		/// other seven use null.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Font","RenriNex.Objects.Models.Resources.ResourceBmFont",typeof(RenriNex.Objects.Models.Resources.ResourceBmFont),null);
			e.AddProperty("Spacing","System.Single",typeof(System.Single),null);
			e.AddProperty("Interval","System.Single",typeof(System.Single),null);
			e.AddProperty("Scale","System.Single",typeof(System.Single),null);
			e.AddProperty("Color","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color),RenriNex.Mathematics.Color.White);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
		}
		#endregion

		#region Clone
		/// <summary>
		/// A null value gives null; otherwise a new font style is filled by CloneMembers.
		/// </summary>
		public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null)return null;
			UIStyleFont result=new UIStyleFont();
			CloneMembers(value,result,e);
			return result;
		}
		/// <summary>
		/// Returns quietly if either object is not a UIStyleFont. The pair is registered before any
		/// member is copied.
		/// </summary>
		public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			UIStyleFont sourceCasted=source as UIStyleFont;
			UIStyleFont targetCasted=target as UIStyleFont;
			if(sourceCasted==null)return;
			if(targetCasted==null)return;
			e.RegisterClone(source,targetCasted);
			// Font goes through the Url variants here and in Serialize and Deserialize (CloneUrl,
			// WriteUrl, ReadUrl), while MetaData uses the Ref variants. A change to how Font is
			// handled must keep all three paths in step.
			targetCasted.Font=e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceBmFont>(sourceCasted.Font);
			targetCasted.Spacing=sourceCasted.Spacing;
			targetCasted.Interval=sourceCasted.Interval;
			targetCasted.Scale=sourceCasted.Scale;
			targetCasted.Color=sourceCasted.Color;
			targetCasted.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceCasted.MetaData);
			targetCasted.Id=sourceCasted.Id;
			targetCasted.Name=sourceCasted.Name;
		}
		#endregion

		#region Serialization
		/// <summary>
		/// The write order is Font, Spacing, Interval, Scale, Color, MetaData, Id, Name, which
		/// matches the header. Any change to it must be mirrored in Deserialize.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			UIStyleFont casted=(UIStyleFont)value;
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceBmFont>(casted.Font);
			e.Write(casted.Spacing);
			e.Write(casted.Interval);
			e.Write(casted.Scale);
			// Color is written with an explicit generic argument and read back with Read of the
			// same type.
			e.Write<RenriNex.Mathematics.Color>(casted.Color);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(casted.MetaData);
			e.Write(casted.Id);
			e.Write(casted.Name);
		}
		/// <summary>
		/// Reads each field in the order Serialize wrote it. The three floats sit side by side, so
		/// swapping two of their reads would still parse but would put values in the wrong
		/// properties.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			UIStyleFont casted=(UIStyleFont)value;
			casted.Font=e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceBmFont>();
			casted.Spacing=e.Read<System.Single>();
			casted.Interval=e.Read<System.Single>();
			casted.Scale=e.Read<System.Single>();
			casted.Color=e.Read<RenriNex.Mathematics.Color>();
			casted.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			casted.Id=e.ReadString();
			casted.Name=e.ReadString();
		}
		#endregion

	}
	
	/// <summary>
	/// Extension to Serialize a UIStyleLabel
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleLabel : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region TypeManagment
		/// <summary>
		/// Returns an empty label style for Deserialize to fill.
		/// </summary>
		public object Instanciate()
		{
			return new UIStyleLabel();
		}
		/// <summary>
		/// Declares nine properties: four nested style objects, two alignment enums, then MetaData,
		/// Id and Name. All nine have null defaults.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Background","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground),null);
			e.AddProperty("Font","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont),null);
			e.AddProperty("Padding","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift),null);
			e.AddProperty("Margin","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift),null);
			e.AddProperty("HorizontalAlign","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling),null);
			e.AddProperty("VerticalAlign","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
		}
		#endregion

		#region Clone
		/// <summary>
		/// A null value gives null; otherwise a new label style is filled by CloneMembers.
		/// </summary>
		public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null)return null;
			UIStyleLabel result=new UIStyleLabel();
			CloneMembers(value,result,e);
			return result;
		}
		/// <summary>
		/// Returns quietly if either object is not a UIStyleLabel. The pair is registered before
		/// the nested styles are cloned.
		/// </summary>
		public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			UIStyleLabel sourceCasted=source as UIStyleLabel;
			UIStyleLabel targetCasted=target as UIStyleLabel;
			if(sourceCasted==null)return;
			if(targetCasted==null)return;
			e.RegisterClone(source,targetCasted);
			// Background, Font, Padding and Margin are each cloned through CloneRef. Padding and
			// Margin share the UIStyleShift type but are cloned by separate calls.
			targetCasted.Background=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(sourceCasted.Background);
			targetCasted.Font=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>(sourceCasted.Font);
			targetCasted.Padding=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(sourceCasted.Padding);
			targetCasted.Margin=e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(sourceCasted.Margin);
			// The two alignment enums are assigned directly.
			targetCasted.HorizontalAlign=sourceCasted.HorizontalAlign;
			targetCasted.VerticalAlign=sourceCasted.VerticalAlign;
			targetCasted.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceCasted.MetaData);
			targetCasted.Id=sourceCasted.Id;
			targetCasted.Name=sourceCasted.Name;
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Each nested style is written with WriteRef of its declared type. The two alignments
		/// follow as Int32 values, then MetaData, Id and Name.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			UIStyleLabel casted=(UIStyleLabel)value;
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(casted.Background);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>(casted.Font);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(casted.Padding);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(casted.Margin);
			// The enums are cast to Int32 for writing, so each alignment takes a 32-bit integer in
			// the stream whatever the enum's own underlying type.
			e.Write((System.Int32)casted.HorizontalAlign);
			e.Write((System.Int32)casted.VerticalAlign);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(casted.MetaData);
			e.Write(casted.Id);
			e.Write(casted.Name);
		}
		/// <summary>
		/// Reads in the write order. The two Int32 reads must stay between Margin and MetaData.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			UIStyleLabel casted=(UIStyleLabel)value;
			casted.Background=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			casted.Font=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>();
			casted.Padding=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			casted.Margin=e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			// Each stored Int32 is narrowed to Byte before the enum cast. In an unchecked context,
			// values above 255 wrap: 256 becomes 0 and 300 becomes 44.
			casted.HorizontalAlign=(UIStyleHorizontalAling)(System.Byte)e.Read<System.Int32>();
			casted.VerticalAlign=(UIStyleVerticalAling)(System.Byte)e.Read<System.Int32>();
			casted.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			casted.Id=e.ReadString();
			casted.Name=e.ReadString();
		}
		#endregion

	}
	
	/// <summary>
	/// Extension to Serialize a UIShapeRectangle
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiShapesUIShapeRectangle : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region TypeManagment
		/// <summary>
		/// Returns a new rectangle. With no members serialized, this instance is what a read
		/// produces.
		/// </summary>
		public object Instanciate()
		{
			return new UIShapeRectangle();
		}
		/// <summary>
		/// Declares no properties, which matches the empty Serialize and Deserialize.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
		}
		#endregion

		#region Clone
		/// <summary>
		/// A null value gives null; otherwise a new rectangle is created and passed to
		/// CloneMembers.
		/// </summary>
		public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null)return null;
			UIShapeRectangle result=new UIShapeRectangle();
			CloneMembers(value,result,e);
			return result;
		}
		/// <summary>
		/// Returns quietly on a non-rectangle argument. Otherwise it only registers the
		/// source/target pair, since no members are copied.
		/// </summary>
		public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			UIShapeRectangle sourceCasted=source as UIShapeRectangle;
			UIShapeRectangle targetCasted=target as UIShapeRectangle;
			if(sourceCasted==null)return;
			if(targetCasted==null)return;
			e.RegisterClone(source,targetCasted);
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Writes nothing and does not cast value, so a null or mismatched value passes without
		/// error.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}
		/// <summary>
		/// Reads nothing, leaving the object from Instanciate as it was constructed.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}
		#endregion

	}
	
	/// <summary>
	/// Extension to Serialize a UIShapePolygon
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiShapesUIShapePolygon : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region TypeManagment
		/// <summary>
		/// Returns a new polygon, the same pattern as the rectangle.
		/// </summary>
		public object Instanciate()
		{
			return new UIShapePolygon();
		}
		/// <summary>
		/// Declares no properties.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
		}
		#endregion

		#region Clone
		/// <summary>
		/// A null value gives null; otherwise a new polygon is filled by CloneMembers.
		/// </summary>
		public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null)return null;
			UIShapePolygon result=new UIShapePolygon();
			CloneMembers(value,result,e);
			return result;
		}
		/// <summary>
		/// Only registers the pair when both arguments are UIShapePolygon; nothing else is copied.
		/// </summary>
		public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			UIShapePolygon sourceCasted=source as UIShapePolygon;
			UIShapePolygon targetCasted=target as UIShapePolygon;
			if(sourceCasted==null)return;
			if(targetCasted==null)return;
			e.RegisterClone(source,targetCasted);
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Writes nothing, so the serialized form carries no polygon members.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}
		/// <summary>
		/// Reads nothing, which keeps the stream in line with the empty Serialize.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}
		#endregion

	}
	
	/// <summary>
	/// Extension to Serialize a UIShapeSpline
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiShapesUIShapeSpline : RenriNex.Engine.StaticSerialization.IExtensionSerializer,RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region TypeManagment
		/// <summary>
		/// Returns a new spline, the same pattern as the other two shapes.
		/// </summary>
		public object Instanciate()
		{
			return new UIShapeSpline();
		}
		/// <summary>
		/// Declares no properties.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
		}
		#endregion

		#region Clone
		/// <summary>
		/// A null value gives null; otherwise a new spline is filled by CloneMembers.
		/// </summary>
		public object Clone(object value,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null)return null;
			UIShapeSpline result=new UIShapeSpline();
			CloneMembers(value,result,e);
			return result;
		}
		/// <summary>
		/// Only registers the pair when both arguments are UIShapeSpline; no members are copied.
		/// </summary>
		public void CloneMembers(object source,object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			UIShapeSpline sourceCasted=source as UIShapeSpline;
			UIShapeSpline targetCasted=target as UIShapeSpline;
			if(sourceCasted==null)return;
			if(targetCasted==null)return;
			e.RegisterClone(source,targetCasted);
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Writes nothing for a spline.
		/// </summary>
		public void Serialize(object value,RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}
		/// <summary>
		/// Reads nothing, matching the empty Serialize; the instance stays as constructed.
		/// </summary>
		public void Deserialize(object value,RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}
		#endregion

	}

}
