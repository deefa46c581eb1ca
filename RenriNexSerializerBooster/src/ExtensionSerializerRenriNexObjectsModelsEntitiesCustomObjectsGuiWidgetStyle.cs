/*
 * Creates, clones, writes and reads WidgetStyle objects for the static serialization engine.
 * SerializeHeader declares five properties: a background image reference and four float edges.
 * Serialize and Deserialize handle the same fields in the same order, so those three member lists
 * must stay aligned. Clone makes a fresh instance and hands the copying to CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiWidgetStyle : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle();
		}
		
		public void SerializeHeader (RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Background", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("UnscaledLeftEdge", "System.Single", typeof(float), null);
			e.AddProperty("UnscaledTopEdge", "System.Single", typeof(float), null);
			e.AddProperty("UnscaledRightEdge", "System.Single", typeof(float), null);
			e.AddProperty("UnscaledBottomEdge", "System.Single", typeof(float), null);
		}
		
		/// <summary>
		/// A null input gives null; otherwise the new instance is filled in by CloneMembers.
		/// </summary>
		public object Clone (object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var obj = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle();
			
			CloneMembers(value, obj, e);
			
			return obj;
		}
		
		public void CloneMembers (object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var inSource = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle;
			var inTarget = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle;
			
			// If either argument is not a WidgetStyle, the method returns quietly and the target
			// stays unchanged.
			if (inSource == null)
				return;
			
			if (inTarget == null)
				return;
			
			e.RegisterClone(source, inTarget);
			
			// The background goes through CloneUrl, while the four edge floats are copied by
			// value.
			inTarget.Background = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(inSource.Background);
			inTarget.UnscaledLeftEdge = inSource.UnscaledLeftEdge;
			inTarget.UnscaledTopEdge = inSource.UnscaledTopEdge;
			inTarget.UnscaledRightEdge = inSource.UnscaledRightEdge;
			inTarget.UnscaledBottomEdge = inSource.UnscaledBottomEdge;
		}
		
		/// <summary>
		/// The direct cast means a null or non-WidgetStyle value throws. The write order here sets
		/// the stream layout that Deserialize reads back.
		/// </summary>
		public void Serialize (object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var inValue = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle)value;
			
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage>(inValue.Background);
			e.Write(inValue.UnscaledLeftEdge);
			e.Write(inValue.UnscaledTopEdge);
			e.Write(inValue.UnscaledRightEdge);
			e.Write(inValue.UnscaledBottomEdge);
		}
		
		/// <summary>
		/// Fills an existing instance, such as one from Instanciate, in exactly the order Serialize
		/// wrote. Reordering either side would misread every later field.
		/// </summary>
		public void Deserialize (object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var inValue = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle)value;
			
			inValue.Background = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			inValue.UnscaledLeftEdge = e.Read<float>();
			inValue.UnscaledTopEdge = e.Read<float>();
			inValue.UnscaledRightEdge = e.Read<float>();
			inValue.UnscaledBottomEdge = e.Read<float>();
		}
		
	}
}
