using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Objects.Models.Resources;
using StandartBehaviors;
using StandartBehaviors.Strongmen.Common;
using StandartBehaviors.Strongmen.Common.States;

#region RenriNex.Objects

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Extension serializer for RenriNex.Objects.BranoniaRuntimeCanvas
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsBranoniaRuntimeCanvas : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type RenriNex.Objects.BranoniaRuntimeCanvas
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new RenriNex.Objects.BranoniaRuntimeCanvas();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
              // The properties are announced in the order Serialize writes them: Font, Color,
              // Content. Each entry gives the member name, the full type name as text, and the
              // runtime Type, and these must agree with the member's declared type.
              e.AddProperty("Font", "RenriNex.Objects.Models.Resources.ResourceBmFont", typeof(RenriNex.Objects.Models.Resources.ResourceBmFont));
  e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
  e.AddProperty("Content", "RenriNex.Engine.Content.ContentBundle", typeof(RenriNex.Engine.Content.ContentBundle));
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone. Any other value gets a fresh canvas, and
            // CloneMembers fills it in.
            if (value == null)
                return null;

            RenriNex.Objects.BranoniaRuntimeCanvas target = new RenriNex.Objects.BranoniaRuntimeCanvas();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.BranoniaRuntimeCanvas sourceT = source as RenriNex.Objects.BranoniaRuntimeCanvas;
            RenriNex.Objects.BranoniaRuntimeCanvas targetT = target as RenriNex.Objects.BranoniaRuntimeCanvas;

            // When either object is not a BranoniaRuntimeCanvas, or is null, the method returns
            // without registering or copying anything. The caller still holds the target it passed
            // in, unchanged.
            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // The source is registered with its clone before any member is copied. A CloneRef
            // below that reaches this same source again can then be given targetT instead of
            // starting another copy. Moving this line after the member copies removes that mapping
            // while the members are being cloned.
            e.RegisterClone(source, targetT);
// Font and Content are reference members and go through CloneRef, so the clone context decides how
// each is copied and shared. Color is assigned directly, which matches how it is written by value
// in Serialize.
targetT.Font = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceBmFont>(sourceT.Font); 
targetT.Color = sourceT.Color; 
targetT.Content = e.CloneRef<RenriNex.Engine.Content.ContentBundle>(sourceT.Content); 

        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // The write order here (Font, Color, Content) is the stream layout. Deserialize must
            // read the same members in the same order, and SerializeHeader lists them in that
            // order too. Reordering, adding or removing a member in one of the three without the
            // others shifts every later read.
            RenriNex.Objects.BranoniaRuntimeCanvas valueT = (RenriNex.Objects.BranoniaRuntimeCanvas)value;
 // Font and Content go through WriteRef because they are references, while Color goes through
 // Write<Color> by value. The matching reads in Deserialize must use ReadRef and Read the same
 // way, or the stream is misread.
 e.WriteRef<RenriNex.Objects.Models.Resources.ResourceBmFont>(valueT.Font); 
 e.Write<RenriNex.Mathematics.Color>(valueT.Color); 
 e.WriteRef<RenriNex.Engine.Content.ContentBundle>(valueT.Content); 

        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // A null value makes the first member assignment throw a NullReferenceException. A
            // value of another type makes this cast throw an InvalidCastException. Nothing is
            // skipped silently here, unlike in CloneMembers.
            RenriNex.Objects.BranoniaRuntimeCanvas valueT = (RenriNex.Objects.BranoniaRuntimeCanvas)value;
 // This reads back Font, Color, Content in exactly the order Serialize wrote them. Each read
 // consumes its slot in the stream, so a mismatch misassigns every later member.
 valueT.Font = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceBmFont>(); 
 valueT.Color = e.Read<RenriNex.Mathematics.Color>(); 
 valueT.Content = e.ReadRef<RenriNex.Engine.Content.ContentBundle>(); 

        }
    }
    /// <summary>
    /// Extension serializer for RenriNex.Objects.RuntimeCanvasTextBuffer
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsRuntimeCanvasTextBuffer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type RenriNex.Objects.RuntimeCanvasTextBuffer
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new RenriNex.Objects.RuntimeCanvasTextBuffer();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
              // The property order here, Texture then Transform, matches the order Serialize
              // writes them.
              e.AddProperty("Texture", "RenriNex.Engine.Graphics.Texture", typeof(RenriNex.Engine.Graphics.Texture));
  e.AddProperty("Transform", "RenriNex.Platform.Rendering.Effects.MatrixLink", typeof(RenriNex.Platform.Rendering.Effects.MatrixLink));
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone.
            if (value == null)
                return null;

            RenriNex.Objects.RuntimeCanvasTextBuffer target = new RenriNex.Objects.RuntimeCanvasTextBuffer();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.RuntimeCanvasTextBuffer sourceT = source as RenriNex.Objects.RuntimeCanvasTextBuffer;
            RenriNex.Objects.RuntimeCanvasTextBuffer targetT = target as RenriNex.Objects.RuntimeCanvasTextBuffer;

            // A source or target of another type, or null, leaves the target untouched and
            // unregistered.
            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // Registering before the CloneRef calls lets a reference that leads back to this
            // source resolve to targetT.
            e.RegisterClone(source, targetT);
