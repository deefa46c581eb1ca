/*
 * Gives the serialization framework a way to instantiate, describe, deep-copy, write and read
 * Ivan.Players.IvanVentilIdle objects through seven members reached via
 * AnimationState<IvanController> and AnimationStateBase casts. The header, Serialize and
 * Deserialize all share the order Controller, TimeOffset, Normalize, SoundType, AnimationName,
 * AnimationCircled, SoundLooped. Clone makes an empty object, and CloneMembers fills it.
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
using OriginalClass = Ivan.Players.IvanVentilIdle;
using BaseClass = RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanVentilIdle : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Relies on the parameterless constructor and sets no member here.
        /// </summary>
        public object Instanciate()
        {
            return new OriginalClass();
        }
        /// <summary>
        /// Each entry names the member, gives its type's full name as text and its Type, and passes
        /// null last. Keep this order matched to the writes in Serialize.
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
            // A null value returns null, and no object is built.
            if (value == null) return null;
            Ivan.Players.IvanVentilIdle c=new Ivan.Players.IvanVentilIdle();
            CloneMembers(value,c,e);
            return c;
        }
        public void CloneMembers(object source,object target,CloneArgs e) {
            Ivan.Players.IvanVentilIdle s=source as Ivan.Players.IvanVentilIdle;
            Ivan.Players.IvanVentilIdle t=target as Ivan.Players.IvanVentilIdle;
            // If either object is not an IvanVentilIdle, the as-casts give null and the method
            // returns with nothing registered or copied.
            if(s==null)return;
            if(t==null)return;
            // The pairing is put into CloneArgs before copying begins, so it already exists when
            // CloneRef deals with Controller. The remaining six members are assigned directly, and
            // the string reference is shared with the source.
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
/// The hard cast throws InvalidCastException for any other type. A null value passes the cast and
/// fails on the first member access.
/// </summary>
public void Serialize(object value,SerializeWriter e) {
Ivan.Players.IvanVentilIdle t=(Ivan.Players.IvanVentilIdle)value;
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
/// Fills in the object it is given instead of creating one, and reads must keep Serialize's write
/// order. SoundType travels as an int and is cast back here, a cast that accepts any int, defined
/// enum value or not.
/// </summary>
public void Deserialize(object value,SerializeReader e) {
Ivan.Players.IvanVentilIdle t=(Ivan.Players.IvanVentilIdle)value;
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
