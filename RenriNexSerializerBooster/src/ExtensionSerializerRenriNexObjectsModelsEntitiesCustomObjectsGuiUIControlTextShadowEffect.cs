/*
 * Gives TextShadowEffect the same five operations: header, instance creation, cloning, writing and
 * reading. It handles an on/off flag, a shadow color and X and Y offsets. Every step walks these
 * four members in one order: TextShadow, TextShadowColor, TextShadowOffsetX, TextShadowOffsetY.
 * Deserialize fills an instance it is given, such as one returned by Instanciate, rather than
 * creating its own.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextShadowEffect : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Methods
			
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("TextShadow", "System.Boolean", typeof(bool));
			// The shadow color defaults to black and each offset to 1f, so a default shadow sits
			// one unit right and one unit down. The TextShadow flag passes no default.
			e.AddProperty("TextShadowColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.Black);
			e.AddProperty("TextShadowOffsetX", "System.Single", typeof(float), 1f);
			e.AddProperty("TextShadowOffsetY", "System.Single", typeof(float), 1f);
		}
		
		public object Clone(object value, CloneArgs e)
		{
            if (value == null)
            {
				return null;
            }

			// The new instance is only a target, and CloneMembers overwrites all four shadow
			// members on it.
			var result = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect();
			CloneMembers(value, result, e);
			return result;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect;
			var result = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect;

            if (value == null)
            {
                return;
            }

            if (result == null)
            {
                return;
            }

			// The source-to-copy pairing is recorded in e before any member is assigned.
			e.RegisterClone(source, result);
			result.TextShadow = value.TextShadow;
			result.TextShadowColor = value.TextShadowColor;
			result.TextShadowOffsetX = value.TextShadowOffsetX;
			result.TextShadowOffsetY = value.TextShadowOffsetY;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// The write order here sets the stream layout that Deserialize depends on: a bool,
			// then a color, then two floats.
			var serializable = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect)value;
			e.Write(serializable.TextShadow);
			e.Write(serializable.TextShadowColor);
			e.Write(serializable.TextShadowOffsetX);
			e.Write(serializable.TextShadowOffsetY);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var serializable = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect)value;
			// Each Read must match the type and position of the matching Write, or every later
			// value shifts.
			serializable.TextShadow = e.Read<bool>();
			serializable.TextShadowColor = e.Read<RenriNex.Mathematics.Color>();
			serializable.TextShadowOffsetX = e.Read<float>();
			serializable.TextShadowOffsetY = e.Read<float>();
		}
		
		#endregion
	}
}