// Both members are references, so the clone context handles them. Neither is copied by plain
// assignment.
targetT.Texture = e.CloneRef<RenriNex.Engine.Graphics.Texture>(sourceT.Texture); 
targetT.Transform = e.CloneRef<RenriNex.Platform.Rendering.Effects.MatrixLink>(sourceT.Transform); 

        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // The stream layout is Texture then Transform, and both are references. Deserialize
            // reads them back in the same order with ReadRef.
            RenriNex.Objects.RuntimeCanvasTextBuffer valueT = (RenriNex.Objects.RuntimeCanvasTextBuffer)value;
 e.WriteRef<RenriNex.Engine.Graphics.Texture>(valueT.Texture); 
 e.WriteRef<RenriNex.Platform.Rendering.Effects.MatrixLink>(valueT.Transform); 

        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // A null value throws on the first assignment, and a value of the wrong type throws on
            // this cast.
            RenriNex.Objects.RuntimeCanvasTextBuffer valueT = (RenriNex.Objects.RuntimeCanvasTextBuffer)value;
 // The read order Texture then Transform has to mirror Serialize exactly.
 valueT.Texture = e.ReadRef<RenriNex.Engine.Graphics.Texture>(); 
 valueT.Transform = e.ReadRef<RenriNex.Platform.Rendering.Effects.MatrixLink>(); 

        }
    }

}

#endregion

#region StandartBehaviors

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Extension serializer for StandartBehaviors.BehaviorMetaData
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsBehaviorMetaData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type StandartBehaviors.BehaviorMetaData
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new StandartBehaviors.BehaviorMetaData();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
              // Name is the only member announced, and its type here must stay System.String to
              // match the Write and ReadString calls.
              e.AddProperty("Name", "System.String", typeof(System.String));
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            StandartBehaviors.BehaviorMetaData target = new StandartBehaviors.BehaviorMetaData();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.BehaviorMetaData sourceT = source as StandartBehaviors.BehaviorMetaData;
            StandartBehaviors.BehaviorMetaData targetT = target as StandartBehaviors.BehaviorMetaData;

            // A source or target of another type, or null, makes this return without registering
            // the pair.
            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // The source is registered before Name is copied, the same order the other cloners
            // use.
            e.RegisterClone(source, targetT);
