/*
 * Serializes, clones and instantiates Ivan.Players.WolfAnimatorOptions, whose eight members are
 * all strings naming animations. Cloning copies each string by assignment. The stream writes each
 * string with Write and reads it back with ReadString. SerializeHeader, Serialize and Deserialize
 * all use one order: Idle, Walk, Run, Jump, Creep, CreepIdle, NameTalk, Back. Any new member must
 * take the same position in all three.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersWolfAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Players.WolfAnimatorOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			// The header lists all eight members as System.String, in the same order the stream
			// uses.
			e.AddProperty ("AnimationIdle", "System.String", typeof(string), null);
			e.AddProperty ("AnimationWalk", "System.String", typeof(string), null);
			e.AddProperty ("AnimationRun", "System.String", typeof(string), null);
			e.AddProperty ("AnimationJump", "System.String", typeof(string), null);
			e.AddProperty ("AnimationCreep", "System.String", typeof(string), null);
			e.AddProperty ("AnimationCreepIdle", "System.String", typeof(string), null);
			e.AddProperty ("AnimationNameTalk", "System.String", typeof(string), null);
			e.AddProperty ("AnimationBack", "System.String", typeof(string), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            Ivan.Players.WolfAnimatorOptions output = new Ivan.Players.WolfAnimatorOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Ivan.Players.WolfAnimatorOptions input_source = source as Ivan.Players.WolfAnimatorOptions;
            Ivan.Players.WolfAnimatorOptions output_target = target as Ivan.Players.WolfAnimatorOptions;
            if (input_source == null)
                return;
            if (output_target == null)
                return;            
            e.RegisterClone(source, output_target);
			// Plain assignment shares each string with the source. .NET strings are immutable, so
			// neither object can change the other's text through this shared value.
			output_target.AnimationIdle = input_source.AnimationIdle;
			output_target.AnimationWalk = input_source.AnimationWalk;
			output_target.AnimationRun = input_source.AnimationRun;
			output_target.AnimationJump = input_source.AnimationJump;
			output_target.AnimationCreep = input_source.AnimationCreep;
			output_target.AnimationCreepIdle = input_source.AnimationCreepIdle;
			output_target.AnimationNameTalk = input_source.AnimationNameTalk;
			output_target.AnimationBack = input_source.AnimationBack;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Ivan.Players.WolfAnimatorOptions o = (Ivan.Players.WolfAnimatorOptions)value;
			// The written strings carry no member name, so position alone links each value to its
			// member.
			e.Write(o.AnimationIdle);
			e.Write(o.AnimationWalk);
			e.Write(o.AnimationRun);
			e.Write(o.AnimationJump);
			e.Write(o.AnimationCreep);
			e.Write(o.AnimationCreepIdle);
			e.Write(o.AnimationNameTalk);
			e.Write(o.AnimationBack);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Ivan.Players.WolfAnimatorOptions o = (Ivan.Players.WolfAnimatorOptions)value;
			// All eight entries are strings, so a reordered read still succeeds but fills the
			// wrong members. For example, swapping the first two reads would put the stored walk
			// name into AnimationIdle and the idle name into AnimationWalk.
			o.AnimationIdle = e.ReadString();
			o.AnimationWalk = e.ReadString();
			o.AnimationRun = e.ReadString();
			o.AnimationJump = e.ReadString();
			o.AnimationCreep = e.ReadString();
			o.AnimationCreepIdle = e.ReadString();
			o.AnimationNameTalk = e.ReadString();
			o.AnimationBack = e.ReadString();
        }              
    }
}
