/*
 * Gives TextStrokeEffect its header, instance creation, cloning, writing and reading. The object
 * holds three members: an on/off flag, a stroke color and a stroke size. SerializeHeader,
 * CloneMembers, Serialize and Deserialize all handle them in the order TextStroke,
 * TextStrokeColor, TextStrokeSize. Clone creates a blank TextStrokeEffect and relies on
 * CloneMembers to fill it.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextStrokeEffect : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Methods
			
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("TextStroke", "System.Boolean", typeof(bool));
			e.AddProperty("TextStrokeColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.Black);
			// The stroke size defaults to 0.5f and the color to black, while the TextStroke flag
			// gives no default.
			e.AddProperty("TextStrokeSize", "System.Single", typeof(float), 0.5f);
		}
		
		public object Clone(object value, CloneArgs e)
		{
            if (value == null)
            {
				return null;
            }

			// Clone returns this object even if CloneMembers copies nothing.
			var result = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect();
			CloneMembers(value, result, e);
			return result;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect;
			var result = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect;

            if (value == null)
            {
                return;
            }

            // A target that is not a TextStrokeEffect leaves the source unregistered in e and
            // uncopied.
            if (result == null)
            {
                return;
            }

			// The pair is registered before its three values are copied.
			e.RegisterClone(source, result);
			result.TextStroke = value.TextStroke;
			result.TextStrokeColor = value.TextStrokeColor;
			result.TextStrokeSize = value.TextStrokeSize;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// A null value or one of another type throws at this cast.
			var serializable = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect)value;
			e.Write(serializable.TextStroke);
			e.Write(serializable.TextStrokeColor);
			e.Write(serializable.TextStrokeSize);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var serializable = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect)value;
			// The bool, color and float reads follow the write order in Serialize exactly.
			serializable.TextStroke = e.Read<bool>();
			serializable.TextStrokeColor = e.Read<RenriNex.Mathematics.Color>();
			serializable.TextStrokeSize = e.Read<float>();
		}
		
		#endregion
	}
}