// A string is immutable, so assigning it lets the clone share the same instance without any risk
// of one object changing the other's Name.
targetT.Name = sourceT.Name; 

        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.BehaviorMetaData valueT = (StandartBehaviors.BehaviorMetaData)value;
 // Name is written as a plain string and not as a reference. Deserialize must read it back with
 // ReadString at the same position.
 e.Write(valueT.Name); 

        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.BehaviorMetaData valueT = (StandartBehaviors.BehaviorMetaData)value;
 // A null value throws here, and a value of the wrong type throws on the cast above.
 valueT.Name = e.ReadString(); 

        }
    }
    /// <summary>
    /// Extension serializer for StandartBehaviors.Strongmen.Common.BasicBehaviorOptions
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenCommonBasicBehaviorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type StandartBehaviors.Strongmen.Common.BasicBehaviorOptions
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Common.BasicBehaviorOptions();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, and any other source gives a new default instance.
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Common.BasicBehaviorOptions target = new StandartBehaviors.Strongmen.Common.BasicBehaviorOptions();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Common.BasicBehaviorOptions sourceT = source as StandartBehaviors.Strongmen.Common.BasicBehaviorOptions;
            StandartBehaviors.Strongmen.Common.BasicBehaviorOptions targetT = target as StandartBehaviors.Strongmen.Common.BasicBehaviorOptions;

            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // Registration is the only step, so a later CloneRef to the same source gets this
            // target. No members are copied.
            e.RegisterClone(source, targetT);
        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // Nothing is written for this type, so an instance takes no room in the stream.
            // Deserialize must read nothing either.
            StandartBehaviors.Strongmen.Common.BasicBehaviorOptions valueT = (StandartBehaviors.Strongmen.Common.BasicBehaviorOptions)value;
 
        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // No members are read, which matches Serialize writing none. A wrong type still throws
            // on this cast, while a null value passes through because nothing is dereferenced.
            StandartBehaviors.Strongmen.Common.BasicBehaviorOptions valueT = (StandartBehaviors.Strongmen.Common.BasicBehaviorOptions)value;
 
        }
    }
    /// <summary>
    /// Extension serializer for StandartBehaviors.Strongmen.Common.BasicNativeDataModel
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenCommonBasicNativeDataModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type StandartBehaviors.Strongmen.Common.BasicNativeDataModel
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Common.BasicNativeDataModel();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Common.BasicNativeDataModel target = new StandartBehaviors.Strongmen.Common.BasicNativeDataModel();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Common.BasicNativeDataModel sourceT = source as StandartBehaviors.Strongmen.Common.BasicNativeDataModel;
            StandartBehaviors.Strongmen.Common.BasicNativeDataModel targetT = target as StandartBehaviors.Strongmen.Common.BasicNativeDataModel;

            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // Only the source-to-clone mapping is recorded here, and no member is copied.
            e.RegisterClone(source, targetT);
        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // Nothing is written for this type, so Deserialize must also read nothing.
            StandartBehaviors.Strongmen.Common.BasicNativeDataModel valueT = (StandartBehaviors.Strongmen.Common.BasicNativeDataModel)value;
 
        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // This cast throws on a value of the wrong type, while null passes because no member
            // is touched.
            StandartBehaviors.Strongmen.Common.BasicNativeDataModel valueT = (StandartBehaviors.Strongmen.Common.BasicNativeDataModel)value;
 
        }
    }
}

#endregion

