/*
 * Lets the serialization framework create, describe, deep-copy, write and read
 * Ivan.Players.IvanVentil objects by way of seven members accessed through
 * AnimationState<IvanController> and AnimationStateBase casts. The same member order appears in
 * the header, the writer and the reader: Controller, TimeOffset, Normalize, SoundType,
 * AnimationName, AnimationCircled, SoundLooped. Clone constructs a blank object and relies on
 * CloneMembers to copy into it.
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
using OriginalClass = Ivan.Players.IvanVentil;
using BaseClass = RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanVentil : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Creates the object through its parameterless constructor and assigns no member here.
        /// </summary>
        public object Instanciate()
        {
            return new OriginalClass();
        }
        /// <summary>
        /// For each member, gives its name, its full type name as text and its Type, with null
        /// last. The list order has to agree with Serialize's write order.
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
            // A null input returns null without constructing an object.
            if (value == null) return null;
            Ivan.Players.IvanVentil c=new Ivan.Players.IvanVentil();
            CloneMembers(value,c,e);
            return c;
        }
        public void CloneMembers(object source,object target,CloneArgs e) {
            Ivan.Players.IvanVentil s=source as Ivan.Players.IvanVentil;
            Ivan.Players.IvanVentil t=target as Ivan.Players.IvanVentil;
            // Unless both objects are IvanVentil instances, the method stops here, having
            // registered and copied nothing.
            if(s==null)return;
            if(t==null)return;
            // The source-to-copy mapping is stored before any field is copied, so it is present
            // when CloneRef processes Controller. The other six members are copied by assignment,
            // and the copy shares the source's AnimationName string reference.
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
/// A value of another type makes the hard cast throw InvalidCastException. Null survives the cast
/// but fails on the first member access.
/// </summary>
public void Serialize(object value,SerializeWriter e) {
Ivan.Players.IvanVentil t=(Ivan.Players.IvanVentil)value;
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
/// Sets members on the object passed in rather than creating one, in precisely the order Serialize
/// wrote them. SoundType is read as an int and cast to the enum, and that cast does not check that
/// the number is a defined value.
/// </summary>
public void Deserialize(object value,SerializeReader e) {
Ivan.Players.IvanVentil t=(Ivan.Players.IvanVentil)value;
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
