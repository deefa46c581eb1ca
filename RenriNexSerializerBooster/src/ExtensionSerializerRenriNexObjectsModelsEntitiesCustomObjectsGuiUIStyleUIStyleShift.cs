/*
 * Creates, clones, writes and reads UIStyleShift objects, the four-sided offsets that the other
 * style serializers use for Edges, Padding and Margin. Unlike those types, it carries no MetaData,
 * Id or Name. Its fields are four floats and an Owner reference to a DataPackage, handled in every
 * method in the order Left, Right, Top, Bottom, Owner.
 */
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using System;
namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleShift : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
		{
			public object Instanciate()
			{
				return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift();
			}
			
			public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
			{
				// The side order is Left, Right, Top, Bottom rather than top first, and Serialize
				// and Deserialize follow it exactly, so the header must not be reordered on its
				// own.
				e.AddProperty("Left", "System.Single", typeof(System.Single), null);
				e.AddProperty("Right", "System.Single", typeof(System.Single), null);
				e.AddProperty("Top", "System.Single", typeof(System.Single), null);
				e.AddProperty("Bottom", "System.Single", typeof(System.Single), null);
				e.AddProperty("Owner", "RenriNex.Objects.Models.DataPackage", typeof(RenriNex.Objects.Models.DataPackage), null);
			}
			
			public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				if (value == null)
					return null;
				var obj=new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift();
				CloneMembers(value, obj, e);
				return obj;
			}
			
			public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
			{
				var sr=source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift;
				var t=target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift;
				if (sr == null)
					return;
				if (t == null)
					return;
				e.RegisterClone(source, t);
				// The four sides are floats copied by value, so changing the clone's offsets
				// leaves the source's untouched.
				t.Left=sr.Left;
				t.Right=sr.Right;
				t.Top=sr.Top;
				t.Bottom=sr.Bottom;
				// Owner goes through CloneRef rather than plain assignment, like the nested
				// references in the other style types.
				t.Owner=e.CloneRef<RenriNex.Objects.Models.DataPackage>(sr.Owner);
			}
			
			public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
				// A shift with Left 4, Right 4, Top 2 and Bottom 0 writes the floats 4, 4, 2, 0 in
				// that sequence, then the Owner reference.
				e.Write(obj.Left);
				e.Write(obj.Right);
				e.Write(obj.Top);
				e.Write(obj.Bottom);
				e.WriteRef<RenriNex.Objects.Models.DataPackage>(obj.Owner);
			}
			
			public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
			{
				var obj=(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
				obj.Left=e.Read<System.Single>();
				obj.Right=e.Read<System.Single>();
				obj.Top=e.Read<System.Single>();
				obj.Bottom=e.Read<System.Single>();
				obj.Owner=e.ReadRef<RenriNex.Objects.Models.DataPackage>();
			}
		}
}
