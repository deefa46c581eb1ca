/*
 * Describes, creates, copies, writes and reads a TextEffectVGradient, which holds two colors and
 * two float offsets. SerializeHeader declares the properties in the same order that Serialize
 * writes them and Deserialize reads them: Color0, Color1, Offset0, Offset1. Clone makes a blank
 * instance and passes it to CloneMembers to be filled.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlTextEffectVGradient : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Methods
			
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Color0 defaults to white and Color1 to black, while neither offset entry passes a
			// default.
			e.AddProperty("Color0", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.White);
			e.AddProperty("Color1", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.Black);
			e.AddProperty("Offset0", "System.Single", typeof(float));
			e.AddProperty("Offset1", "System.Single", typeof(float));
		}
		
		public object Clone(object value, CloneArgs e)
		{
            if (value == null)
            {
				return null;
            }

			// Clone only supplies the new target, because CloneMembers does the copying and the
			// registration.
			var result = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient();
			CloneMembers(value, result, e);
			return result;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient;
			var result = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient;

            // Either object failing the as cast makes it null, so a wrong-typed source or target
            // returns here with nothing registered or copied.
            if (value == null)
            {
                return;
            }

            if (result == null)
            {
                return;
            }

			e.RegisterClone(source, result);
			result.Color0 = value.Color0;
			result.Color1 = value.Color1;
			result.Offset0 = value.Offset0;
			result.Offset1 = value.Offset1;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// Unlike the as casts in CloneMembers, this direct cast throws if the value has
			// another type.
			var serializable = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient)value;
			e.Write(serializable.Color0);
			e.Write(serializable.Color1);
			e.Write(serializable.Offset0);
			e.Write(serializable.Offset1);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var serializable = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient)value;
			// The reads must keep the exact order of Serialize. Swapping two lines would load
			// Color1's data into Color0 or read color bytes as floats.
			serializable.Color0 = e.Read<RenriNex.Mathematics.Color>();
			serializable.Color1 = e.Read<RenriNex.Mathematics.Color>();
			serializable.Offset0 = e.Read<float>();
			serializable.Offset1 = e.Read<float>();
		}
		
		#endregion
	}
}
