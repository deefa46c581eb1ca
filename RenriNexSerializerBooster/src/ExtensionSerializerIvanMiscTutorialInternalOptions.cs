/*
 * Serializes, clones and instantiates Ivan.Misc.TutorialInternalOptions, whose two members Ring
 * and Hand both hold VisualObject references. Neither member is copied by plain assignment or
 * written by value. Cloning routes them through e.CloneRef and the stream routes them through
 * WriteRef and ReadRef, so the serialization engine decides what the copy or the loaded object
 * points to. Ring comes before Hand in the header, in the writer and in the reader.
 */
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanMiscTutorialInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Misc.TutorialInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty ("Ring", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty ("Hand", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            Ivan.Misc.TutorialInternalOptions output = new Ivan.Misc.TutorialInternalOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Ivan.Misc.TutorialInternalOptions input_source = source as Ivan.Misc.TutorialInternalOptions;
            Ivan.Misc.TutorialInternalOptions output_target = target as Ivan.Misc.TutorialInternalOptions;
            if (input_source == null)
                return;
            if (output_target == null)
                return;            
            e.RegisterClone(source, output_target);
			// Each reference passes through CloneRef after RegisterClone has run, and the returned
			// object is cast back to VisualObject before it is assigned.
			output_target.Ring = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(input_source.Ring);
			output_target.Hand = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(input_source.Hand);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.Misc.TutorialInternalOptions o = (Ivan.Misc.TutorialInternalOptions)value;
			// Ring is written first and Deserialize reads it first, since ReadRef takes no name
			// that could tell the two references apart.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>((RenriNex.Objects.Models.Abstracts.VisualObject)o.Ring);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>((RenriNex.Objects.Models.Abstracts.VisualObject)o.Hand);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Ivan.Misc.TutorialInternalOptions o = (Ivan.Misc.TutorialInternalOptions)value;
			// The explicit cast throws InvalidCastException if ReadRef yields an object that is
			// not a VisualObject; a null result passes through.
			o.Ring = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			o.Hand = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }              
    }
}
