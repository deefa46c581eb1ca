/*
 * Provides serialization, cloning and instantiation handlers for an enemy patrol state block and
 * several console and arrow control types, with one handler class per type. Each handler creates a
 * blank instance with the parameterless constructor and describes its stored members to
 * SerializeHeaderArgs. It also writes those members to a SerializeWriter, reads them back from a
 * SerializeReader, and copies them between instances under a shared CloneArgs. Within each class,
 * SerializeHeader, Serialize and Deserialize list the members in the same order, and Deserialize
 * reads values back by position, so adding, removing or reordering a member must be done in all
 * three together. Object-typed members go through WriteRef, ReadRef and CloneRef, while booleans,
 * floats, enums and strings are handled by value.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.StaticSerialization.ExtensionTypes;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles Ivan.Enemies.EnemyPatrolStateBlock, which has seven stored members: a controller
    /// reference, a float, three booleans, an enum and a string.
    /// </summary>
    public class ExtensionSerializerIvanEnemiesEnemyPatrolStateBlock : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Builds an instance through the parameterless constructor, so every member holds whatever
        /// that constructor sets until Deserialize or CloneMembers assigns it.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Enemies.EnemyPatrolStateBlock();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, its full type name as text and the matching Type,
            // in the same order that Serialize writes the values.
            e.AddProperty("Controller", "Ivan.Enemies.EnemyPatrolController", typeof(Ivan.Enemies.EnemyPatrolController), (object)null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), (object)null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), (object)null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), (object)null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), (object)null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), (object)null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), (object)null);
        }
        /// <summary>
        /// A null source gives a null clone. Otherwise a fresh block is built first and then filled
        /// by CloneMembers, so the result is never the source object itself.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Enemies.EnemyPatrolStateBlock();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Both casts use as, so a source or target of another type becomes null and the method
            // returns without registering or copying anything. Instances of subclasses still pass
            // the cast.
            var rsource = source as Ivan.Enemies.EnemyPatrolStateBlock;
            var rtarget = target as Ivan.Enemies.EnemyPatrolStateBlock;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            // The source-target pair is registered before the controller is passed to CloneRef, so
            // e already knows this pair while nested references are being cloned.
            e.RegisterClone(source, rtarget);
            // Only the controller goes through CloneRef. The other members are a float, booleans,
            // an enum and a string, and they are assigned directly; sharing the string is harmless
            // because .NET strings are immutable.
            rtarget.Controller = e.CloneRef<Ivan.Enemies.EnemyPatrolController>(rsource.Controller);
            rtarget.TimeOffset = rsource.TimeOffset;
            rtarget.Normalize = rsource.Normalize;
            rtarget.SoundType = rsource.SoundType;
            rtarget.AnimationName = rsource.AnimationName;
            rtarget.AnimationCircled = rsource.AnimationCircled;
            rtarget.SoundLooped = rsource.SoundLooped;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException. A
            // null value passes the cast but throws NullReferenceException at the first member
            // access.
            var instance = (Ivan.Enemies.EnemyPatrolStateBlock)value;
            e.WriteRef<Ivan.Enemies.EnemyPatrolController>(instance.Controller);
            e.Write(instance.TimeOffset);
            e.Write(instance.Normalize);
            // The enum is stored as its Int32 value. For example, a SoundType whose underlying
            // value is 2 is written as the int 2, so renumbering the enum changes what existing
            // streams read back as.
            e.Write((int)instance.SoundType);
            e.Write(instance.AnimationName);
            e.Write(instance.AnimationCircled);
            e.Write(instance.SoundLooped);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Reads must follow the write order exactly: reference, float, bool, int, string,
            // bool, bool.
            var instance = (Ivan.Enemies.EnemyPatrolStateBlock)value;
            instance.Controller = e.ReadRef<Ivan.Enemies.EnemyPatrolController>();
            instance.TimeOffset = e.Read<System.Single>();
            instance.Normalize = e.Read<System.Boolean>();
            // The Int32 written by Serialize is cast back to the enum. The cast accepts any int,
            // including one that matches no SoundType member.
            instance.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            // The string is read with ReadString rather than Read<T>, to pair with the string
            // Write overload used for AnimationName.
            instance.AnimationName = e.ReadString();
            instance.AnimationCircled = e.Read<System.Boolean>();
            instance.SoundLooped = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.ConsoleBehavior, whose only stored member is the Loaded flag.
    /// </summary>
    public class ExtensionSerializerIvanControlsConsoleBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.ConsoleBehavior();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), (object)null);
        }
        /// <summary>
        /// Works the same way as the other Clone methods here: null gives null, and otherwise a new
        /// instance is built and then filled through CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.ConsoleBehavior();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.ConsoleBehavior;
            var rtarget = target as Ivan.Controls.ConsoleBehavior;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            // Registration comes before the copy here as well. Loaded is a bool and is copied by
            // value.
            e.RegisterClone(source, rtarget);
            rtarget.Loaded = rsource.Loaded;
        }
        /// <summary>
        /// Writes exactly one boolean, which Deserialize must read back in the same position.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Ivan.Controls.ConsoleBehavior)value;
            e.Write(instance.Loaded);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Ivan.Controls.ConsoleBehavior)value;
            instance.Loaded = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.ConsoleSharedOptions, which has a string, an event reference and a
    /// nested ConsoleInternalOptions reference.
    /// </summary>
    public class ExtensionSerializerIvanControlsConsoleSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.ConsoleSharedOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ObjectToHandle", "System.String", typeof(System.String), (object)null);
            e.AddProperty("Activated", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), (object)null);
            e.AddProperty("InternalOptions", "Ivan.Controls.ConsoleInternalOptions", typeof(Ivan.Controls.ConsoleInternalOptions), (object)null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.ConsoleSharedOptions();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.ConsoleSharedOptions;
            var rtarget = target as Ivan.Controls.ConsoleSharedOptions;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            e.RegisterClone(source, rtarget);
            // ObjectToHandle is a string and is assigned as is. Activated and InternalOptions are
            // handed to CloneRef, which leaves the resolution of those references to e.
            rtarget.ObjectToHandle = rsource.ObjectToHandle;
            rtarget.Activated = e.CloneRef<RenriNex.Objects.Models.Events.Event>(rsource.Activated);
            rtarget.InternalOptions = e.CloneRef<Ivan.Controls.ConsoleInternalOptions>(rsource.InternalOptions);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Ivan.Controls.ConsoleSharedOptions)value;
            // The plain string comes first, then the two references in header order. Deserialize
            // repeats these three steps in the same sequence.
            e.Write(instance.ObjectToHandle);
            e.WriteRef<RenriNex.Objects.Models.Events.Event>(instance.Activated);
            e.WriteRef<Ivan.Controls.ConsoleInternalOptions>(instance.InternalOptions);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Ivan.Controls.ConsoleSharedOptions)value;
            // Reading with ReadString matches the string Write used for ObjectToHandle; the two
            // ReadRef calls then follow in the order the references were written.
            instance.ObjectToHandle = e.ReadString();
            instance.Activated = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
            instance.InternalOptions = e.ReadRef<Ivan.Controls.ConsoleInternalOptions>();
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.ConsoleInternalOptions, whose only stored member is a Dummy entity
    /// reference, SoundActivation.
    /// </summary>
    public class ExtensionSerializerIvanControlsConsoleInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.ConsoleInternalOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SoundActivation", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), (object)null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.ConsoleInternalOptions();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.ConsoleInternalOptions;
            var rtarget = target as Ivan.Controls.ConsoleInternalOptions;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            e.RegisterClone(source, rtarget);
            // The Dummy reference is cloned through CloneRef only after the pair has been
            // registered on the line above.
            rtarget.SoundActivation = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(rsource.SoundActivation);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Ivan.Controls.ConsoleInternalOptions)value;
            // The stream for this type is one reference entry and nothing else.
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(instance.SoundActivation);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Ivan.Controls.ConsoleInternalOptions)value;
            instance.SoundActivation = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.ConsoleMonkeyBehavior and has the same shape as the ConsoleBehavior
    /// handler, with a single Loaded boolean.
    /// </summary>
    public class ExtensionSerializerIvanControlsConsoleMonkeyBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.ConsoleMonkeyBehavior();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), (object)null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.ConsoleMonkeyBehavior();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.ConsoleMonkeyBehavior;
            var rtarget = target as Ivan.Controls.ConsoleMonkeyBehavior;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            // Once registered, the single boolean is copied by value.
            e.RegisterClone(source, rtarget);
            rtarget.Loaded = rsource.Loaded;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Ivan.Controls.ConsoleMonkeyBehavior)value;
            // One boolean is written here and one is read in Deserialize.
            e.Write(instance.Loaded);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Ivan.Controls.ConsoleMonkeyBehavior)value;
            instance.Loaded = e.Read<System.Boolean>();
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.ConsoleMonkeySharedOptions, whose only stored member is a reference to
    /// a ConsoleMonkeyInternalOptions.
    /// </summary>
    public class ExtensionSerializerIvanControlsConsoleMonkeySharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.ConsoleMonkeySharedOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Controls.ConsoleMonkeyInternalOptions", typeof(Ivan.Controls.ConsoleMonkeyInternalOptions), (object)null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.ConsoleMonkeySharedOptions();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.ConsoleMonkeySharedOptions;
            var rtarget = target as Ivan.Controls.ConsoleMonkeySharedOptions;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            e.RegisterClone(source, rtarget);
            // InternalOptions is a reference to another handled type, so it goes through CloneRef
            // instead of being assigned directly.
            rtarget.InternalOptions = e.CloneRef<Ivan.Controls.ConsoleMonkeyInternalOptions>(rsource.InternalOptions);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Ivan.Controls.ConsoleMonkeySharedOptions)value;
            // The whole stream for this type is one reference entry, and Deserialize reads exactly
            // one back.
            e.WriteRef<Ivan.Controls.ConsoleMonkeyInternalOptions>(instance.InternalOptions);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Ivan.Controls.ConsoleMonkeySharedOptions)value;
            instance.InternalOptions = e.ReadRef<Ivan.Controls.ConsoleMonkeyInternalOptions>();
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.ConsoleMonkeyInternalOptions, which declares no stored members. The
    /// header stays empty, Serialize writes nothing, and Deserialize reads nothing.
    /// </summary>
    public class ExtensionSerializerIvanControlsConsoleMonkeyInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.ConsoleMonkeyInternalOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.ConsoleMonkeyInternalOptions();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.ConsoleMonkeyInternalOptions;
            var rtarget = target as Ivan.Controls.ConsoleMonkeyInternalOptions;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            // With no members to copy, cloning only builds the new instance and registers the pair
            // with e, the same way as for the other types.
            e.RegisterClone(source, rtarget);
        }
        /// <summary>
        /// Nothing is written, so the stream holds no data for this type's members.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }
        /// <summary>
        /// Nothing is read, so the object keeps the state it had when it was passed in.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
    /// <summary>
    /// Handles Ivan.Controls.FiguresArrowBehavior, which has three booleans and a
    /// FiguresArrowAnimatorOptions reference.
    /// </summary>
    public class ExtensionSerializerIvanControlsFiguresArrowBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Controls.FiguresArrowBehavior();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), (object)null);
            e.AddProperty("AnimatorOptions", "Ivan.Controls.FiguresArrowAnimatorOptions", typeof(Ivan.Controls.FiguresArrowAnimatorOptions), (object)null);
            e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), (object)null);
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), (object)null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if ((object)value == null)
                return null;
            var instance = new Ivan.Controls.FiguresArrowBehavior();
            CloneMembers(value, instance, e);
            return instance;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var rsource = source as Ivan.Controls.FiguresArrowBehavior;
            var rtarget = target as Ivan.Controls.FiguresArrowBehavior;
            if ((object)rsource == null)
                return;
            if ((object)rtarget == null)
                return;
            e.RegisterClone(source, rtarget);
            rtarget.PlayersMovement = rsource.PlayersMovement;
            // Only AnimatorOptions is a reference and goes through CloneRef. The three booleans
            // around it are copied by value.
            rtarget.AnimatorOptions = e.CloneRef<Ivan.Controls.FiguresArrowAnimatorOptions>(rsource.AnimatorOptions);
            rtarget.AnimationControllerEnabled = rsource.AnimationControllerEnabled;
            rtarget.Loaded = rsource.Loaded;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Ivan.Controls.FiguresArrowBehavior)value;
            // The reference sits between booleans, so the order is bool, reference, bool, bool.
            // Swapping two of the boolean writes, or two of the reads, would not fail at read time
            // but would quietly exchange their values.
            e.Write(instance.PlayersMovement);
            e.WriteRef<Ivan.Controls.FiguresArrowAnimatorOptions>(instance.AnimatorOptions);
            e.Write(instance.AnimationControllerEnabled);
            e.Write(instance.Loaded);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Ivan.Controls.FiguresArrowBehavior)value;
            // Each read here mirrors the write at the same position in Serialize.
            instance.PlayersMovement = e.Read<System.Boolean>();
            instance.AnimatorOptions = e.ReadRef<Ivan.Controls.FiguresArrowAnimatorOptions>();
            instance.AnimationControllerEnabled = e.Read<System.Boolean>();
            instance.Loaded = e.Read<System.Boolean>();
        }
    }
}
