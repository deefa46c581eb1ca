/*
 * Supports creating, describing, deep-copying, writing and reading Ivan.Players.IvanDisableTrigger
 * objects for the serialization framework, using seven members accessed through
 * AnimationState<IvanController> and AnimationStateBase casts. The header list, the writes and the
 * reads share one order: Controller, TimeOffset, Normalize, SoundType, AnimationName,
 * AnimationCircled, SoundLooped. Clone creates a blank object and lets CloneMembers copy into it.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.nStarter;
using CommonMediaFolder;
using RenriNex.Engine.Types;
using RenriNex.Engine.Maths;
using RenriNex.Engine.Objects;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using Framework = RenriNex.SerializerBooster;
using OriginalClass = Ivan.Players.IvanDisableTrigger;
using BaseClass = RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanDisableTrigger : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new object from the parameterless constructor, with no members assigned here.
        /// </summary>
        public object Instanciate()
        {
            return new OriginalClass();
        }
        /// <summary>
        /// Registers each member by name, full type name as text and Type, passing null as the
        /// fourth argument. The order here has to match the order of the writes in Serialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e) {
            e.AddProperty("Controller","Ivan.Players.IvanController",typeof(Ivan.Players.IvanController),null);
            e.AddProperty("TimeOffset","System.Single",typeof(float),null);
            e.AddProperty("Normalize","System.Boolean",typeof(bool),null);
            e.AddProperty("SoundType","RenriNex.Objects.Behaviors.States.SoundType",typeof(RenriNex.Objects.Behaviors.States.SoundType),null);
            e.AddProperty("AnimationName","System.String",typeof(string),null);
            e.AddProperty("AnimationCircled","System.Boolean",typeof(bool),null);
            e.AddProperty("SoundLooped","System.Boolean",typeof(bool),null);
        }//SerializeHeader
        public object Clone(object value,CloneArgs e) {
            // Null in gives null out, and no object is created.
            if (value == null) return null;
            Ivan.Players.IvanDisableTrigger c=new Ivan.Players.IvanDisableTrigger();
            CloneMembers(value,c,e);
            return c;
        }
        public void CloneMembers(object source,object target,CloneArgs e) {
            Ivan.Players.IvanDisableTrigger s=source as Ivan.Players.IvanDisableTrigger;
            Ivan.Players.IvanDisableTrigger t=target as Ivan.Players.IvanDisableTrigger;
            // Both as-casts must succeed. If either object is some other type, the method returns
            // quietly with nothing registered or copied.
            if(s==null)return;
            if(t==null)return;
            // The pairing of source and copy goes into CloneArgs first, ahead of the CloneRef call
            // for Controller. The remaining six members are copied by direct assignment, so
            // AnimationName shares its string reference with the source.
            e.RegisterClone(source,t);
            ((AnimationState<Ivan.Players.IvanController>)t).Controller=e.CloneRef<Ivan.Players.IvanController>(((AnimationState<Ivan.Players.IvanController>)s).Controller);
            ((AnimationState<Ivan.Players.IvanController>)t).TimeOffset=((AnimationState<Ivan.Players.IvanController>)s).TimeOffset;
            ((AnimationState<Ivan.Players.IvanController>)t).Normalize=((AnimationState<Ivan.Players.IvanController>)s).Normalize;
            ((AnimationState<Ivan.Players.IvanController>)t).SoundType=((AnimationState<Ivan.Players.IvanController>)s).SoundType;
            ((AnimationStateBase)t).AnimationName=((AnimationStateBase)s).AnimationName;
            ((AnimationStateBase)t).AnimationCircled=((AnimationStateBase)s).AnimationCircled;
            ((AnimationStateBase)t).SoundLooped=((AnimationStateBase)s).SoundLooped;
        }//CloneMembers
/// <summary>
/// Any value of another type makes the hard cast throw InvalidCastException. Null passes the cast
/// but fails at the first member read.
/// </summary>
public void Serialize(object value,SerializeWriter e) {
Ivan.Players.IvanDisableTrigger t=(Ivan.Players.IvanDisableTrigger)value;
//BaseClass
e.WriteRef<Ivan.Players.IvanController>(((AnimationState<Ivan.Players.IvanController>)t).Controller);
e.Write(((AnimationState<Ivan.Players.IvanController>)t).TimeOffset);
e.Write(((AnimationState<Ivan.Players.IvanController>)t).Normalize);
e.Write((int)((AnimationState<Ivan.Players.IvanController>)t).SoundType);
//AnimationState
e.Write(((AnimationStateBase)t).AnimationName);
e.Write(((AnimationStateBase)t).AnimationCircled);
e.Write(((AnimationStateBase)t).SoundLooped);
}
/// <summary>
/// Writes into the object it receives rather than making one, reading fields in the exact order
/// Serialize wrote them. SoundType arrives as an int and is cast back to the enum, a cast that
/// accepts any int, defined value or not.
/// </summary>
public void Deserialize(object value,SerializeReader e) {
Ivan.Players.IvanDisableTrigger t=(Ivan.Players.IvanDisableTrigger)value;
//BaseClass
((AnimationState<Ivan.Players.IvanController>)t).Controller=e.ReadRef<Ivan.Players.IvanController>();
((AnimationState<Ivan.Players.IvanController>)t).TimeOffset=e.Read<float>();
((AnimationState<Ivan.Players.IvanController>)t).Normalize=e.Read<bool>();
((AnimationState<Ivan.Players.IvanController>)t).SoundType=(RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
//AnimationState
((AnimationStateBase)t).AnimationName=e.ReadString();
((AnimationStateBase)t).AnimationCircled=e.Read<bool>();
((AnimationStateBase)t).SoundLooped=e.Read<bool>();
}
}//Class
}//Name Space
