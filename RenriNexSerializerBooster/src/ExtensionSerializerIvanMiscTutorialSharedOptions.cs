/*
 * Serializes, clones and instantiates Ivan.Misc.TutorialSharedOptions, which holds an
 * IgnoreCounter bool and a reference to a TutorialInternalOptions object. The bool is copied and
 * streamed by value. The nested options object goes through CloneRef when cloning and through
 * WriteRef and ReadRef when streaming, so this class never touches that object's own members.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanMiscTutorialSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Misc.TutorialSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty ("IgnoreCounter", "System.Boolean", typeof(bool), null);
			e.AddProperty ("InternalOptions", "Ivan.Misc.TutorialInternalOptions", typeof(Ivan.Misc.TutorialInternalOptions), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            Ivan.Misc.TutorialSharedOptions output = new Ivan.Misc.TutorialSharedOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Ivan.Misc.TutorialSharedOptions input_source = source as Ivan.Misc.TutorialSharedOptions;
            Ivan.Misc.TutorialSharedOptions output_target = target as Ivan.Misc.TutorialSharedOptions;
            if (input_source == null)
                return;
            if (output_target == null)
                return;            
            e.RegisterClone(source, output_target);
			output_target.IgnoreCounter = input_source.IgnoreCounter;
			// InternalOptions goes through CloneRef rather than plain assignment. CloneMembers
			// never copies the nested Ring and Hand members itself.
			output_target.InternalOptions = (Ivan.Misc.TutorialInternalOptions)e.CloneRef<Ivan.Misc.TutorialInternalOptions>(input_source.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.Misc.TutorialSharedOptions o = (Ivan.Misc.TutorialSharedOptions)value;
			e.Write(o.IgnoreCounter);
			// IgnoreCounter comes before the reference in both the header and the stream, so
			// Deserialize reads the bool first and then the reference.
			e.WriteRef<Ivan.Misc.TutorialInternalOptions>((Ivan.Misc.TutorialInternalOptions)o.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Ivan.Misc.TutorialSharedOptions o = (Ivan.Misc.TutorialSharedOptions)value;
			o.IgnoreCounter = e.Read<bool>();
			o.InternalOptions = (Ivan.Misc.TutorialInternalOptions)e.ReadRef<Ivan.Misc.TutorialInternalOptions>();
        }              
    }
}
