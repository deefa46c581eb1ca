/*
 * Supplies instance creation, cloning and binary member streaming for ThornsStateTopIdle through
 * the engine's serializer, cloner and instanciator interfaces. Seven members are handled in one
 * shared order: a Controller reference, a float time offset, three flags, a sound type stored as
 * an int, and an animation name. Clone builds a new object and hands it to CloneMembers, which can
 * also be called on its own with an existing target.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsStateTopIdle : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator {
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopIdle();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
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
			var r = new global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopIdle();
			CloneMembers ( value,r,e);
			return r;
		}
		/// <summary>
		/// Copies member values from source into target when both are ThornsStateTopIdle; the
		/// target must already exist, and its previous values are overwritten.
		/// </summary>
		public void CloneMembers( object source,object target,CloneArgs e)
		{
			var s = source as global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopIdle;
			var t = target as global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopIdle;
			if ((object)s == null ) return;
			if ((object)t == null ) return;
			e.RegisterClone( source ,t);
			// Controller is passed through CloneRef instead of being assigned directly, so the
			// target gets whatever reference the clone context supplies for it.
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
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopIdle)value);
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
			// Deserialize writes into the object it is given. Each read takes the next value from
			// the stream, so the reads must match the Serialize order exactly.
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateTopIdle)value);
			o.Controller = (global::StandartBehaviors.Strongmen.Enemies.ThornsController)e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.ThornsController>();
			o.TimeOffset = e.Read<System.Single>();
			o.Normalize = e.Read<System.Boolean>();
			o.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// Strings use their own ReadString call rather than the generic Read used for the
			// other value members.
			o.AnimationName = e.ReadString();
			o.AnimationCircled = e.Read<System.Boolean>();
			o.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
