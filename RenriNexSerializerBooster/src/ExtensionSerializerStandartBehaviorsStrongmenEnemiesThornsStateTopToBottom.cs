/*
 * Lets the static serialization engine build, copy, save and load ThornsStateTopToBottom objects.
 * SerializeHeader names seven members with their types, Serialize writes them in that order, and
 * Deserialize reads them back in the same order. Clone creates a new instance and copies into it
 * through CloneMembers. Serialize writes only values, never names, so changing a member means
 * changing the header, the write, the read and the copy together.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsStateTopToBottom : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator {
		/// <summary>
		/// Produces a ThornsStateTopToBottom from its parameterless constructor, with every member
		/// left at its default until Deserialize or CloneMembers sets it.
		/// </summary>
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopToBottom();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The header order here must stay the same as the order of the writes in Serialize and
			// the reads in Deserialize.
			e.AddProperty("Controller","StandartBehaviors.Strongmen.Enemies.ThornsController",typeof(global::StandartBehaviors.Strongmen.Enemies.ThornsController),null);
			e.AddProperty("TimeOffset","System.Single",typeof(global::System.Single),null);
			e.AddProperty("Normalize","System.Boolean",typeof(global::System.Boolean),null);
			e.AddProperty("SoundType","RenriNex.Objects.Behaviors.States.SoundType",typeof(global::RenriNex.Objects.Behaviors.States.SoundType),null);
			e.AddProperty("AnimationName","System.String",typeof(global::System.String),null);
			e.AddProperty("AnimationCircled","System.Boolean",typeof(global::System.Boolean),null);
			e.AddProperty("SoundLooped","System.Boolean",typeof(global::System.Boolean),null);
		}
		public object Clone( object value , CloneArgs e)
		{
			if ( value == null ) return null;
			var r = new global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopToBottom();
			CloneMembers ( value,r,e);
			return r;
		}
		public void CloneMembers( object source,object target,CloneArgs e)
		{
			var s = source as global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopToBottom;
			var t = target as global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopToBottom;
			if ((object)s == null ) return;
			if ((object)t == null ) return;
			// Registration comes only after both type checks, so a mismatched pair leaves no entry
			// in the clone context.
			e.RegisterClone( source ,t);
			t.Controller = e.CloneRef<global::StandartBehaviors.Strongmen.Enemies.ThornsController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
		}
		public void Serialize( object value,SerializeWriter e)
		{
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopToBottom)value);
			// Controller is written with WriteRef, the only member handled as a reference; it
			// pairs with ReadRef in Deserialize.
			e.WriteRef<global::StandartBehaviors.Strongmen.Enemies.ThornsController>(o.Controller);
			e.Write( o.TimeOffset);
			e.Write( o.Normalize);
			e.Write( (int)o.SoundType);
			e.Write( o.AnimationName);
			e.Write( o.AnimationCircled);
			e.Write( o.SoundLooped);
		}
		public void Deserialize( object value,SerializeReader e)
		{
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopToBottom)value);
			o.Controller = (global::StandartBehaviors.Strongmen.Enemies.ThornsController)e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.ThornsController>();
			o.TimeOffset = e.Read<System.Single>();
			o.Normalize = e.Read<System.Boolean>();
			// An int is read to match the int written for SoundType, then cast back to the enum
			// without any range check.
			o.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			o.AnimationName = e.ReadString();
			o.AnimationCircled = e.Read<System.Boolean>();
			o.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
