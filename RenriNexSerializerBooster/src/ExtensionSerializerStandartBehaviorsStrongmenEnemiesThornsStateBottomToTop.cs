/*
 * Registers how the engine handles ThornsStateBottomToTop objects: it makes a blank one, lists its
 * seven stored members, copies one into a new instance, and streams its members to and from a
 * writer or reader. The header, the write and the read all use the same member sequence. A reader
 * takes values purely by position, so these three must be edited in step.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsStateBottomToTop : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator {
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomToTop();
		}
		/// <summary>
		/// Each entry gives the member name, the full name of its type as text, and the Type
		/// itself; the last argument is null for every member here.
		/// </summary>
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
			// A null source yields null without building an object; otherwise a fresh instance is
			// created and then filled by CloneMembers.
			if ( value == null ) return null;
			var r = new global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomToTop();
			CloneMembers ( value,r,e);
			return r;
		}
		public void CloneMembers( object source,object target,CloneArgs e)
		{
			var s = source as global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomToTop;
			var t = target as global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomToTop;
			if ((object)s == null ) return;
			if ((object)t == null ) return;
			e.RegisterClone( source ,t);
			// Only Controller goes through CloneRef; the other members are value types or an
			// immutable string, so they are assigned directly.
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
			// This is a direct cast, so a value of another type throws InvalidCastException. A
			// null value passes the cast but throws on the first member access.
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomToTop)value);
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
			var o = ((global::StandartBehaviors.Strongmen.Enemies.ThornsStateBottomToTop)value);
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
