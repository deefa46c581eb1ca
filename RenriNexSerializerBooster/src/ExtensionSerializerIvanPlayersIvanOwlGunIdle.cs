/*
 * Lets the serialization framework instantiate, describe, deep-copy, write and read
 * Ivan.Players.IvanOwlGunIdle objects through seven members reached by casting to
 * AnimationState<IvanController> and AnimationStateBase. One order governs the header, Serialize
 * and Deserialize: Controller, TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled,
 * SoundLooped. Clone supplies an empty object that CloneMembers then fills.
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
using OriginalClass = Ivan.Players.IvanOwlGunIdle;
using BaseClass = RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanOwlGunIdle : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Uses the parameterless constructor and leaves every member as that constructor sets it.
        /// </summary>
        public object Instanciate()
        {
            return new OriginalClass();
        }
        /// <summary>
        /// Every entry carries the member name, the type's full name as a string and its Type, plus
        /// a null final argument. The sequence must line up with the writes in Serialize.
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
            // For a null source the result is null and nothing is constructed.
            if (value == null) return null;
            Ivan.Players.IvanOwlGunIdle c=new Ivan.Players.IvanOwlGunIdle();
            CloneMembers(value,c,e);
            return c;
        }
        public void CloneMembers(object source,object target,CloneArgs e) {
            Ivan.Players.IvanOwlGunIdle s=source as Ivan.Players.IvanOwlGunIdle;
            Ivan.Players.IvanOwlGunIdle t=target as Ivan.Players.IvanOwlGunIdle;
            // When either argument is not an IvanOwlGunIdle, the as-cast yields null and the
            // method exits before registering or copying.
            if(s==null)return;
            if(t==null)return;
            // Registering the pair comes before any copying, so CloneArgs already holds it when
            // Controller goes through CloneRef. The other six members are assigned straight
            // across, and the string is shared rather than duplicated.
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
/// The explicit cast throws InvalidCastException on a wrong type. A null value passes the cast and
/// then fails on the first member access.
/// </summary>
public void Serialize(object value,SerializeWriter e) {
Ivan.Players.IvanOwlGunIdle t=(Ivan.Players.IvanOwlGunIdle)value;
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
/// Populates the supplied object instead of creating one, and the reads have to follow Serialize's
/// write order. SoundType is stored as an int and cast back, and that cast takes any int without
/// checking it is a defined SoundType.
/// </summary>
public void Deserialize(object value,SerializeReader e) {
Ivan.Players.IvanOwlGunIdle t=(Ivan.Players.IvanOwlGunIdle)value;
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
