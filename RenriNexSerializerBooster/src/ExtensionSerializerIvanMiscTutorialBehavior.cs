/*
 * Creates, describes, copies, writes and reads Ivan.Misc.TutorialBehavior objects by their two
 * members, Loaded and TutorialType. SerializeHeader names the members, and Serialize and
 * Deserialize move them in the same fixed order. Clone builds an empty object and passes it to
 * CloneMembers. A member added to the type is carried only if it is also added to CloneMembers and
 * to SerializeHeader, Serialize and Deserialize, at the same position in the last three.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanMiscTutorialBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Misc.TutorialBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty ("Loaded", "System.Boolean", typeof(bool), null);
			e.AddProperty ("TutorialType", "Ivan.Misc.TutorialType", typeof(Ivan.Misc.TutorialType), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            Ivan.Misc.TutorialBehavior output = new Ivan.Misc.TutorialBehavior();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Ivan.Misc.TutorialBehavior input_source = source as Ivan.Misc.TutorialBehavior;
            Ivan.Misc.TutorialBehavior output_target = target as Ivan.Misc.TutorialBehavior;
            if (input_source == null)
                return;
            if (output_target == null)
                return;            
            // The pair is registered only after both casts succeed. A source or target of another
            // type leaves the target untouched and registers nothing.
            e.RegisterClone(source, output_target);
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)output_target).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)input_source).Loaded;
			output_target.TutorialType = input_source.TutorialType;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.Misc.TutorialBehavior o = (Ivan.Misc.TutorialBehavior)value;
			// The cast binds this access to the Loaded declared for Behavior<BasicSceneObject>,
			// the same member that CloneMembers and Deserialize use.
			e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)o).Loaded);
			// The enum is stored as its int value and cast back on read. A stored 1 comes back as
			// whichever TutorialType member has the value 1 at that time.
			e.Write((int)o.TutorialType);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Ivan.Misc.TutorialBehavior o = (Ivan.Misc.TutorialBehavior)value;
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)o).Loaded = e.Read<bool>();
			o.TutorialType = (Ivan.Misc.TutorialType)e.Read<int>();
        }              
    }
}
