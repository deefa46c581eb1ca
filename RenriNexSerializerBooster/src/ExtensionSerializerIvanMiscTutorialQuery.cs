/*
 * Serializes, clones and instantiates Ivan.Misc.TutorialQuery, a flat record of one TutorialType,
 * two Vector positions and one bool flag. No member goes through CloneRef, so cloning copies every
 * member by assignment. The stream writes each member by value in the order Type,
 * TutorialPosition, PlayerPosition, Inverse, which is also the order SerializeHeader lists.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanMiscTutorialQuery : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Misc.TutorialQuery();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty ("Type", "Ivan.Misc.TutorialType", typeof(Ivan.Misc.TutorialType), null);
			e.AddProperty ("TutorialPosition", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty ("PlayerPosition", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty ("Inverse", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            Ivan.Misc.TutorialQuery output = new Ivan.Misc.TutorialQuery();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Ivan.Misc.TutorialQuery input_source = source as Ivan.Misc.TutorialQuery;
            Ivan.Misc.TutorialQuery output_target = target as Ivan.Misc.TutorialQuery;
            if (input_source == null)
                return;
            if (output_target == null)
                return;            
            e.RegisterClone(source, output_target);
			output_target.Type = input_source.Type;
			// The Vector members are assigned directly and are not passed through e.CloneRef.
			output_target.TutorialPosition = input_source.TutorialPosition;
			output_target.PlayerPosition = input_source.PlayerPosition;
			output_target.Inverse = input_source.Inverse;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.Misc.TutorialQuery o = (Ivan.Misc.TutorialQuery)value;
			// Type is stored as its int value. Reading a 3 gives back the TutorialType member
			// whose value is 3, whatever that member is called at that time.
			e.Write((int)o.Type);
			e.Write<RenriNex.Mathematics.Vector>((RenriNex.Mathematics.Vector)o.TutorialPosition);
			e.Write<RenriNex.Mathematics.Vector>((RenriNex.Mathematics.Vector)o.PlayerPosition);
			e.Write(o.Inverse);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Ivan.Misc.TutorialQuery o = (Ivan.Misc.TutorialQuery)value;
			// The reads mirror Serialize one for one: int, Vector, Vector, bool. Swapping the two
			// Vector reads would exchange the positions without any type mismatch, since both
			// entries have the same type.
			o.Type = (Ivan.Misc.TutorialType)e.Read<int>();
			o.TutorialPosition = (RenriNex.Mathematics.Vector)e.Read<RenriNex.Mathematics.Vector>();
			o.PlayerPosition = (RenriNex.Mathematics.Vector)e.Read<RenriNex.Mathematics.Vector>();
			o.Inverse = e.Read<bool>();
        }              
    }
}