#region StandartBehaviors.Strongmen.Common.States

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Extension serializer for StandartBehaviors.Strongmen.Common.States.SoundController
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenCommonStatesSoundController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type StandartBehaviors.Strongmen.Common.States.SoundController
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Common.States.SoundController();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Common.States.SoundController target = new StandartBehaviors.Strongmen.Common.States.SoundController();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Common.States.SoundController sourceT = source as StandartBehaviors.Strongmen.Common.States.SoundController;
            StandartBehaviors.Strongmen.Common.States.SoundController targetT = target as StandartBehaviors.Strongmen.Common.States.SoundController;

            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // The clone is registered but no state is copied, so the clone keeps whatever its
            // constructor set.
            e.RegisterClone(source, targetT);
        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // Nothing is written for this type, and Deserialize mirrors that by reading nothing.
            StandartBehaviors.Strongmen.Common.States.SoundController valueT = (StandartBehaviors.Strongmen.Common.States.SoundController)value;
 
        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // This cast throws for a value of the wrong type, and a null value passes through
            // unread.
            StandartBehaviors.Strongmen.Common.States.SoundController valueT = (StandartBehaviors.Strongmen.Common.States.SoundController)value;
 
        }
    }
    /// <summary>
    /// Extension serializer for StandartBehaviors.Strongmen.Common.States.EmptySoundSource
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenCommonStatesEmptySoundSource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type StandartBehaviors.Strongmen.Common.States.EmptySoundSource
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Common.States.EmptySoundSource();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Common.States.EmptySoundSource target = new StandartBehaviors.Strongmen.Common.States.EmptySoundSource();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Common.States.EmptySoundSource sourceT = source as StandartBehaviors.Strongmen.Common.States.EmptySoundSource;
            StandartBehaviors.Strongmen.Common.States.EmptySoundSource targetT = target as StandartBehaviors.Strongmen.Common.States.EmptySoundSource;

            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // The mapping is recorded and no members are copied.
            e.RegisterClone(source, targetT);
        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // Nothing is written for this type, and the matching Deserialize reads nothing.
            StandartBehaviors.Strongmen.Common.States.EmptySoundSource valueT = (StandartBehaviors.Strongmen.Common.States.EmptySoundSource)value;
 
        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // A wrong type throws on this cast, and otherwise nothing is consumed from the stream.
            StandartBehaviors.Strongmen.Common.States.EmptySoundSource valueT = (StandartBehaviors.Strongmen.Common.States.EmptySoundSource)value;
 
        }
    }
    /// <summary>
    /// Extension serializer for StandartBehaviors.Strongmen.Common.States.StateController
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenCommonStatesStateController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create an instance of type StandartBehaviors.Strongmen.Common.States.StateController
        /// </summary>
        /// <returns>Instance of object</returns>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Common.States.StateController();
        }

        /// <summary>
        /// Serialize header an object
        /// </summary>
        /// <param name="e">Serialization header information like a list of property</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            
        }

        /// <summary>
        /// Clone the specified value
        /// </summary>
        /// <param name="value">object to clone</param>
        /// <param name="e">Clone context</param>
        /// <returns>Clone of source</returns>
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, and any other source gives a new default
            // StateController.
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Common.States.StateController target = new StandartBehaviors.Strongmen.Common.States.StateController();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clone the members of source into target
        /// </summary>
        /// <param name="source">object to clone</param>
        /// <param name="target">Clone of source</param>
        /// <param name="e">Clone context</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Common.States.StateController sourceT = source as StandartBehaviors.Strongmen.Common.States.StateController;
            StandartBehaviors.Strongmen.Common.States.StateController targetT = target as StandartBehaviors.Strongmen.Common.States.StateController;

            if (sourceT == null)
                return;

            if (targetT == null)
                return;

            // The clone is registered but no members are copied, so the clone keeps its
            // constructor defaults.
            e.RegisterClone(source, targetT);
        }

        /// <summary>
        /// Serialize to the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Serialize(object value, SerializeWriter e)
        {
            // Nothing is written for this type, and Deserialize reads nothing in return.
            StandartBehaviors.Strongmen.Common.States.StateController valueT = (StandartBehaviors.Strongmen.Common.States.StateController)value;
 
        }

        /// <summary>
        /// Deserialize into the specified value
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="e">Serialization context</param>
        public void Deserialize(object value, SerializeReader e)
        {
            // The cast is the only step, and a value of the wrong type throws here.
            StandartBehaviors.Strongmen.Common.States.StateController valueT = (StandartBehaviors.Strongmen.Common.States.StateController)value;
 
        }
    }

}

#endregion
