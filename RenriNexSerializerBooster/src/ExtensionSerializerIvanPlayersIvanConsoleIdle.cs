/*
 * Lets the serialization framework create, describe, deep-copy, write and read
 * Ivan.Players.IvanConsoleIdle objects through seven members reached via its
 * AnimationState<IvanController> and AnimationStateBase casts. SerializeHeader, Serialize and
 * Deserialize all use one fixed order: Controller, TimeOffset, Normalize, SoundType,
 * AnimationName, AnimationCircled, SoundLooped. Clone makes an empty object and passes it to
 * CloneMembers to fill.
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
using OriginalClass = Ivan.Players.IvanConsoleIdle;
using BaseClass = RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanConsoleIdle : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Builds the object with its parameterless constructor and sets no member here.
        /// </summary>
        public object Instanciate()
        {
            return new OriginalClass();
        }
        /// <summary>
        /// Each entry gives the member name, its type's full name as text and its Type, with null
        /// as the last argument. The entries must stay in the same order as the writes in
        /// Serialize.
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
            // A null source yields null and creates nothing.
            if (value == null) return null;
            Ivan.Players.IvanConsoleIdle c=new Ivan.Players.IvanConsoleIdle();
            CloneMembers(value,c,e);
            return c;
        }
        public void CloneMembers(object source,object target,CloneArgs e) {
            Ivan.Players.IvanConsoleIdle s=source as Ivan.Players.IvanConsoleIdle;
            Ivan.Players.IvanConsoleIdle t=target as Ivan.Players.IvanConsoleIdle;
            // If either argument is not an IvanConsoleIdle, the as-casts give null and the method
            // returns without registering or copying anything.
            if(s==null)return;
            if(t==null)return;
            // The source-to-copy pairing is recorded before any member is copied, so it already
            // exists when CloneRef handles Controller. The other six members are plain
            // assignments, and the string copy shares the same reference.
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
/// The hard cast throws InvalidCastException for another type. A null value passes the cast but
/// fails on the first member access.
/// </summary>
public void Serialize(object value,SerializeWriter e) {
Ivan.Players.IvanConsoleIdle t=(Ivan.Players.IvanConsoleIdle)value;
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
/// Fills the object handed in instead of creating one, and must read in the order Serialize wrote.
/// SoundType is written as an int and cast back here, and that cast accepts any int, whether or not
/// it is a defined enum value.
/// </summary>
public void Deserialize(object value,SerializeReader e) {
Ivan.Players.IvanConsoleIdle t=(Ivan.Players.IvanConsoleIdle)value;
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
