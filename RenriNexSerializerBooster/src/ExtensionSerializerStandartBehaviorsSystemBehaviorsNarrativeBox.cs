/*
 * Serializes, clones and instantiates NarrativeBox, which stores a Loaded flag, a Message of type
 * EventDataScriptAsyncMessage and a Sound component. Loaded is reached through an explicit cast to
 * Behavior<BasicSceneObject> in CloneMembers, Serialize and Deserialize, so all three work on the
 * member as seen from that base type. Message and Sound go through Ref calls. The fixed order
 * Loaded, Message, Sound links the header, the writer and the reader.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsNarrativeBox : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.NarrativeBox();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Message","RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage",typeof(RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage),null);
			e.AddProperty("Sound","RenriNex.Objects.Models.Components.SoundComponent",typeof(RenriNex.Objects.Models.Components.SoundComponent),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.NarrativeBox r = new StandartBehaviors.SystemBehaviors.NarrativeBox();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.NarrativeBox I = source as StandartBehaviors.SystemBehaviors.NarrativeBox;
			StandartBehaviors.SystemBehaviors.NarrativeBox i = target as StandartBehaviors.SystemBehaviors.NarrativeBox;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)i).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)I).Loaded;
			// Message and Sound are cloned after registration, so the source-to-clone pair is
			// already on e when these nested objects are handled.
			i.Message = e.CloneRef<RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage>(I.Message);
			i.Sound = e.CloneRef<RenriNex.Objects.Models.Components.SoundComponent>(I.Sound);
		}
		public void Serialize(object value,SerializeWriter e)
		{
			StandartBehaviors.SystemBehaviors.NarrativeBox r = (StandartBehaviors.SystemBehaviors.NarrativeBox)value;
			// Loaded is written through the same base-type view as in CloneMembers, so
			// serialization and cloning agree on which Loaded is stored.
			e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)r).Loaded);
			e.WriteRef<RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage>(r.Message);
			e.WriteRef<RenriNex.Objects.Models.Components.SoundComponent>(r.Sound);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			StandartBehaviors.SystemBehaviors.NarrativeBox r = (StandartBehaviors.SystemBehaviors.NarrativeBox)value;
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)r).Loaded = e.Read<System.Boolean>();
			r.Message = e.ReadRef<RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage>();
			r.Sound = e.ReadRef<RenriNex.Objects.Models.Components.SoundComponent>();
		}
	}
}
