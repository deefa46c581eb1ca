/*
 * Lets the engine's static serialization create, copy, write and read Ivan.Controls.DoorStateClose
 * objects. SerializeHeader lists seven properties, and Serialize and Deserialize move those seven
 * values in the same order. Clone makes a new object and lets CloneMembers fill it. The Controller
 * reference goes through the context's CloneRef and the writer's WriteRef, and the other members
 * are plain values.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

#pragma warning disable 109 //warning CS0109: does not hide anything, it messes intellisense in vs

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsDoorStateClose: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
 	{
    	public object Instanciate()
        {
            return new Ivan.Controls.DoorStateClose();
        }

        public void SerializeHeader( SerializeHeaderArgs e )
        {
            e.AddProperty( "Controller", "Ivan.Controls.DoorController", typeof( Ivan.Controls.DoorController ), null );
            e.AddProperty( "TimeOffset", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "Normalize", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof( RenriNex.Objects.Behaviors.States.SoundType ), null );
            e.AddProperty( "AnimationName", "System.String", typeof( System.String ), null );
            e.AddProperty( "AnimationCircled", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "SoundLooped", "System.Boolean", typeof( System.Boolean ), null );
        }
        /// <summary>
        /// A null value gives null. Any other value, even one of another type, yields a new
        /// DoorStateClose, which stays at its defaults when CloneMembers rejects the source.
        /// </summary>
        public object Clone( object value, CloneArgs e )
        {
            if ( value == null )
                return null;
            var r = new Ivan.Controls.DoorStateClose();
            CloneMembers( value, r, e );
            return r;
        }
		public void CloneMembers( object source, object target, CloneArgs e )
        {
            var s = source as Ivan.Controls.DoorStateClose;
            var t = target as Ivan.Controls.DoorStateClose;
            if ( s == null )
                return;
            if ( t == null )
                return;
			// Registration happens before Controller is cloned through the context.
			e.RegisterClone( source, t );

			t.Controller = e.CloneRef<Ivan.Controls.DoorController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
        }

		public void Serialize( object value, SerializeWriter e )
        {
			Ivan.Controls.DoorStateClose o = (Ivan.Controls.DoorStateClose)value;
            e.WriteRef<Ivan.Controls.DoorController>(o.Controller);
			e.Write(o.TimeOffset);
			e.Write(o.Normalize);
			// SoundType is written as its int value, and Deserialize casts it back.
			e.Write((int)o.SoundType);
			e.Write(o.AnimationName);
			e.Write(o.AnimationCircled);
			e.Write(o.SoundLooped);
        }
		/// <summary>
		/// Reads are positional: each one names only a type, so the sequence must match Serialize
		/// value for value. For example, the fourth read must be the int for SoundType.
		/// </summary>
		public void Deserialize( object value, SerializeReader e )
        {
			Ivan.Controls.DoorStateClose o = (Ivan.Controls.DoorStateClose)value;
            o.Controller = (Ivan.Controls.DoorController)e.ReadRef<Ivan.Controls.DoorController>();
			o.TimeOffset = e.Read<float>();
			o.Normalize = e.Read<bool>();
			// Casting an int to an enum does no check, so a number with no named SoundType is
			// still stored here.
			o.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			o.AnimationName = e.ReadString();
			o.AnimationCircled = e.Read<bool>();
			o.SoundLooped = e.Read<bool>();
        }

	}
}
