/*
 * Gives the serialization engine a per-type handler for ThornsStateBottomIdle: it creates empty
 * instances, describes seven members in a header, deep-copies an instance, and writes or reads
 * those members as a fixed sequence. Serialize, Deserialize and SerializeHeader keep the same
 * member order, Controller first and SoundLooped last. Any member that is added or moved must
 * therefore change all three together, and CloneMembers as well.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsStateBottomIdle : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator {
		/// <summary>
		/// Returns a default-constructed instance with no members set; Deserialize fills an object
		/// it is given rather than creating one.
		/// </summary>
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomIdle();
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
			var r = new global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomIdle();
			CloneMembers ( value,r,e);
			return r;
		}
		public void CloneMembers( object source,object target,CloneArgs e)
		{
			var s = source as global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomIdle;
			var t = target as global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomIdle;
			// If either object is not a ThornsStateBottomIdle, nothing is registered or copied and
			// the target keeps its current values.
			if ((object)s == null ) return;
			if ((object)t == null ) return;
			// The source-to-target pair is recorded before the Controller reference is cloned, so
			// it is already in the clone context when nested cloning starts.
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
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomIdle)value);
			e.WriteRef<global::StandartBehaviors.Strongmen.Enemies.ThornsController>(o.Controller);
			e.Write( o.TimeOffset);
			e.Write( o.Normalize);
			// The enum is written as its int value; Deserialize reads an int and casts it back,
			// and that cast accepts any int, whether or not the enum names it.
			e.Write( (int)o.SoundType);
			e.Write( o.AnimationName);
			e.Write( o.AnimationCircled);
			e.Write( o.SoundLooped);
		}
		public void Deserialize( object value,SerializeReader e)
		{
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomIdle)value);
			o.Controller = (global::StandartBehaviors.Strongmen.Enemies.ThornsController)e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.ThornsController>();
			o.TimeOffset = e.Read<System.Single>();
			o.Normalize = e.Read<System.Boolean>();
			o.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			o.AnimationName = e.ReadString();
			o.AnimationCircled = e.Read<System.Boolean>();
			o.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
